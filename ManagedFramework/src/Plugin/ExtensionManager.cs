using System.Collections.Generic;
using System.Xml;
using ManagedFramework.Utility;
using Log;

namespace ManagedFramework.Plugin
{
    /// <summary>
    /// Reads the Extension elements of the plugins' manifests, attaches each to the extension
    /// point it names and, on Process, hands it to that point's extension processor.
    /// Manifest form: &lt;Extension Name=".." Base="plugin" Point="extension point"&gt;&lt;Content&gt;..&lt;/Content&gt;&lt;/Extension&gt;.
    /// </summary>
    class ExtensionManager
    {
        private static readonly ExtensionManager instance = new ExtensionManager();

        /// <summary>
        /// Extensions in load order, each with the point it belongs to.
        /// </summary>
        private List<KeyValuePair<IExtension, IExtensionPoint>> pExtensions = new List<KeyValuePair<IExtension, IExtensionPoint>>();

        private List<IExtension> pProcessed = new List<IExtension>();

        private ExtensionManager()
        {
        }

        public static ExtensionManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Loads the extensions declared in the manifest of folder. With basePluginFilter only the
        /// extensions of that base plugin are loaded; with testContent each extension is also given
        /// to its point's ExtensionTester. The first failure throws.
        /// </summary>
        public bool LoadList_ByBasePlugin(string folder, string basePluginFilter, bool testContent)
        {
            IPlugin owner = null;
            foreach (IPlugin plugin in List.Instance.Plugins)
            {
                if (plugin.Folder == folder)
                {
                    owner = plugin;
                    break;
                }
            }
            if (owner == null)
            {
                throw new Exception(ExceptionCategory.ExtensionLoader, ExceptionDetail.PluginNameNotFound, folder);
            }

            Xml xml = new Xml();
            try
            {
                XmlReader reader = xml.CreateFileReader(folder + "\\" + Path.EnvironmentInfo.Instance.ManifestFileName);
                while (reader.ReadToFollowing("Extension"))
                {
                    string baseName = reader.GetAttribute("Base");
                    string pointName = reader.GetAttribute("Point");
                    string name = reader.GetAttribute("Name");

                    if (basePluginFilter != null && basePluginFilter != baseName)
                        continue;

                    IPlugin basePlugin = List.Instance[baseName];
                    if (basePlugin == null)
                    {
                        throw new Exception(ExceptionCategory.ExtensionLoader, ExceptionDetail.PluginNameNotFound,
                            "plugin " + baseName + " " + folder);
                    }
                    ExtensionPoint point = basePlugin[pointName] as ExtensionPoint;
                    if (point == null)
                    {
                        throw new Exception(ExceptionCategory.ExtensionLoader, ExceptionDetail.ExtensionPointNotValid,
                            baseName + "." + pointName + " " + folder);
                    }

                    Extension extension = new Extension();
                    extension.Plugin = owner;
                    extension.ExtensionPointName = pointName;
                    extension.Name = name;
                    extension.Content = reader.ReadToDescendant("Content") ? reader.ReadOuterXml() : string.Empty;

                    if (testContent && point.ExtensionTester != null)
                    {
                        point.ExtensionTester.MakeTest(extension);
                    }

                    point.AddExtension(extension);
                    pExtensions.Add(new KeyValuePair<IExtension, IExtensionPoint>(extension, point));
                    LogFile.StoreMessage("Extension " + owner.Name + " -> " + baseName + "." + pointName + " loaded", DebugLVL.INFO);
                }
            }
            finally
            {
                xml.Close();
            }
            return true;
        }

        /// <summary>
        /// Hands every loaded extension, once, to the ExtensionProcessor of its point. A failing
        /// extension is logged and the others are still processed.
        /// </summary>
        public void Process()
        {
            foreach (KeyValuePair<IExtension, IExtensionPoint> item in pExtensions)
            {
                if (pProcessed.Contains(item.Key) || item.Value.ExtensionProcessor == null)
                    continue;

                pProcessed.Add(item.Key);
                try
                {
                    item.Value.ExtensionProcessor.ProcessExtension(item.Key);
                    LogFile.StoreMessage("Extension " + item.Key.Plugin.Name + " -> " + item.Value.Name + " processed", DebugLVL.INFO);
                }
                catch (System.Exception ex)
                {
                    LogFile.StoreMessage("Extension " + item.Key.Plugin.Name + " -> " + item.Value.Name + " not processed", DebugLVL.ERROR);
                    LogFile.StoreError(ex);
                }
            }
        }
    }
}
