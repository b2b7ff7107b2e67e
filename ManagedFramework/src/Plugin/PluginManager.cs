/*
 * Turns plugin manifests into plugin objects, registers them in the shared List, and drives their
 * processors through setup, start, stop and restart. Create reads the manifest elements in a fixed
 * order, loads the named assembly from two folders above the plugin folder, and creates the
 * processor by reflection. Load passes the result to _Load, which refuses duplicate names. Most
 * failures are written to the log and turn into a null or false result. Create_Dll is the
 * exception: it throws. The lifecycle methods iterate List.Instance.Plugins and log each outcome.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.Utility;
using Log;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ManagedFramework.Plugin
{
    class PluginManager
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards.
        /// </summary>
        private static PluginManager instance;

        public static PluginManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PluginManager();
                }
                return instance;
            }
        }


        /// <summary>
        /// A null from Create, from a failed integrity test, manifest read or missing element,
        /// passes through as null.
        /// </summary>
        public IPlugin Load(string folder, string manifestFileName, bool makeTest)
        {
            IPlugin plugin = Create(folder, manifestFileName, makeTest);
            return _Load(plugin);
        }

        public IPlugin Load(string folder, XmlReader reader)
        {
            IPlugin plugin = Create(folder, reader); 
            return _Load(plugin);
        }

        /// <summary>
        /// Registers the plugin only if no plugin with its name is listed. A duplicate is reported
        /// as ObjectAlreadyExist and gives null, and the plugin already listed stays.
        /// </summary>
        private IPlugin _Load(IPlugin plugin)
        {
            if (plugin != null)
            {
                if (!List.Instance.ContainsPlugin(plugin.Name))
                {
                    List.Instance.Add(plugin);
                    LogFile.StoreMessage("Plugin " + plugin.Name + " loaded", DebugLVL.INFO);
                    return plugin;
                }
                else
                {
                    LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.PluginLoader, plugin.Name, ExceptionDetail.ObjectAlreadyExist));
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// The manifest root must hold Name, then Version as its next sibling. DllFileName,
        /// ManagedClassName, LoadPriority and Description may follow, optionally and in that order.
        /// Each optional step tests the current element and skips past it when matched, so an
        /// element placed out of order is passed over.
        /// </summary>
        public IPlugin Create(string folder, XmlReader reader)
        {
            reader.MoveToContent();

            Plugin tmpPlugin = new Plugin();

            tmpPlugin.Folder = folder;

            //Name
            if (!reader.ReadToDescendant("Name"))
            {
                // Missing Name is reported with the plugin folder and yields null; no plugin is
                // built.
                LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.PluginCreation, folder, 576, "Name"));
                return null;
            }

            // GetAttribute returns null when the element has no Value attribute.
            tmpPlugin.Name = reader.GetAttribute("Value");

            //Version
            if (!reader.ReadToNextSibling("Version"))
            {
                LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.PluginCreation, (folder + " " + tmpPlugin.Name), 576, "Version"));
                return null;
            }

            tmpPlugin.Version = reader.GetAttribute("Value");

            // ReadToNextSibling left the reader on Version; Skip moves past it so LocalName names
            // the following element.
            reader.Skip();
            // DllFileName
            if (reader.LocalName == "DllFileName")
            {
                tmpPlugin.DllFileName = reader.GetAttribute("Value");
                reader.Skip();

                // The DLL is looked for two levels above the plugin folder: "C:\App\Plugins\Foo"
                // with "Foo.dll" gives "C:\App\Foo.dll". With fewer than two parent levels the
                // path stays empty and loading fails in the try below.
                string fullPath = "";
                DirectoryInfo di = new DirectoryInfo(folder);
                if (di.Parent != null)
                {
                    di = new DirectoryInfo(di.Parent.FullName);
                    if (di.Parent != null)
                    {
                        fullPath = di.Parent.FullName + "\\" + tmpPlugin.DllFileName;
                    }
                }

                try
                {
                    // A load failure is logged and gives null.
                    tmpPlugin.Assembly = Assembly.LoadFrom(fullPath);
                }
                catch (System.Exception ex)
                {
                    LogFile.ReportError(ex);
                    return null;
                }
            }
            // Load Processor
            if (reader.LocalName == "ManagedClassName")
            {
                string className = reader.GetAttribute("Value");
                reader.Skip();
                try
                {
                    // Only an IndexException from object creation is caught. It is logged and the
                    // plugin is still returned with no processor set. Other exception types leave
                    // this method.
                    tmpPlugin.Processor = (IPluginProcessor)Reflection.Instance.CreateObject(tmpPlugin.Assembly, className);
                }
                catch (IndexException ex)
                {
                    LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.PluginLoader, folder + " " + tmpPlugin.Name, ex.DetailsIndex, className));
                }
            }
            // Load Processor Priority
            if (reader.LocalName == "LoadPriority")
            {
                // int.Parse throws when Value is missing or not a number, and that exception
                // leaves this method.
                tmpPlugin.Priority = int.Parse(reader.GetAttribute("Value"));
                reader.Skip();
            }
            else
            {
                // A manifest without LoadPriority gets -1.
                tmpPlugin.Priority = -1;
            }
            // Description
            if (reader.LocalName == "Description")
            {
                tmpPlugin.Description = reader.GetAttribute("Value");
                reader.Skip();
            }
            // Load config Schemas
            if (System.IO.Directory.Exists(folder + "\\ConfigSchema"))
            {
                tmpPlugin.AddConfigSchemas(System.IO.Directory.GetFiles(folder + "\\ConfigSchema", "*.xml"));
            }

            return tmpPlugin;
        }

        /// <summary>
        /// Returns false with a null assembly whatever name is given, so Create_Dll takes the
        /// LoadFrom branch.
        /// </summary>
        private bool IsAssemblyLoaded(string AName, out Assembly AResult)
        {
            bool Result = false;
            AResult = null;

            return Result;
        }

        /// <summary>
        /// Reads the same manifest layout as Create, but reports problems by throwing instead of
        /// logging and returning null. It has no LoadPriority step, so Priority is left at whatever
        /// Plugin starts with, and assembly load errors are not caught.
        /// </summary>
        public IPlugin Create_Dll(string folder, XmlReader reader)
        {
            Plugin tmpPlugin = new Plugin();

            tmpPlugin.Folder = folder;

            //READ Xml File
            reader.MoveToContent();

            //Name
            if (!reader.ReadToDescendant("Name"))
            {
                // The message includes the outer XML of the node the reader stopped on, to show
                // where reading ended.
                throw new System.Exception("Xml Data not found: 'Name' \n" + reader.ReadOuterXml());
            }

            tmpPlugin.Name = reader.GetAttribute("Value");

            //Version
            if (!reader.ReadToNextSibling("Version"))
            {
                throw new System.Exception("Xml Data not found: 'Version' \n" + reader.ReadOuterXml());
            }

            tmpPlugin.Version = reader.GetAttribute("Value");

            reader.Skip();
            // DllFileName
            if (reader.LocalName == "DllFileName")
            {
                tmpPlugin.DllFileName = reader.GetAttribute("Value");
                reader.Skip();

                string fullPath = "";
                DirectoryInfo di = new DirectoryInfo(folder);
                if (di.Parent != null)
                {
                    di = new DirectoryInfo(di.Parent.FullName);
                    if (di.Parent != null)
                    {
                        fullPath = di.Parent.FullName + "\\" + tmpPlugin.DllFileName;
                    }
                }


                Assembly appAssembly = null;
                if (!IsAssemblyLoaded(tmpPlugin.DllFileName, out appAssembly))
                {
                    tmpPlugin.Assembly = Assembly.LoadFrom(fullPath);
                }
                else
                {
                    tmpPlugin.Assembly = appAssembly;
                }
            }
            // Load Processor
            if (reader.LocalName == "ManagedClassName")
            {
                string className = reader.GetAttribute("Value");
                reader.Skip();
                try
                {
                    tmpPlugin.Processor = (IPluginProcessor)Reflection.Instance.CreateObject(tmpPlugin.Assembly, className);
                }
                catch (Exception ex)
                {
                    // Folder, plugin name, class name and the original message go into one text;
                    // the original exception object is not attached.
                    throw new System.Exception("Unable to load Plugin Processor: \n" + folder + "\\" + tmpPlugin.Name + "\n" + className + "\n" + ex.Message);
                }
            }
            // Description
            if (reader.LocalName == "Description")
            {
                tmpPlugin.Description = reader.GetAttribute("Value");
                reader.Skip();
            }
            // Load config Schemas
            if (System.IO.Directory.Exists(folder + "\\ConfigSchema"))
            {
                tmpPlugin.AddConfigSchemas(System.IO.Directory.GetFiles(folder + "\\ConfigSchema", "*.xml"));
            }

            return tmpPlugin;
        }

        /// <summary>
        /// With makeTest set, the manifest integrity test runs first, and its IndexException is
        /// logged and gives null. A reader that cannot be created is also logged and gives null.
        /// </summary>
        public IPlugin Create(string folder, string manifestFileName, bool makeTest)
        {
            if (makeTest)
            {
                try
                {
                    IntegrityTester.Instance.MakeManifestTest(folder);
                }
                catch (IndexException ex)
                {
                    LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.PluginLoader, folder, ex.DetailsIndex, ex.DetailsFeaturesMsg));
                    return null;
                }
            }

            Xml tmpXml = new Xml();

            System.Xml.XmlReader reader;
            try
            {
                reader = tmpXml.CreateFileReader(folder + "\\" + manifestFileName);
            }
            catch (ManagedFramework.Exception ex)
            {
                LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.PluginCreation, ex.DetailsIndex, ex.DetailsMessage));
                return null;
            }

            IPlugin res = Create(folder, reader);
            // The reader's owner is closed only after Create has finished reading.
            tmpXml.Close();

            return res;
        }


        /// <summary>
        /// A name the lookup does not resolve gives a null plugin and so false.
        /// </summary>
        internal bool Stop(string name)
        {
            return Stop(List.Instance[name]);
        }

        /// <summary>
        /// Returns true for any non-null plugin, even without a processor or when Stop throws, so
        /// the result tells only whether a plugin was supplied. Errors are logged, not rethrown.
        /// </summary>
        internal bool Stop(IPlugin plugin)
        {
            if (plugin != null)
            {
                if (plugin.Processor != null)
                {
                    try
                    {
                        plugin.Processor.Stop();
                        LogFile.StoreMessage("Plugin " + plugin.Name + " stopped", DebugLVL.INFO);

                    }
                    catch (IndexException ex)
                    {
                        LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.PluginEnd, plugin.Name, ex.DetailsIndex, ex.DetailsFeaturesMsg));
                    }
                    catch (System.Exception ex)
                    {
                        LogFile.ReportError(ex);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stops every listed plugin, continuing after failures, and gives false only if some entry
        /// was null.
        /// </summary>
        public bool StopAll()
        {
            bool result = true;
            foreach (IPlugin plugin in List.Instance.Plugins)
            {
                if (!Stop(plugin))
                {
                    result = false;
                }
            }
            return result;
        }

        public bool Start(string name)
        {
            return Start(List.Instance[name]);
        }

        /// <summary>
        /// Same result rule as Stop: true for any non-null plugin. A throwing Start is logged as
        /// "not started", with the exception stored.
        /// </summary>
        public bool Start(IPlugin plugin)
        {
            if (plugin != null)
            {
                if (plugin.Processor != null)
                {
                    try
                    {
                        plugin.Processor.Start();
                        LogFile.StoreMessage("Plugin " + plugin.Name + " started", DebugLVL.INFO);
                    }
                    catch (System.Exception ex)
                    {
                        LogFile.StoreMessage("Plugin " + plugin.Name + " not started", DebugLVL.ERROR);
                        LogFile.StoreError(ex);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Starts every listed plugin in list order and gives false only if some entry was null.
        /// </summary>
        public bool StartList()
        {
            bool result = true;
            foreach (IPlugin plugin in List.Instance.Plugins)
            {
                if (!Start(plugin))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Skips null entries and plugins without a processor. A failed restart is logged and the
        /// loop goes on.
        /// </summary>
        public void RestartAll()
        {
            foreach (IPlugin plugin in List.Instance.Plugins)
            {
                if (plugin != null && plugin.Processor != null)
                {
                    try
                    {
                        plugin.Processor.Restart();
                        LogFile.StoreMessage("Plugin " + plugin.Name + " restarted", DebugLVL.INFO);
                    }
                    catch (System.Exception ex)
                    {
                        LogFile.StoreMessage("Plugin " + plugin.Name + " not started", DebugLVL.ERROR);
                        LogFile.StoreError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// An unknown name or a plugin without a processor is silently ignored.
        /// </summary>
        public void Restart(String PluginName)
        {
            IPlugin plugin = List.Instance[PluginName];
            if (plugin != null && plugin.Processor != null)
            {
                try
                {
                    plugin.Processor.Restart();
                    LogFile.StoreMessage("Plugin " + plugin.Name + " restarted", DebugLVL.INFO);
                }
                catch (System.Exception ex)
                {
                    LogFile.StoreMessage("Plugin " + plugin.Name + " not started", DebugLVL.ERROR);
                    LogFile.StoreError(ex);
                }
            }
        }

        /// <summary>
        /// Calls Setup on every listed plugin, giving false only if some entry was null.
        /// </summary>
        internal bool SetupAll()
        {
            bool result = true;
            foreach (IPlugin plugin in List.Instance.Plugins)
            {
                if (!Setup(plugin))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Same result rule as Start and Stop: true for any non-null plugin, with a failing SetUp
        /// logged rather than thrown.
        /// </summary>
        internal bool Setup(IPlugin plugin)
        {
            if (plugin != null)
            {
                if (plugin.Processor != null)
                {
                    try
                    {
                        plugin.Processor.SetUp();
                        LogFile.StoreMessage("Plugin " + plugin.Name + " setup", DebugLVL.INFO);
                    }
                    catch (System.Exception ex)
                    {
                        LogFile.StoreMessage("Plugin " + plugin.Name + " not started", DebugLVL.ERROR);
                        LogFile.StoreError(ex);
                    }
                }
                return true;
            }
            return false;
        }
    }
}
