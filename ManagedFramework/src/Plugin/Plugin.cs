using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace ManagedFramework.Plugin
{
    public class Plugin:IPlugin
    {
        /// <summary>
        /// Kept in insertion order. Duplicates are allowed, and the string indexer returns the
        /// first one whose name matches.
        /// </summary>
        private List<IExtensionPoint> extensionPointList = new List<IExtensionPoint>();
        private List<string> configSchemaList = new List<string>();
        
        #region IPlugin

        private string pName;
        private string pVersion;
        private string pDllFileName;
        private string pFolder;
        private string pDescription;
        private System.Reflection.Assembly pAssembly;
        private IPluginProcessor pProcessor;
        private int pPriority;
        /// <summary>
        /// Adds an extension point to the plugin.
        /// </summary>
        /// <param name="item">The extension point to be added.</param>
        /// <returns>True - if the extension point is not null and was added.</returns>
        public bool AddExtensionPoint(IExtensionPoint item)
        {
            // Null entries are rejected because the string indexer stops searching at the first
            // null it finds.
            if (item == null)
                return false;

            extensionPointList.Add(item);

            return true;
        }

        public bool RemoveExtensionPoint(IExtensionPoint item)
        {
            return extensionPointList.Remove(item);
        }

        /// <summary>
        /// Assembly of the plugin.
        /// </summary>
        public System.Reflection.Assembly Assembly
        {
            get { return pAssembly; }
            set { pAssembly = value; }
        }

        /// <summary>
        /// The custom class that performs the extensions.
        /// </summary>
        public IPluginProcessor Processor
        {
            get { return pProcessor; }
            set { pProcessor = value; }
        }

        /// <summary>
        /// Loading priority of the plugin.
        /// </summary>
        public Int32 Priority
        {
            get { return pPriority; }
            set { pPriority = value; }
        }

        /// <summary>
        /// Path to plugin folder.
        /// </summary>
        public String Folder
        {
            get { return pFolder; }
            set { pFolder = value; }
        }

        /// <summary>
        /// Plugin dll filename.
        /// </summary>
        public String DllFileName
        {
            get { return pDllFileName; }
            set { pDllFileName = value; }
        }

        /// <summary>
        /// Name of the plugin.
        /// </summary>
        public String Name
        {
            get { return pName; }
            set { pName = value; }
        }

        /// <summary>
        /// Version of the plugin.
        /// </summary>
        public String Version
        {
            get { return pVersion; }
            set { pVersion = value; }
        }

        /// <summary>
        /// Info about the plugin.
        /// </summary>
        public String Description
        {
            get { return pDescription; }
            set { pDescription = value; }
        }

        /// <summary>
        /// Returns an IExtensionPoint object from a predefined location.
        /// </summary>
        /// <param name="index">Index of the IExtensionPoint object to get.</param>
        public IExtensionPoint this[Int32 index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing.
                if (index >= 0 && index < extensionPointList.Count)
                    return extensionPointList[index];

                return null;
            }
        }

        /// <summary>
        /// Returns an IExtensionPoint object from a predefined location.
        /// </summary>
        /// <param name="key">The key of IExtensionPoint item.</param>
        public IExtensionPoint this[String key]
        {
            get
            {
                IExtensionPoint ret = null;

                if (extensionPointList.Count > 0)
                {
                    // The search stops at the first null entry, so items after a null are never
                    // found by name.
                    for (Int32 i = 0; i < extensionPointList.Count && extensionPointList[i] != null; i++)
                    {
                        // Names are compared with ordinal, case-sensitive string equality. A null
                        // key matches only an entry whose name is null.
                        if (extensionPointList[i].Name == key)
                        {
                            ret = extensionPointList[i];
                            break;
                        }
                    }
                }

                return ret;
            }
        }

        #endregion

        public void AddConfigSchemas(String[] fileList)
        {
            // Appends without removing duplicates. A null array throws from AddRange.
            configSchemaList.AddRange(fileList);
        }
        
        /// <summary>
        /// Each access returns a new enumerator over the live list. Adding schemas while
        /// enumerating invalidates it.
        /// </summary>
        public IEnumerator<string> ConfigSchemasIterator 
        { get { return configSchemaList.GetEnumerator(); } }

        public void Clear()
        {

        }
    }
}
