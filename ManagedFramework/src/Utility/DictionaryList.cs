using System.Collections.Generic;
using System.Collections;

using Log;

namespace ManagedFramework.Utility
{
    /// <summary>
    /// A string-keyed dictionary that can also be read by position. Positional reads walk a shared
    /// enumerator, so reading forward in order costs one step per item.
    /// </summary>
    class DictionaryList<T>
    {
        private Dictionary<string, T> list;
        private IDictionaryEnumerator dictionaryEnum;
        private int lastIndex;

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public DictionaryList() : base()
        {
            this.list = new Dictionary<string, T>();//Create the list
            this.Init();
        }

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="capacity">Initial capacity of the list.</param>
        public DictionaryList(int capacity)
            : base()
        {
            // Unlike the parameterless constructor, this one does not call Init.
            this.list = new Dictionary<string, T>(capacity); //Create the list
        }

        /// <summary>
        /// Initializes the enumerator of the list.
        /// </summary>
        private void Init()
        {
            // The saved position is reset along with the enumerator, so the first positional read
            // starts again from the beginning.
            this.dictionaryEnum = list.GetEnumerator();
            this.lastIndex = -1;
        }

        /// <summary>
        /// Deletes all the items of the list.
        /// </summary>
        public void Clear()
        {
            this.list.Clear();
        }

        /// <summary>
        /// Gets the item at the indicated key value.
        /// </summary>
        public T this[string key]
        {
              get
            {
                // A missing key returns default(T) instead of throwing.
                return (this.list.ContainsKey(key) ? this.list[key] : default(T));
            }
            set
            {
                this.list[key] = value;
                // Changing the dictionary invalidates its enumerator, so a new one is taken.
                this.Init();
            }
        }

        /// <summary>
        /// Gets the item at the indicated index.
        /// </summary>
        public T this[int index]
        {
            get
            {
                // Position follows the dictionary's enumeration order, which Dictionary does not
                // define.
                if (this.lastIndex > index) //To go to a previous index, it must be done from zero.
                {
                    this.Init();
                }
                if (this.list.Count == 0)
                {
                    return default(T);
                }
                while (this.lastIndex < index)
                {
                    if (this.dictionaryEnum.MoveNext() == false)
                    {
                        // An index past the end returns default(T) and restarts the enumeration.
                        this.Init();
                        return default(T);
                    }
                    this.lastIndex++;
                }
                return ((T)dictionaryEnum.Value);
            }
        }
    }
}
