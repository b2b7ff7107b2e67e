/*
 * Wraps a string-keyed dictionary so that every key passes through the subclass's
 * ReplacePublicName before it is added, read, removed or tested, letting different spellings of
 * one name reach the same entry. Add throws on a duplicate normalized key, and the indexer throws
 * on a missing one.
 */
using System.Collections.Generic;
using Path;

namespace ManagedFramework.Sys
{
    public abstract class AManagedList<TValue>
    {
        protected abstract string ReplacePublicName(string key);

        public bool ContainsKey(string key)
        {
            return eventsList.ContainsKey(ReplacePublicName(key));
        }

        public void Add(string key, TValue value)
        {
            eventsList.Add(ReplacePublicName(key), value);
        }

        public void Remove(string key)
        {
            eventsList.Remove(ReplacePublicName(key));
        }

        public TValue this[string key] { get { return eventsList[ReplacePublicName(key)]; } }

        public List<TValue> Values
        {
            get { return new List<TValue>(eventsList.Values); }
        }

        private Dictionary<string, TValue> eventsList = new Dictionary<string, TValue>();
    }
}
