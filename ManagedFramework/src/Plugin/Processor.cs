namespace ManagedFramework.Plugin
{
    using System;
    using ManagedFramework;
    using ManagedFramework.Utility;
    using System.Xml;
    using ManagedFramework.Load;
    using System.Collections.Generic;
    using Log;

    /// <summary>
    /// Singleton.
    /// Load and Start the Plugin and Plugin's Extensions in the Framework.<br/>
    /// </summary>
    class Processor
    {
        /// <summary>
        /// Folder names of plugins that passed their integrity test are kept in this file between
        /// runs.
        /// </summary>
        string testedPluginListFileName = Path.EnvironmentInfo.Instance.ApplicationFolder + "\\TestedPluginList.xml";
        string pluginClassFullName = Path.EnvironmentInfo.Instance.ApplicationNamespace + ".Plugin.Plugin";
        string extensionPointClassFullName = Path.EnvironmentInfo.Instance.ApplicationNamespace + ".Plugin.ExtensionPoint";
        string extensionClassFullName = Path.EnvironmentInfo.Instance.ApplicationNamespace + ".Plugin.Extension";

        private static Processor instance;

        /// <summary>
        /// Singleton Instance.
        /// </summary>
        public static Processor Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Processor();
                }
                return instance;
            }
        }

        public void UnloadPlugin()
        {
            List.Instance.Clear();
        }

        public void Process()
        {
            this.Process(Path.EnvironmentInfo.Instance.PluginFolder);
        }


        /// <summary>
        /// Load a pair of classes: Plugin and ExtensionPoint<br/>. 
        /// </summary>
        /// <param name="folder">Current Path.</param>
        public IPlugin Load_PluginAndExtensionPoint(string folder, List<String> testedPluginList)
        {
            // Returns null when the folder is hidden, fails the manifest test, or PluginManager
            // yields no plugin.
            IPlugin plugin = null;

            // get testedPluginList if not set
            if(testedPluginList == null)
                testedPluginList = GetTestedPluginList();

            bool bIsPluginFolder = true;
            System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(folder);
            // Hidden folders are skipped entirely, with no error.
            if ((info.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden)
            {
                bIsPluginFolder = false;
            }

            if (bIsPluginFolder)
            {
                // only test if not already tested with success
                if (!testedPluginList.Contains(GetLocalFolderName(folder)))
                {
                    try
                    {
                        IntegrityTester.Instance.MakeManifestTest(folder);
                    }
                    catch (IndexException e)
                    {
                        ManagedFramework.Exception exc = new ManagedFramework.Exception(ExceptionCategory.PluginLoader, folder, e.DetailsIndex, e.DetailsFeaturesMsg);
                        LogFile.ReportError(exc);
                        bIsPluginFolder = false;
                    }
                }
            }
            if (bIsPluginFolder)
            {

                Xml work_reader = new Xml();
                XmlReader reader = work_reader.CreateFileReader(folder + "\\" + Path.EnvironmentInfo.Instance.ManifestFileName);
                plugin = PluginManager.Instance.Load(folder, reader);

                if (plugin != null)
                {
                    // PluginManager.Load leaves the reader on the next element. The loop stops at
                    // the first element that is not an ExtensionPoint, or at a node named Plugin.
                    while (reader.LocalName == "ExtensionPoint")
                    {
                        ExtPointManager.Instance.Load(plugin, reader);
                        reader.Read();
                        while ((reader.NodeType != XmlNodeType.Element) && (reader.LocalName != "Plugin"))
                        {
                            reader.Read();
                        }
                    }
                }

                work_reader.Close();
            }
            return plugin;
        }

        public void Load_PluginExtension(string folder, List<String> testedPluginList)
        {
            Load_PluginExtension(folder, null, testedPluginList);
        }
        /// <summary>
        /// basePluginFilter is null when called through the two-argument overload.
        /// </summary>
        public void Load_PluginExtension(string folder, string basePluginFilter, List<String> testedPluginList)
        {
            // get testedPluginList if not set
            if (testedPluginList == null)
                testedPluginList = GetTestedPluginList();

            // check if correct folder
            System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(folder);
            if ((info.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden)
            {
                return;
            }

            // init vars
            Xml work_reader = new Xml();
            XmlReader reader = null;

            // try to load the extensions
            try
            {
            reader = work_reader.CreateFileReader(folder + "\\" + Path.EnvironmentInfo.Instance.ManifestFileName);

            // read actual extended plugin name
            reader.MoveToContent();
            // The first Name element's Value attribute names the plugin this folder extends.
            reader.ReadToFollowing("Name");
            string extendedPluginName = reader.GetAttribute("Value");

            // test if this extended plugin can be loaded (is loaded)
            if (List.Instance[extendedPluginName] == null)
            {
                // Caught below, so a missing base plugin is only logged and the folder is skipped.
                throw new ManagedFramework.Exception(ExceptionCategory.ExtensionLoader, ExceptionDetail.ObjectNotFound, "plugin " + extendedPluginName + folder + "\\Manifest.xml");
            }

            // test integrity of the content (only if not already tested with success)
            if (!testedPluginList.Contains(GetLocalFolderName(folder)))
                IntegrityTester.Instance.MakeContentExtensionTest(folder);

            // check if content is already tested
            bool testContent = (!testedPluginList.Contains(GetLocalFolderName(folder)));

            // Content is tested only for folders not yet in the list. On success, such a folder is
            // recorded as tested.
            if(ExtensionManager.Instance.LoadList_ByBasePlugin(folder, basePluginFilter, testContent))
            {
                if(!testedPluginList.Contains(GetLocalFolderName(folder)))
                    SetPluginAsTested(folder);
            }
            }
            catch(System.Exception exc)
            {
                // Every failure is stored and not rethrown, so one bad folder does not stop the
                // remaining ones.
                Log.LogFile.StoreError(exc);
            }
            finally
            {
                if (work_reader != null)
                    work_reader.Close();
                if (reader != null)
                    reader.Close();
            }
        }

        // public method to start processing
        public void Process(string pluginFolder)
        {
            // A missing plugin folder loads nothing and raises no error.
            if (System.IO.Directory.Exists(pluginFolder))
            {
                // get list of tested plugins
                List<String> testedPluginList = GetTestedPluginList();

                // get the sub folders
                string[] folderList = System.IO.Directory.GetDirectories(pluginFolder);

                // load all plugins
                ManagedFramework.Load.Start.Instance.ProcessName = "Loading Plugin";
                // All plugins load before any extension, so every base plugin is in List whatever
                // the folder order.
                foreach (string subfolder in folderList)
                {
                    Load_PluginAndExtensionPoint(subfolder, testedPluginList);
                }

                // now copy the customized content to extern folder
                Customized();

                // load all extensions for all loaded plugins
                ManagedFramework.Load.Start.Instance.ProcessName = "Loading Extension";
                foreach (IPlugin p in List.Instance.Plugins)
                {
                    // Only folders of successfully loaded plugins are scanned for extensions.
                    Load_PluginExtension(p.Folder, testedPluginList);
                }
            }
        }

        /// <summary>
        /// Copies each file in &lt;plugin&gt;\&lt;CustomDirName&gt;\&lt;type&gt;\ to ExternFolder,
        /// keeping the path from CustomDirName on. Example: ...\P\&lt;CustomDirName&gt;\T\a.xml
        /// becomes ExternFolder\&lt;CustomDirName&gt;\T\a.xml. Deeper subfolders are not copied.
        /// </summary>
        private void Customized()
        {
            string buffer;
            foreach (IPlugin toCustomize in List.Instance.Plugins)
            {
                if (System.IO.Directory.Exists(toCustomize.Folder + "\\" + Path.EnvironmentInfo.Instance.CustomDirName))
                {
                    string[] folders = System.IO.Directory.GetDirectories(toCustomize.Folder + "\\" + Path.EnvironmentInfo.Instance.CustomDirName);

                    foreach (string type in folders) //Iterates in Customize Dir.
                    {
                        string[] files = System.IO.Directory.GetFiles(type); //Iterates in Currently Dir-Type

                        foreach (string file in files) //Iterates in Currently File.
                        {
                            // Cuts at the first occurrence of CustomDirName anywhere in the full
                            // path.
                            buffer = file.Substring(file.IndexOf(Path.EnvironmentInfo.Instance.CustomDirName));
                            // Existing files are never overwritten, so edited copies in
                            // ExternFolder persist. File.Copy does not create the target folder,
                            // so it must already exist.
                            if (!System.IO.File.Exists(Path.EnvironmentInfo.Instance.ExternFolder + "\\" + buffer))
                            {
                                System.IO.File.Copy(file, Path.EnvironmentInfo.Instance.ExternFolder + "\\" + buffer);
                            }
                        }
                    }
                }
            }
        }

        public void RemovePlugin(string pluginName)
        {
            // A null, empty or unknown name is ignored.
            if ((!string.IsNullOrEmpty(pluginName)) && (List.Instance.ContainsPlugin(pluginName)))
            {
                List.Instance.Remove(pluginName);
            }
        }

        public void Start()
        {
            PluginManager.Instance.StartList();
        }

        /// <summary>
        /// Expected layout: &lt;PluginList&gt;&lt;Folder&gt;&lt;File Name=".."
        /// Creation=".."/&gt;...&lt;/Folder&gt;...&lt;/PluginList&gt;. A folder stays valid only if
        /// every listed file that still exists has the same creation time. Listed files that no
        /// longer exist do not invalidate it.
        /// </summary>
        private List<String> GetTestedPluginList()
        {
            List<String> testedPluginList = new List<String>();

            // if file does not exist, then return empty list
            if (!System.IO.File.Exists(testedPluginListFileName))
                return testedPluginList;

            // use own xml utility to read list of tested plugins
            Xml work_reader = null;
            try
            {
                work_reader = new Xml();
                XmlReader reader = work_reader.CreateFileReader(testedPluginListFileName);
                reader.MoveToContent();

                // read all tested plugins with their file dates
                reader.Read();      // move to document element (first <PluginList> Element)
                // Ends on the </PluginList> end tag.
                while (reader.LocalName != "PluginList")
                {
                    bool isValid = true;
                    string pluginName = reader.LocalName;
                    reader.Read();  // move to next element which should be <File>
                    while (reader.LocalName == "File")
                    {
                        string filename = reader.GetAttribute("Name");
                        if (System.IO.File.Exists(filename))
                        {
                            // Times are compared as DateTime.ToString text, so a changed culture
                            // or format invalidates every entry.
                            if (System.IO.File.GetCreationTime(filename).ToString() != reader.GetAttribute("Creation"))
                                isValid = false;
                        }
                        reader.Read();  // move to next element which should be <File>
                    }
                    if (isValid)
                        testedPluginList.Add(pluginName);
                    reader.Read();  // move to next element which should be <PluginList>
                }

                // close file
                work_reader.Close();
            }
            catch
            {
                // Any read error deletes the list and returns it empty, so every plugin is tested
                // again.
                if(work_reader!=null)
                    work_reader.Close();

                // if invalid, delete it
                System.IO.File.Delete(testedPluginListFileName);
                return new List<String>();
            }

            return testedPluginList;
        }

        /// <summary>
        /// Records only the *.xml files directly in the folder, replacing any earlier entry for the
        /// same folder name.
        /// </summary>
        private void SetPluginAsTested(string folder)
        {
            // parse all files and store relevant informations in new xml element
            XmlDocument doc = new XmlDocument();
            // The folder name becomes an XML element name, so it must be a valid XML name or
            // CreateElement throws.
            XmlElement newPlugin = doc.CreateElement(GetLocalFolderName(folder));
            foreach (string filename in System.IO.Directory.GetFiles(folder, "*.xml"))
            {
                // add new XmlElement for plugin file
                XmlElement newElement = doc.CreateElement("File");
                newElement.SetAttribute("Name", filename);
                newElement.SetAttribute("Creation", System.IO.File.GetCreationTime(filename).ToString());

                // append to plugin entry
                newPlugin.AppendChild(newElement);
            }

            // if file does not exist, fill it with standard data
            if ((!System.IO.File.Exists(testedPluginListFileName)))
                doc.LoadXml("<PluginList></PluginList>");
            else
                doc.Load(testedPluginListFileName);

            // check if there is already an entry for this plugin and remove it first
            XmlNode duplicatePlugin = doc.DocumentElement.SelectSingleNode("child::" + newPlugin.LocalName);
            if (duplicatePlugin != null)
                doc.DocumentElement.RemoveChild(duplicatePlugin);

            // append new entry
            doc.DocumentElement.AppendChild(newPlugin);

            // save the file
            doc.Save(testedPluginListFileName);
        }

        private string GetLocalFolderName(string name)
        {
            // Text after the last separator ("\" or, as folder lists give it on Linux, "/"):
            // "\A\B\Scanner" gives "Scanner", and a name without separators comes back whole.
            return name.Substring(name.LastIndexOfAny(new char[] { '\\', '/' })+1);
        }
    }
}
