/*
 * Shared helper reached through a lazily created singleton, holding status enums, Advanced UI
 * binding helpers, localization lookups and image loading. Text lookups try the translator's
 * public table first, then its general table, and fall back to the id; image lookups add a file in
 * the custom image folder as a last step. The print methods carry Obsolete errors, so any call
 * fails to compile.
 */
using System;
using System.Collections.Generic;
using AdvUIControls;
using System.Data;
using System.IO;
using System.Drawing;

using ManagedFramework.Localization;
using Path;
using System.ComponentModel;
using Resco.UIElements;
using Resco.Controls.DetailView;


namespace ManagedFramework.Windows.Forms
{
    public class Utility
    {
        public enum DeleteRowResult
        {
            NONE,
            SELECTED,
            ALL,
            ERROR
        }

        public enum SaveRowError
        {
            NONE,
            EMPTY_KEY,
            DUPLICATE_KEY,
            DB_UPDATE,
            TABLE_NOT_EXISTING
        }

        /// <summary>
        /// Created once by the static initializer; the empty static constructor delays this until
        /// the class is first used.
        /// </summary>
        private static readonly Utility instance = new Utility();
        private static object pSyncObject = new object();

        public static Utility Instance
        {
            get
            {
                // The lock only guards reading the field; the instance already exists by then.
                lock (pSyncObject)
                      return instance;
            }
        }

        static Utility()
        {
        }

        private Utility()
        {
        }

        /// <summary>
        /// Clears Advanced UI control: UITextBox and UIEdit control data bindings.
        /// </summary>
        /// <param name="uiPanel">Parent UI control</param>
        public static void ClearUIDataContext(UIPanel uiPanel)
        {
            uiPanel.DataContext = null;
            
            // Only direct children are checked, and any child with one or more bindings has its
            // Text blanked.
            for (int i = 0; i < uiPanel.Children.Count; i++)
            {
                if (uiPanel.Children[i].DataBindings.Count != 0)
                {
                    uiPanel.Children[i].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Updates Advanced UI control: UITextBox and UIEdit control data bindings.
        /// </summary>
        /// <param name="uiPanel">Parent UI control</param>
        public static void UpdateUIDataContext(UIPanel uiPanel, object dataContext)
        {
            // Assigning null first makes the next assignment a change from null even when
            // dataContext is the current context.
            uiPanel.DataContext = null;
            uiPanel.DataContext = dataContext;

            if (uiPanel.DataContext == null)
            {
                // A null context also blanks bound children, as ClearUIDataContext does.
                ClearUIDataContext(uiPanel);
            }
        }

        /// <summary>
        /// Advanced UI control (UIListView) row (item) scroll by defined index.
        /// </summary>
        /// <param name="uiListView">UIListView control</param>
        /// <param name="index">Select item index</param>
        public static void EnsureUIListViewItemVisibility(UIListView uiListView,
                                                          int index)
        {
            uiListView.SelectedIndex = index;

            // Reading SelectedIndex back shows whether the index was taken; at -1 nothing is
            // scrolled.
            if (uiListView.SelectedIndex != -1)
            {
                uiListView.EnsureVisible(index, 100);
            }
        }

        public static string GetCustomImageLocalName(string fullName)
        {
            // With no backslash LastIndexOf gives -1 and the whole name is returned;
            // "\\Images\\logo.png" gives "logo.png".
            int index = fullName.LastIndexOf('\\') + 1;
            return fullName.Substring(index, fullName.Length - index);
        }

        internal string GetLocalizableText(ISite site, string idText)
        {
            // In design mode null is returned without asking the translator.
            if (site != null && site.DesignMode)
                return null;
            return GetLocalizableText(idText);
        }

        public string GetLocalizableText(string idText)
        {
            if (string.IsNullOrEmpty(idText))
                return null;

            string locText;
            try
            {
                // Public texts take precedence; the general table is tried only when the public
                // one has no entry.
                locText = Translator.Instance.GetPublicText(idText);

                if (locText == null)
                {
                    locText = Translator.Instance.GetText(idText);
                }
            }
            catch (Exception)
            {
                // Any translator error is treated as a missing text, so the id is returned instead
                // of throwing.
                locText = null;
            }

            // An id with no translation comes back unchanged, while a null or empty id gives null.
            return locText == null ? idText : locText;
        }

        internal Image GetLocalizableImage(ISite site, string idImage)
        {
            if (site != null && site.DesignMode)
                return null;
            return GetLocalizableImage(idImage);
        }

        public Image GetLocalizableImage(string idImage)
        {
            if (string.IsNullOrEmpty(idImage))
                return null;

            Image locImage = null;
            try
            {
                // Order: public image, general image, then a file of that name in the custom image
                // folder; any error gives null and, unlike text, there is no fallback.
                locImage = Translator.Instance.GetPublicImage(idImage);
                if (locImage == null)
                {
                    locImage = Translator.Instance.GetImage(idImage);
                }

                if (locImage == null)
                {
                    locImage = GetCustomImage(idImage);
                }
            }
            catch (Exception)
            {
                locImage = null;
            }
            
            return locImage;
        }

        public Image GetCustomImage(string name)
        {
            // The name is joined to the folder with a backslash; a missing file gives null.
            string filename = @"" + Path.EnvironmentInfo.Instance.CustomImageFolder + "\\" + name;

            if (!File.Exists(filename))
                return null;

            // The whole file is read into memory and the file is closed, so the Bitmap is built
            // from memory and does not keep the file open.
            FileStream file = File.OpenRead(filename);
            byte[] imageData = new byte[file.Length];
            file.Read(imageData, 0, imageData.Length);

            MemoryStream stream = new MemoryStream(imageData);
            file.Close();

            // The MemoryStream is not closed, since a GDI+ Bitmap reads from its source stream
            // while it is in use.
            System.Drawing.Image img = new Bitmap(stream);

            return img;
        }

        private object getDate(object value)
        {
            string txt = Convert.ToString(value);
            int start = txt.IndexOf(' ');

            // Returns the text before the first space, e.g. "A B" gives "A"; with no space, or a
            // space at index 0, the original value is returned unchanged.
            if (start > 0)
            {
                txt = txt.Remove(start, txt.Length - start);
                return txt;
            }
            else
            {
                return value;
            }
        }

        private object getTime(object value)
        {
            string txt = Convert.ToString(value);
            int start = txt.IndexOf(' ');

            if (start > 0)
            {
                // The part returned keeps the leading space, e.g. "A B" gives " B".
                return txt.Substring(start);
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// The true flag makes any call a compile error, so these bodies are never reached from
        /// compiled callers.
        /// </summary>
        [Obsolete("Use methods defined in ManagedFramework.Device.Printer.PrinterManager", true)]
        public bool Print(string layoutName)
        {
            return false;
        }

        [Obsolete("Use methods defined in ManagedFramework.Device.Printer.PrinterManager", true)]
        public bool Print(string layoutName, DataRow row, bool defaultprinter)
        {
            return false;
        }

        [Obsolete("Use methods defined in ManagedFramework.Device.Printer.PrinterManager", true)]
        public bool Print(string layoutName, DataRow[] rows, bool defaultprinter)
        {
            return false;
        }

       
        [Obsolete("Use methods defined in ManagedFramework.Device.Printer.PrinterManager", true)]
        public bool PrintRows(string printerAlias, string layoutName, DataRow[] rows)
        {
            return false;
        }

        [Obsolete("Use methods defined in ManagedFramework.Device.Printer.PrinterManager", true)]
        public string SelectPrint()
        {
            return null;
        }
    }
}
