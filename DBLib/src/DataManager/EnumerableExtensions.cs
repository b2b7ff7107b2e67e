/*
 * Gives any sequence a list-style IndexOf. It pairs each element with its position and returns the
 * first index whose element equals the value, or -1 when none does.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBLib.DataManager
{
    public static class EnumerableExtensions
    {
        public static int IndexOf<T>(this IEnumerable<T> obj, T value)
        {
            return IndexOf(obj, value, null);
        }

        public static int IndexOf<T>(this IEnumerable<T> obj, T value, IEqualityComparer<T> comparer)
        {
            comparer = comparer ?? EqualityComparer<T>.Default;
            var found = obj.Select((a, i) => new { a, i }).FirstOrDefault(x => comparer.Equals(x.a, value));
            return found != null ? found.i : -1;
        }
    }
}
