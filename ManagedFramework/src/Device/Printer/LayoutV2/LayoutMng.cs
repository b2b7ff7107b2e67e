/*
 * Keeps a single registry of print layout (.bpl) files. LoadLayouts copies shipped layouts into
 * the custom layout folder where they are missing. It then registers the custom folder's files,
 * validating each against the XSD unless LayoutInfoStore already lists it as checked, and saves
 * that list. It also copies the layout manager files the same way. LoadNewLayout registers one
 * more file later, and GetLayout loads a registered layout only when it is first requested.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ManagedFramework.Utility;
using Path;

namespace ManagedFramework.Device.Printer.LayoutV2
{
    class LayoutMng
    {
        /// <summary>
        /// Created once by the static constructor and reached through Instance.
        /// </summary>
        private static readonly LayoutMng instance;
        private const string FILE_FILTER = "*.bpl";
        /// <summary>
        /// Schema against which every layout file is validated, resolved from the plugin folder
        /// when the instance is created.
        /// </summary>
        private string XSD_PATH = Path.EnvironmentInfo.Instance.PluginFolder + "\\ManagedFramework\\SharedSchema\\PrintLayoutV2.xsd";
        /// <summary>
        /// Registered layouts keyed by lower-cased file name, so lookups ignore case; entries stay
        /// unloaded until GetLayout asks for them.
        /// </summary>
        private Dictionary<string, Layout> pLayoutList = new Dictionary<string, Layout>();


        static LayoutMng()
        {
            instance = new LayoutMng();
        }
        public static LayoutMng Instance
        {
            get { return instance; }
        }
        
        /// <summary>
        /// Rebuilds the registry from scratch; if PrintLayoutFolder does not exist, the list stays
        /// empty and only the layout manager files are handled.
        /// </summary>
        public void LoadLayouts()
        {
            // Clear layout list
            this.pLayoutList.Clear();

            //Dir exists check
            if (Directory.Exists(Path.EnvironmentInfo.Instance.PrintLayoutFolder + "\\"))
            {
                DirectoryInfo folder = new DirectoryInfo(Path.EnvironmentInfo.Instance.PrintLayoutFolder);
                FileInfo[] files = folder.GetFiles(FILE_FILTER);
                foreach (FileInfo file in files)
                {
                    // A shipped layout is copied only when no file of that name exists in the
                    // custom folder, so existing custom copies are kept, and the custom folder is
                    // the one that gets registered.
                    if (!File.Exists
                        (Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + '\\' + file.Name))
                    {
                        File.Copy(file.FullName,
                        Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder
                        +'\\'+file.Name);
                    }
                }

                folder = new DirectoryInfo(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder);
                files = folder.GetFiles(FILE_FILTER);
                foreach (FileInfo file in files)
                {
                    // Files that LayoutInfoStore does not report as checked are validated against
                    // the schema; an invalid file is logged and not registered, and a valid one is
                    // recorded with its name and creation time.
                    if (!LayoutInfoStore.Instance.CheckedLayout(file.Name, file.FullName))
                    {
                        if (!ManagedFramework.Utility.XmlValidator.Instance.ValidateFile(file.FullName, XSD_PATH))
                        {
                            Log.LogFile.ReportError(new IndexException(ExceptionCategory.PluginTester, ExceptionDetail.FileNotValid, file.Name + ManagedFramework.Utility.XmlValidator.Instance.ErrorMessage));
                            continue;
                        }
                        LayoutInfoStore.Instance.AddCheckedLayout
                            (file.Name, file.Name, file.CreationTime.ToString());
                    }

                    if (!this.pLayoutList.ContainsKey(file.Name.ToLower()))
                    {
                        Layout layout = new Layout(file.Name, file.FullName);
                        this.pLayoutList.Add(file.Name.ToLower(), layout);
                    }
                }

                // The checked list is saved once, after the whole folder has been processed.
                LayoutInfoStore.Instance.StoreList();
            }
            this.loadLayoutManager();
                
        }

        /// <summary>
        /// Copies every file, of any extension, from the layout manager folder into its custom
        /// folder when it is not already there; existing custom files are never overwritten.
        /// </summary>
        private void loadLayoutManager()
        {
            if (Directory.Exists(Path.EnvironmentInfo.Instance.LayoutManagerFolder + "\\"))
            {
                DirectoryInfo folder = new DirectoryInfo(Path.EnvironmentInfo.Instance.LayoutManagerFolder);
                FileInfo[] files = folder.GetFiles();
                foreach (FileInfo file in files)
                {
                    if (!File.Exists
                        (Path.EnvironmentInfo.Instance.CustomLayoutManagerFolder + '\\' + file.Name))
                    {
                        File.Copy(file.FullName,
                        Path.EnvironmentInfo.Instance.CustomLayoutManagerFolder
                        + '\\' + file.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Registers one layout by name, preferring the custom folder over the shipped one, and
        /// returns false for a missing, invalid or non-.bpl name; the extension check is
        /// case-sensitive, so "BILL.BPL" is rejected. A name that is already registered returns
        /// true without being replaced.
        /// </summary>
        public bool LoadNewLayout(string name)
        {
            if (!name.EndsWith(".bpl"))
            {
                return false;
            }

            FileInfo file;
            if (File.Exists(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + '\\' + name))
            {
                file = new FileInfo(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + '\\' + name);
            }
            else if 
                (File.Exists(Path.EnvironmentInfo.Instance.PrintLayoutFolder + '\\' + name))
            {
                file = new FileInfo(Path.EnvironmentInfo.Instance.PrintLayoutFolder + '\\' + name);
            }
            else
            {
                return false;
            }

            if (!LayoutInfoStore.Instance.CheckedLayout(file.Name, file.FullName))
            {
                if (!ManagedFramework.Utility.XmlValidator.Instance.ValidateFile(file.FullName, XSD_PATH))
                {
                    Log.LogFile.ReportError(new IndexException(ExceptionCategory.PluginTester, ExceptionDetail.FileNotValid, file.Name + ManagedFramework.Utility.XmlValidator.Instance.ErrorMessage));
                    return false;
                }
                LayoutInfoStore.Instance.AddCheckedLayout
                    (file.Name, file.Name, file.CreationTime.ToString());
            }

            if (!this.pLayoutList.ContainsKey(file.Name.ToLower()))
            {
                Layout layout = new Layout(file.Name, file.FullName);
                this.pLayoutList.Add(file.Name.ToLower(), layout);
            }

            LayoutInfoStore.Instance.StoreList();

            return true;
        }

        public bool IsValid(string Name)
        {
            return (this.pLayoutList.ContainsKey(Name.ToLower()));
        }

        /// <summary>
        /// Returns the registered layout, loading it on the first request, or null when the name is
        /// unknown; "Bill.bpl" and "bill.BPL" find the same entry.
        /// </summary>
        public Layout GetLayout(string LayoutName)
        {
            string value = LayoutName.ToLower();

            if (this.pLayoutList.ContainsKey(value))
            {
                Layout lay = this.pLayoutList[value];
                if (!lay.IsLoaded)
                {
                    lay.Load();
                }

                return lay;
            }
            else
            {
                return null;
            }
        }     
    }
}
