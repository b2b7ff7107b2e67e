/*
 * Loads and unloads extension points on plugins; the overloads that take a plugin name look it up
 * in List.Instance and defer to the IPlugin forms. Loading from XML reads a Name element, rejects
 * a name already on the plugin, and then Create builds an ExtensionPoint from SchemaList, Schema,
 * ExtensionProcessor and an optional ExtensionTester. Create instantiates the processor and the
 * tester from the plugin's assembly by reflection. Detected XML errors are logged and reported as
 * a false result. Create_Dll reads the same layout but throws instead. Callers reach it through
 * the lazily built Instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ManagedFramework.Utility;
using Path;

namespace ManagedFramework.Plugin
{
    class ExtPointManager
    {
        private ExtPointManager()
        {
        }

        /// <summary>
        /// Creates the single instance on first access.
        /// </summary>
        public static ExtPointManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new ExtPointManager();

                return instance;
            }
        }

        public bool Load(IPlugin plugin, IExtensionPoint item)
        {
            if (plugin == null) return false;
            // The cast requires the concrete Plugin type; the result is whatever AddExtensionPoint
            // reports.
            return ((Plugin)plugin).AddExtensionPoint(item);
        }

        public bool Load(String pluginName, IExtensionPoint item)
        {
            return Load(List.Instance[pluginName], item);
        }
        /// <summary>
        /// Load a server protocol extension point from a defininition in a previously open XML.
        /// </summary>
        /// <param name="reader">XmlReader that has the xml to process</param>
        /// <param name="pluginName">Plugin name</param>
        public bool Load(String pluginName, XmlReader reader)
        {
            return Load(List.Instance[pluginName], reader);
        }

        public bool Load(IPlugin plugin, XmlReader reader)
        {
            // MoveToContent skips to the reader's current element, and the Name element must be
            // one of its descendants, with the extension point name in its Value attribute.
            if (reader == null || plugin == null)
                return false;
            String name;

            reader.MoveToContent();
            //Read Nomee
            if (!reader.ReadToDescendant("Name"))
                return false;
            name = reader.GetAttribute("Value");
            if (IsPresent(plugin, name))
            {
                // Throwing and at once catching builds the exception with the plugin-qualified
                // name (plugin P and name E give "P.E") and logs it; a duplicate name returns
                // false and adds nothing.
                try
                {
                    throw new Exception(ManagedFramework.ExceptionCategory.ExtensionPointLoader,
                       plugin.Name + "." + name, ManagedFramework.ExceptionDetail.ObjectAlreadyExist);
                }
                catch (Exception e)
                {
                    Log.LogFile.ReportError(e);
                    return false;
                }
            }
            //Creation
            IExtensionPoint ext = Create(name, reader, plugin);
            // Returns true once Create yields an object, regardless of what AddExtensionPoint
            // reports.
            if (ext != null)
            {
                ((Plugin)plugin).AddExtensionPoint(ext);
                return true;
            }
            return false;
        }

        public bool Load(String pluginName, String xmlDef)
        {
            Utility.Xml xml = new Utility.Xml();
            XmlReader reader;
            // A string that cannot be turned into a reader is logged and gives false.
            try
            {
                reader = xml.CreateStringReader(xmlDef);
            }
            catch (System.Exception e)
            {
                Log.LogFile.ReportError(e);
                return false;
            }
            finally
            {
                xml.Close();
            }

            // Forwards to the name-based overload, which looks up the plugin and parses from the
            // Name element on.
            return Load(pluginName, reader);
        }
        /// <summary>
        /// Create a extension point in the specified plugin based on the xml
        /// defined in the reader.
        /// Only creates and returned to be load after it is load and of course 
        /// the plugin is no instance
        /// </summary>
        private IExtensionPoint Create(String name, XmlReader reader, IPlugin plugin)
        {

            // With the reader on the Name element, reading moves forward only: SchemaList, its
            // Schema children, then ExtensionProcessor and an optional ExtensionTester; any
            // missing required element is logged and gives null.
            ExtensionPoint ext = new ExtensionPoint();

            ext.Name = name;
            
            // Advance to SchemaList tag
            if (!reader.ReadToNextSibling("SchemaList"))
            {
                try
                {
                    throw new Exception(ManagedFramework.ExceptionCategory.ExtensionPointLoader,
                       plugin.Name + "." + ext.Name, ManagedFramework.ExceptionDetail.XmlNotValid);
                }
                catch (Exception e)
                {
                    Log.LogFile.ReportError(e);
                    return null;
                }
            }
            //Avanzo al Schema
            if (!reader.ReadToDescendant("Schema"))
            {
                try
                {
                    throw new Exception(ManagedFramework.ExceptionCategory.ExtensionPointLoader,
                        plugin.Name + "." + ext.Name, ManagedFramework.ExceptionDetail.XmlNotValid);
                }
                catch (Exception e)
                {
                    Log.LogFile.ReportError(e);
                    return null;
                }
            }
            do
            {
                // Each Schema's Name attribute is joined to the plugin folder with a backslash, so
                // folder Plugins\X and Name s.xsd give Plugins\X\s.xsd; the loop runs at least
                // once because a first Schema was found.
                ext.SchemaList.Add(plugin.Folder + "\\" + reader.GetAttribute("Name"));
            } while (reader.ReadToNextSibling("Schema"));

            //ExtensionProcessor
            if (!reader.ReadToNextSibling("ExtensionProcessor"))
            {
                try
                {
                    throw new Exception(ManagedFramework.ExceptionCategory.ExtensionPointLoader,
                        plugin.Name + "." + ext.Name, ManagedFramework.ExceptionDetail.XmlNotValid);
                }
                catch (Exception e)
                {
                    Log.LogFile.ReportError(e);
                    return null;
                }
            }
            //Creacion del procesador 
            string strExtPr = reader.GetAttribute("Value");
            // The Value attribute names a type in plugin.Assembly, which is created by reflection
            // and cast to IExtensionProcessor; an IndexException is logged again with its
            // DetailsIndex and the type name, and either failure returns null, so nothing is
            // added.
            try
            {
                ext.ExtensionProcessor =
                        (IExtensionProcessor)ManagedFramework.Utility.Reflection.Instance.CreateObject(plugin.Assembly, strExtPr);
            }
            catch (ManagedFramework.IndexException e)
            {
                Log.LogFile.ReportError(new ManagedFramework.Exception(ManagedFramework.ExceptionCategory.ExtensionPointLoader,
                       plugin.Name + "." + ext.Name, e.DetailsIndex, strExtPr));
                return null;
            }
            catch (Exception e)
            {
                Log.LogFile.ReportError(e);
                return null;
            }

            //Extension point Tester - Optional
            string strExtTest;
            // A missing ExtensionTester is allowed and leaves the tester unset; a tester that is
            // present but cannot be created makes the whole extension point fail.
            if (reader.ReadToNextSibling("ExtensionTester"))
            {
                strExtTest = reader.GetAttribute("Value");
                try
                {
                    ext.ExtensionTester =
                            (IExtensionTester)ManagedFramework.Utility.Reflection.Instance.CreateObject(plugin.Assembly, strExtTest);
                }
                catch (ManagedFramework.IndexException e)
                {

                    Log.LogFile.ReportError(new ManagedFramework.Exception(ManagedFramework.ExceptionCategory.ExtensionPointLoader,
                       plugin.Name + "." + ext.Name, e.DetailsIndex, strExtTest));
                    return null;
                }
                catch (Exception e)
                {
                    Log.LogFile.ReportError(e);
                    return null;
                }
            }
            return ext;
        }

        //Para los objetos permanentes
        public IExtensionPoint Create_Dll(String name, XmlReader reader, IPlugin plugin)
        {
            // Reads in the same order as Create, but every missing element throws a
            // System.Exception whose message includes the outer XML at the reader's position, and
            // reflection failures propagate; it neither checks for duplicates nor adds the result
            // to the plugin.
            ExtensionPoint ext = new ExtensionPoint();

            ext.Name = name;

            // Advance to SchemaList tag
            if (!reader.ReadToNextSibling("SchemaList"))
                throw new System.Exception("Extension point Data not Found: SchemaList "+"\n"+reader.ReadOuterXml());
            //Avanzo al Schema
            if (!reader.ReadToDescendant("Schema"))
                throw new System.Exception("Extension point Data not Found: Schema " + "\n" + reader.ReadOuterXml());
            do
            {
                ext.SchemaList.Add(plugin.Folder + "\\" + reader.GetAttribute("Name"));
            } while (reader.ReadToNextSibling("Schema"));

            //ExtensionProcessor
            if (!reader.ReadToNextSibling("ExtensionProcessor"))
                throw new System.Exception("Extension point Data not Found: ExtensionProcessor " + "\n" + reader.ReadOuterXml());
            //Creacion del procesador 
            string strExtPr = reader.GetAttribute("Value");
            ext.ExtensionProcessor =
                    (IExtensionProcessor)ManagedFramework.Utility.Reflection.Instance.CreateObject(plugin.Assembly, strExtPr);

            //Extension point Tester - Optional
            string strExtTest;
            if (reader.ReadToNextSibling("ExtensionTester"))
            {
                strExtTest = reader.GetAttribute("Value");
                ext.ExtensionTester =
                        (IExtensionTester)ManagedFramework.Utility.Reflection.Instance.CreateObject(plugin.Assembly, strExtTest);
            }


            return ext;
        }

        private bool IsPresent(IPlugin plugin, String extpName)
        {
            // Walks plugin[0], plugin[1], and so on, and stops at the first null entry; the name
            // match is an exact, case-sensitive string comparison.
            for (int i = 0; null != plugin[i]; i++ )
            {
                if (plugin[i].Name == extpName)
                    return true;
            }
            return false;
        }
        public bool Unload(IPlugin plugin, IExtensionPoint item)
        {
            if (plugin == null) return false;
            return ((Plugin)plugin).RemoveExtensionPoint(item);
        }

        public bool Unload(String pluginName, IExtensionPoint item)
        {
            return Unload(List.Instance[pluginName], item);
        }

        public bool UnloadList(String pluginName)
        {
            return UnloadList(List.Instance[pluginName]);
        }

        public bool UnloadList(IPlugin item)
        {
            if (item != null)
            {
                bool ret = true;
                // The index stays at i after a successful removal and moves past an entry only
                // when RemoveExtensionPoint fails, so failed entries are skipped and the loop ends
                // at the first null slot; ret becomes false if any removal failed.
                for (int i = 0; null != item[i]; )
                {
                    if (!((Plugin)item).RemoveExtensionPoint(item[i]))
                    {
                        ret = false;
                        i++;
                    }
                }
                return ret;
            }
            return false;
        }

        private static ExtPointManager instance = null;

    }
}
