/*
 * Keeps one shared cache of print layouts, keyed by lower-cased file name and filled from XML
 * files in a default layout folder and a custom layout folder. LoadPrintLayouts first copies each
 * default file that is missing from the custom folder, then registers every custom file.
 * LoadNewLayout registers a single file. Each registration reads the Name attribute of the Layout
 * element, calls AddCheckedLayout when CheckedLayout returns false, adds an unparsed placeholder,
 * and ends with one StoreList call. A layout is parsed only when the indexer first asks for it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ManagedFramework.Device.Printer
{
    public sealed class LayoutManager
    {
        /// <summary>
        /// The single instance is created in the static constructor, and the constructor is
        /// private, so Instance is the only way in.
        /// </summary>
        private static LayoutManager _instance;

        static LayoutManager()
        {
            _instance = new LayoutManager();
        }

        private LayoutManager()
        {

        }

        public static LayoutManager Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Keys are file names without a folder, lower-cased by the callers of storeLayout. Values
        /// start as placeholders with IsLoaded false and are replaced by parsed layouts on first
        /// lookup.
        /// </summary>
        private Dictionary<string, Layout> layoutList = new Dictionary<string, Layout>();
        private LayoutParse parse = new LayoutParse();

        string fileXsD = Path.EnvironmentInfo.Instance.ApplicationFolder + "\\Printer\\Xml\\PrintLayout.xsd";

        /// <summary>
        /// Matches the key exactly, so callers pass the lower-cased file name; IsValid lower-cases
        /// its argument, this indexer does not. An unknown key gives null. On first access the
        /// placeholder is parsed from its FilePath and the parsed object replaces it in the
        /// dictionary, so later lookups skip parsing.
        /// </summary>
        public Layout this[string fileName]
        {
            get
            {
                if (layoutList.ContainsKey(fileName))
                {
                    Layout temp = layoutList[fileName];

                    if (!temp.IsLoaded)
                    {
                        temp = parseLayout(temp.FilePath);
                        layoutList[fileName] = temp;
                    }
                    return temp;
                }

                return null;
            }
        }

        /// <summary>
        /// Positions on the root element; if the root is not Layout, it moves forward to the first
        /// Layout element and returns that element's Name attribute.
        /// </summary>
        private String getLayoutName(string fileName)
        {
            ManagedFramework.Utility.Xml xml = new ManagedFramework.Utility.Xml();
            System.Xml.XmlReader reader;

            reader = xml.CreateFileReader(fileName);

            reader.MoveToContent();
            if (reader.LocalName != "Layout")
            {
                reader.ReadToFollowing("Layout");
            }
            string name = reader.GetAttribute("Name");
            reader.Close();
            xml.Close();

            return name;
        }

        /// <summary>
        /// A null or empty path gives null without calling the parser.
        /// </summary>
        private Layout parseLayout(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            return parse.Parse(fileName);
        }

        /// <summary>
        /// Keeps the text after the last backslash or slash: "\Printer\A.xml" and "\Printer/A.xml"
        /// become "A.xml". A name with neither is returned as is.
        /// </summary>
        private string getFileName(string name)
        {
            int pathIndex = name.LastIndexOfAny(new char[] { '\\', '/' });
            if (pathIndex > -1)
                return name.Substring(pathIndex + 1);

            return name;
        }

        /// <summary>
        /// Prefers the custom folder: for "a.xml", CustomPrintLayoutFolder\a.xml is returned if it
        /// exists, otherwise PrintLayoutFolder\a.xml, whether or not that file exists.
        /// </summary>
        private string getFullPath(string name)
        {
            string fileNameCustom = Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + "\\" + name;
            string fileName = Path.EnvironmentInfo.Instance.PrintLayoutFolder + "\\" + name;

            if ( File.Exists(fileNameCustom)) {
                return fileNameCustom;
            }

           
            return fileName;
        }

        /// <summary>
        /// Does nothing, and leaves the cache as it is, when the default folder is missing.
        /// Otherwise the cache is cleared first, so it holds only files found on this pass.
        /// </summary>
        public void LoadPrintLayouts()
        {
            if (System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.PrintLayoutFolder + "\\"))
            {
                layoutList.Clear();

                string[] layoutDefaultFiles = Directory.GetFiles(Path.EnvironmentInfo.Instance.PrintLayoutFolder, "*.xml");
                foreach (string layoutDefaultFile in layoutDefaultFiles)
                {
                    string file = getFileName(layoutDefaultFile);
                    // Copies only files absent from the custom folder, so an existing custom file
                    // is not overwritten.
                    if (!File.Exists(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + '\\' + file))
                    {
                        File.Copy(layoutDefaultFile, Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + '\\' + file);
                    }
                }

                // After the copy loop the custom folder has every default file name, so
                // enumerating it covers both folders, and getFullPath resolves each name to its
                // custom copy.
                string[] layoutFiles = Directory.GetFiles(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder, "*.xml");
                for (int i = 0; i < layoutFiles.Length; i++)
                {
                    // Lower-casing here is what lets IsValid match any casing of the same name.
                    string layoutFileName = getFileName(((string)layoutFiles[i]).ToLower());
                    string layoutFilePath = getFullPath(layoutFileName);
                    string layoutName = getLayoutName(layoutFilePath);

                    // The layout is passed to AddCheckedLayout, with its Name attribute, file name
                    // and creation time as text, only when CheckedLayout returns false for this
                    // name and path.
                    if (!LayoutInfoStore.Instance.CheckedLayout(layoutFileName, layoutFilePath))
                    {
                        LayoutInfoStore.Instance.AddCheckedLayout(layoutName, layoutFileName, File.GetCreationTime(layoutFilePath).ToString());
                    }

                    storeLayout(layoutName, layoutFileName, layoutFilePath);
                }

                // The store is saved once, after all files are handled.
                LayoutInfoStore.Instance.StoreList();
            }
        }

        /// <summary>
        /// Returns false for a name not ending in ".xml", a case-sensitive test, so "A.XML" is
        /// rejected. It also returns false when the file exists in neither folder. Unlike
        /// LoadPrintLayouts, nothing is copied into the custom folder.
        /// </summary>
        public bool LoadNewLayout(string name)
        {
            if (!name.EndsWith(".xml"))
            {
                return false;
            }

            // Existence is tested with the name as given, before lower-casing and before any
            // folder part is stripped.
            if (!(File.Exists(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + '\\' + name) || File.Exists(Path.EnvironmentInfo.Instance.PrintLayoutFolder + '\\' + name)))
            {
                return false;
            }


            string layoutFileName = getFileName(name.ToLower());
            string layoutFilePath = getFullPath(layoutFileName);
            string layoutName = getLayoutName(layoutFilePath);

            if (!LayoutInfoStore.Instance.CheckedLayout(layoutFileName, layoutFilePath))
            {
                LayoutInfoStore.Instance.AddCheckedLayout(layoutName, layoutFileName, File.GetCreationTime(layoutFilePath).ToString());
            }
            // If this file name is already cached, storeLayout keeps the earlier entry and its
            // path.
            storeLayout(layoutName, layoutFileName, layoutFilePath);

            LayoutInfoStore.Instance.StoreList();

            return true;
        }

        /// <summary>
        /// After this, the indexer returns null and IsValid returns false until layouts are
        /// registered again.
        /// </summary>
        public void ClearLayoutList()
        {
            layoutList.Clear();
        }

        /// <summary>
        /// Adds an unparsed placeholder. A file name already present is ignored, so the first
        /// registration wins.
        /// </summary>
        private void storeLayout(string layoutName, string fileName, string filePath)
        {
            if (!layoutList.ContainsKey(fileName))
            {
                Layout layout = new Layout();
                layout.Name = layoutName;
                layout.FilePath = filePath;
                layout.IsLoaded = false;
                layoutList.Add(fileName, layout);
            }
        }

        /// <summary>
        /// True only when the lower-cased name is registered. It says nothing about whether the
        /// layout has been parsed or can be.
        /// </summary>
        public bool IsValid(string Name) 
        {
            return layoutList.ContainsKey(Name.ToLower()); 
        }

    }
}
