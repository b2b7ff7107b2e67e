#region usings
using System.Collections.Generic;
using ManagedFramework.Utility;
#endregion

namespace ManagedFramework.Plugin
{
    public class ExtensionPoint : IExtensionPoint
    {
        #region attributes
        private string name = null;
        private List<string> schemaList = new List<string>();
        private List<IExtension> extensionList = new List<IExtension>();
        private IExtensionProcessor extensionProcessor = null;
        private IExtensionTester extensionTester = null;
        #endregion


        #region Class Property
        /// <summary>
        /// ExtensionPoint's extensions
        /// </summary>
        public IExtension[] List
        {
            // This returns a copy, so changing the returned array does not change the extension
            // list.
            get { return extensionList.ToArray(); }
        }

        /// <summary>
        /// Adds an extension to the list of extensions
        /// </summary>
        /// <param name="item">the handler of the extension</param>
        /// <returns></returns>
        public bool AddExtension(IExtension item)
        {
            // Null is refused, but duplicates are accepted; the same extension can be added twice.
            if (item == null)
                return false;
            extensionList.Add(item);
            return true;
        }

        /// <summary>
        /// Removes a specific extension from the list of extensions
        /// </summary>
        /// <param name="item">the handler of the extension to remove</param>
        /// <returns></returns>
        public bool RemoveExtension(IExtension item)
        {
            // This removes only the first matching occurrence.
            return extensionList.Remove(item);
        }

        /// <summary>
        /// ExtensionPoint's name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// ExtensionPoint's uri Schemas
        /// </summary>
        public List<string> SchemaList
        {
            // The live list is returned, so callers add schemas directly to it.
            get { return schemaList; }
        }

        /// <summary>
        /// ExtensionPoint's extensions processor to manage the extensions
        /// </summary>
        public IExtensionProcessor ExtensionProcessor
        {
            get { return extensionProcessor; }
            set { extensionProcessor = value; }
        }

        /// <summary>
        /// ExtensionPoint's test extensions to verify that extensions are executable
        /// </summary>
        public IExtensionTester ExtensionTester
        {
            get { return extensionTester; }
            set { extensionTester = value; }
        }
        #endregion

        #region Indexers
        /// <summary>
        /// Item indexer
        /// </summary>
        /// <param name="index">the extension's index</param>
        /// <returns>the extension</returns>
        public IExtension this[int index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing.
                return (index < extensionList.Count && index >= 0) ? extensionList[index] : null;
            }
        }

        /// <summary>
        /// Item indexer
        /// </summary>
        /// <param name="key">the extension's key name (name attribute of extension element)</param>
        /// <returns>the extension</returns>
        public IExtension this[string key]
        {
            get
            {
                // A null key returns null. On duplicate names, the first added extension wins, and
                // the match is case-sensitive.
                if (key != null)
                    for (int i = 0; i < extensionList.Count; i++)
                    {
                        IExtension ext = extensionList[i];
                        if (ext.Name == key)
                            return ext;
                    }

                return null;
            }
        }
        #endregion
    }

}
