/*
 * Holds the loaded plugins as an ordered list, kept in two parallel lists, names and plugin
 * objects, that share one index; lookup by name finds the index in the name list and returns the
 * plugin at the same index. Add keeps ManagedFramework first, plugins with a non-negative Priority
 * in ascending order, and Priority -1 plugins at the end. A static instance is offered, but the
 * public constructor also allows separate lists.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace ManagedFramework.Plugin
{
    public class List
    {
        /// <summary>
        /// Every insert and removal touches both lists at the same index, so the name at i always
        /// belongs to the plugin at i.
        /// </summary>
        List<string> pNameList = new List<string>();
        List<IPlugin> pPluginList = new List<IPlugin>();

        #region Singleton Pattern Implementation [C# 1.0]
        /// <summary>
        /// Ctor
        /// </summary>
        public List()
        {
        }

        private static readonly List instance;

        static List()
        {
            instance = new List();
        }

        public static List Instance
        {
            get
            {
                return instance;
            }
        }

        #endregion

        /// <summary>
        /// AsReadOnly returns a read-only wrapper over the live list, so it reflects later Add and
        /// Remove calls.
        /// </summary>
        public IList<IPlugin> Plugins
        {
            get
            {
                return pPluginList.AsReadOnly();
            }
        }

        public IList<string> Keys
        {
            get
            {
                return pNameList.AsReadOnly();
            }
        }

        /// <summary>
        /// A null or unknown name gives null; with duplicate names the first one wins.
        /// </summary>
        public IPlugin this[string key]
        {
            get
            {
                if (key != null)
                {
                    int index = pNameList.IndexOf(key);
                    if (index > -1)
                        return pPluginList[index];
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the first plugin whose Assembly equals the key, or null.
        /// </summary>
        public IPlugin this[System.Reflection.Assembly key]
        {
            get
            {
                foreach (IPlugin mg in pPluginList)
                {
                    if (mg.Assembly == key)
                        return mg;
                }
                return null;
            }
        }

        public bool ContainsPlugin(string Name)
        {
            if (pNameList.IndexOf(Name) > -1)
                return true;

            return false;
        }
        
        /// <summary>
        /// Names are not checked for duplicates. Example: with [ManagedFramework, A(1), B(5),
        /// C(-1)], adding D(3) passes A, stops at B because 5 &gt; 3, and inserts at 2, giving
        /// [ManagedFramework, A, D, B, C]; an equal priority goes after existing ones. The scan
        /// also stops at any entry with Priority -1, including ManagedFramework.
        /// </summary>
        public void Add(IPlugin Plugin)
        {
            if (Plugin.Name == "ManagedFramework")
            {
                pNameList.Insert(0, Plugin.Name);
                pPluginList.Insert(0, Plugin);
            }
            else
            {
                if (Plugin.Priority > -1)
                {
                    int c = 0;
                    while (pPluginList.Count > c && pPluginList[c].Priority != -1)
                    {
                        if (pPluginList[c].Name != "ManagedFramework" &&
                            pPluginList[c].Priority > Plugin.Priority)
                        {
                            break;
                        }
                        c++;
                    }


                    pNameList.Insert(c, Plugin.Name);
                    pPluginList.Insert(c, Plugin);
                }
                else
                {
                    pNameList.Add(Plugin.Name);
                    pPluginList.Add(Plugin);
                }
            }

        }

        public void Clear()
        {
            pNameList.Clear();
            pPluginList.Clear();
        }

        /// <summary>
        /// Removes only the first entry with that name, from both lists.
        /// </summary>
        public void Remove(string Name)
        {
            int index = pNameList.IndexOf(Name);
            if (index > -1)
            {
                pNameList.RemoveAt(index);
                pPluginList.RemoveAt(index);
            }
        }

    }
}
