/*
 * Supplies one lazily created T per closed generic type; the nested class's static constructor
 * defers creating the instance until Instance is first read.
 */
namespace DesignPatterns
{
    public class Singleton<T> where T : class, new()
    {
        // Explicit private constructor.
        Singleton(){}

        public static T Instance
        {
            get { return SinsletonCreator.instance; }
        }

        private class SinsletonCreator
        {
            internal static readonly T instance = new T();

            static SinsletonCreator() { }
        }
    }
}
