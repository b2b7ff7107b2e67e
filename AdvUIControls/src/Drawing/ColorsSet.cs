/*
 * Holds one colour theme in static fields and exposes them through read-only properties for
 * buttons, windows, the weight viewer, data rows, captions and text boxes. Load reads the root
 * attributes Current and Default from Configuration\Colorset.xml in
 * EnvironmentInfo.Instance.ColorsSetFolder, then parses the file named after Current. Given a
 * folder, Load first copies the theme files there and reads the named set from that copy. Setting
 * Current writes the new name back into Colorset.xml, reloads the colours from ColorsSetFolder and
 * raises CurrentColorSetChanged. Until a set is loaded, every colour is Transparent, the image is
 * null and the layout is Tile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using Resco.Controls.OutlookControls;
using Path;
using Resco.Controls.CommonControls;
using Resco.UIElements;

namespace AdvUIControls.Drawing
{
    public class ColorsSet
    {
        /// <summary>
        /// Name of the active set, taken from the Current attribute of the root element in
        /// Colorset.xml. The set's file is this name plus ".xml".
        /// </summary>
        static string pCurrent;
        static string pDefault;
        /// <summary>
        /// Stays null unless Load gets a non-empty folder. Once set, Load reads the named set from
        /// this folder instead of ColorsSetFolder.
        /// </summary>
        internal static string CustomColorsSetFolder = null;

        static public event EventHandler CurrentColorSetChanged;

        /// <summary>
        /// Sender and arguments are both null, so handlers must read the new values from the static
        /// properties.
        /// </summary>
        static void OnCurrentChanged()
        {
            if (CurrentColorSetChanged != null)
                CurrentColorSetChanged(null, null);
        }

        internal static string Current
        {
            get { return pCurrent; }
            set
            {
                // Assigning the name that is already current does nothing: no file write, no
                // reload and no event.
                if (pCurrent != value)
                {
                    XmlDocument x = new XmlDocument();
                    // With the resolver cleared, loading the file fetches no external DTDs or
                    // entities.
                    x.XmlResolver = null;
                    x.Load(EnvironmentInfo.Instance.ColorsSetFolder + "\\Configuration\\Colorset.xml");
                    ((XmlNode)x.DocumentElement).Attributes["Current"].Value = value;
                    // The new name is saved before pCurrent changes. If Save throws, the in-memory
                    // name and colours stay as they were.
                    x.Save(EnvironmentInfo.Instance.ColorsSetFolder + "\\Configuration\\Colorset.xml");
                    pCurrent = value;
                    // Reads from ColorsSetFolder even when CustomColorsSetFolder is set.
                    load(EnvironmentInfo.Instance.ColorsSetFolder + "\\" + pCurrent + ".xml");
                    // Raised only after load has replaced the fields, so handlers see the new
                    // colours.
                    OnCurrentChanged();
                }
            }
        }

        /// <summary>
        /// Colorset soubory se nenacitaji, dokud zde kodem nezavolam ColorsSet.Load()
        /// Zaroven jestlize nechci pouzit defaultni cestu "\ColorsSets", mohu predat jinou
        /// cestu voanim ColorsSet.Load(string customColorsSetFolder)
        /// </summary>
        public static bool Load()
        {
            return Load(null);
        }

        public static bool Load(string customColorsSetFolder)
        {
            if (!string.IsNullOrEmpty(customColorsSetFolder))
            {
                if (!Directory.Exists(customColorsSetFolder))
                {
                    Directory.CreateDirectory(customColorsSetFolder);
                }

                // Directory.GetFiles lists only the top level, so the Configuration subfolder is
                // not copied and Colorset.xml is still read from ColorsSetFolder. Overwrite is
                // true, so each call replaces files of the same name in the custom folder.
                foreach (string f in Directory.GetFiles(EnvironmentInfo.Instance.ColorsSetFolder))
                {
                    string Filename;
                    // The substring keeps the leading backslash. For "C:\Sets\Blue.xml" it gives
                    // "\Blue.xml", so the destination becomes customColorsSetFolder + "\Blue.xml".
                    Filename = f.Substring(f.LastIndexOf('\\'));
                    File.Copy(f, customColorsSetFolder + Filename, true);
                }

                CustomColorsSetFolder = customColorsSetFolder;
            }


            // If Colorset.xml is missing, nothing is read and the colour fields keep their earlier
            // values.
            if (File.Exists(EnvironmentInfo.Instance.ColorsSetFolder + "\\Configuration\\Colorset.xml"))
            {
                using (XmlReader x = XmlReader.Create(new StreamReader(EnvironmentInfo.Instance.ColorsSetFolder + "\\Configuration\\Colorset.xml"), new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true, CloseInput = true }))
                {
                    // MoveToContent puts the reader on the root element, so the two GetAttribute
                    // calls read the root's attributes. A missing attribute gives null, and a null
                    // Current builds a path ending in "\.xml", which load skips when no such file
                    // exists.
                    x.MoveToContent();
                    pCurrent = x.GetAttribute("Current");
                    pDefault = x.GetAttribute("Default");
                }
                if (!string.IsNullOrEmpty(CustomColorsSetFolder))
                    load(CustomColorsSetFolder + "\\" + pCurrent + ".xml");
                else
                    load(EnvironmentInfo.Instance.ColorsSetFolder + "\\" + pCurrent + ".xml");
            }
            // Returns true even when nothing was loaded. Exceptions from file access or parsing
            // propagate to the caller.
            return true;
        }

        /// <summary>
        /// Does nothing if the file does not exist. Fields it does not reach are not reset, so they
        /// keep the values of the previously loaded set.
        /// </summary>
        static void load(string fileName)
        {
            if (File.Exists(fileName))
            {
                using (XmlReader x = XmlReader.Create(new StreamReader(fileName), new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true, CloseInput = true }))
                {
                    x.MoveToContent();

                    // The reader only moves forward. Sections must come in the order Button,
                    // Window, WeightViewer, Data, Caption, TextBox, as siblings under the root. A
                    // failed search leaves the reader on the parent's end tag, so a missing or
                    // misplaced section stops every later search as well.
                    if (x.ReadToDescendant("Button"))
                    {
                        pButtonForeColor = getColor(x, "Fore");
                        pButtonBack = getColor(x, "Back");
                        pButtonBackGradientStart = getColor(x, "BackGradientStart");
                        pButtonBackGradientEnd = getColor(x, "BackGradientEnd");
                        pButtonPressedForeColor = getColor(x, "PressedFore");
                        pButtonPressedBack = getColor(x, "PressedBack");
                        pButtonPressedBackGradientStart = getColor(x, "PressedBackGradientStart");
                        pButtonPressedBackGradientEnd = getColor(x, "PressedBackGradientEnd");
                    }
                    if (x.ReadToNextSibling("Window"))
                    {
                        pWindowBack = getColor(x, "Back");
                        pWindowBackGradientStart = getColor(x, "BackGradientStart");
                        pWindowBackGradientEnd = getColor(x, "BackGradientEnd");

                        // The image and its layout come from the Window element, not from a
                        // separate section.
                        pBackgroundImage = getImage(x, "BackgroundImage");
                        pBackgroundImageLayout= getImageLayout(x, "BackgroundImageLayout");
                    }
                    if (x.ReadToNextSibling("WeightViewer"))
                    {
                        pWeightViewerForeColor = getColor(x, "Fore");
                        pWeightViewerBack = getColor(x, "Back");
                        pWeightViewerBackGradientStart = getColor(x, "BackGradientStart");
                        pWeightViewerBackGradientEnd = getColor(x, "BackGradientEnd");
                        // A missing or empty attribute means true. Any other text must be "true"
                        // or "false" (any case), or bool.Parse throws.
                        string ImageAutoTransparent = x.GetAttribute("ImageAutoTransparent");
                        if (!string.IsNullOrEmpty(ImageAutoTransparent))
                            pWeightViewerImageAutoTransparent = bool.Parse(x.GetAttribute("ImageAutoTransparent"));
                        else
                            pWeightViewerImageAutoTransparent = true;
                    }
                    if (x.ReadToNextSibling("Data"))
                    {
                        pDataForeColor = getColor(x, "Fore");
                        pDataBackColor = getColor(x, "Back");
                        pDataSelectedForeColor = getColor(x, "SelectedFore");
                        pDataSelectedBackColor = getColor(x, "SelectedBack");
                    }
                    if (x.ReadToNextSibling("Caption"))
                    {
                        pCaptionForeColor = getColor(x, "Fore");
                        pCaptionBackColor = getColor(x, "Back");
                    }
                    if (x.ReadToNextSibling("TextBox"))
                    {
                        pTextBoxForeColor = getColor(x, "Fore");
                        pTextBoxBackColor = getColor(x, "Back");
                    }
                }
            }
        }

        /// <summary>
        /// Colours are stored as one signed decimal ARGB integer. "-16777216" is 0xFF000000, opaque
        /// black, while "255" has alpha 0 and draws as transparent. A missing attribute gives
        /// Transparent. Text such as "#FF0000" makes int.Parse throw.
        /// </summary>
        static Color getColor(XmlReader reader, string attributeName)
        {
            string colorString = reader.GetAttribute(attributeName);
            if (string.IsNullOrEmpty(colorString))
                return Color.Transparent;
            else
                return Color.FromArgb(int.Parse(colorString));
        }

        /// <summary>
        /// The attribute is a file name relative to EnvironmentInfo.Instance.CustomImageFolder. Any
        /// failure while creating the bitmap yields null rather than an exception.
        /// </summary>
        static Image getImage(XmlReader reader, string attributeName)
        {
            string image = reader.GetAttribute(attributeName);
            if (string.IsNullOrEmpty(image))
                return null;
            else
                try
                {
                    return new Bitmap(EnvironmentInfo.Instance.CustomImageFolder + "\\" + image);
                }
                catch
                {
                    return null;
                }
        }

        /// <summary>
        /// Matches the enum name ignoring case. A missing or unknown value gives None.
        /// </summary>
        static ImageLayout getImageLayout(XmlReader reader, string attributeName)
        {
            string imageLayoutName = reader.GetAttribute(attributeName);
            if (string.IsNullOrEmpty(imageLayoutName))
                return ImageLayout.None;
            else
                try
                {
                    return (ImageLayout)Enum.Parse(typeof(ImageLayout), imageLayoutName, true);
                }
                catch
                {
                    return ImageLayout.None;
                }
        }

        #region Poperties

        #region Button

        /// <summary>
        /// These fields change only through load, which Load and the Current setter call. The
        /// public properties have no setters.
        /// </summary>
        static Color pButtonForeColor = Color.Transparent;
        public static Color ButtonForeColor { get { return pButtonForeColor; } }
        static Color pButtonBack = Color.Transparent;
        public static Color ButtonBack { get { return pButtonBack; } }
        static Color pButtonBackGradientStart = Color.Transparent;
        public static Color ButtonBackGradientStart { get { return pButtonBackGradientStart; } }
        static Color pButtonBackGradientEnd = Color.Transparent;
        public static Color ButtonBackGradientEnd { get { return pButtonBackGradientEnd; } }
        static Color pButtonPressedForeColor = Color.Transparent;
        public static Color ButtonPressedForeColor { get { return pButtonPressedForeColor; } }
        static Color pButtonPressedBack = Color.Transparent;
        public static Color ButtonPressedBack { get { return pButtonPressedBack; } }
        static Color pButtonPressedBackGradientStart = Color.Transparent;
        public static Color ButtonPressedBackGradientStart { get { return pButtonPressedBackGradientStart; } }
        static Color pButtonPressedBackGradientEnd = Color.Transparent;
        public static Color ButtonPressedBackGradientEnd { get { return pButtonPressedBackGradientEnd; } }

        #endregion

        #region WeightViewer

        static Color pWeightViewerForeColor = Color.Transparent;
        public static Color WeightViewerForeColor { get { return pWeightViewerForeColor; } }
        static Color pWeightViewerBack = Color.Transparent;
        public static Color WeightViewerBack { get { return pWeightViewerBack; } }
        static Color pWeightViewerBackGradientStart = Color.Transparent;
        public static Color WeightViewerBackGradientStart { get { return pWeightViewerBackGradientStart; } }
        static Color pWeightViewerBackGradientEnd = Color.Transparent;
        public static Color WeightViewerBackGradientEnd { get { return pWeightViewerBackGradientEnd; } }
        /// <summary>
        /// Starts as true, the same value load falls back to when the attribute is absent.
        /// </summary>
        static bool pWeightViewerImageAutoTransparent = true;
        public static bool WeightViewerImageAutoTransparent { get { return pWeightViewerImageAutoTransparent; } }

        #endregion

        #region Caption

        static Color pCaptionForeColor = Color.Transparent;
        public static Color CaptionForeColor { get { return pCaptionForeColor; } }
        static Color pCaptionBackColor = Color.Transparent;
        public static Color CaptionBackColor { get { return pCaptionBackColor; } }

        #endregion

        #region TextBox

        static Color pTextBoxForeColor = Color.Transparent;
        public static Color TextBoxForeColor { get { return pTextBoxForeColor; } }
        static Color pTextBoxBackColor = Color.Transparent;
        public static Color TextBoxBackColor { get { return pTextBoxBackColor; } }     
        #endregion

        #region Data

        static Color pDataForeColor = Color.Transparent;
        public static Color DataForeColor { get { return pDataForeColor; } }
        static Color pDataSelectedForeColor = Color.Transparent;
        public static Color DataSelectedForeColor { get { return pDataSelectedForeColor; } }
        static Color pDataBackColor = Color.Transparent;
        public static Color DataBackColor { get { return pDataBackColor; } }
        static Color pDataSelectedBackColor = Color.Transparent;
        public static Color DataSelectedBackColor { get { return pDataSelectedBackColor; } }

        #endregion

        #region Form

        static Color pWindowBack = Color.Transparent;
        public static Color WindowBack { get { return pWindowBack; } }
        static Color pWindowBackGradientStart = Color.Transparent;
        public static Color WindowBackGradientStart { get { return pWindowBackGradientStart; } }
        static Color pWindowBackGradientEnd = Color.Transparent;
        public static Color WindowBackGradientEnd { get { return pWindowBackGradientEnd; } }
        static Image pBackgroundImage = null;

        public static Image BackgroundImage { get { return pBackgroundImage; } }
        /// <summary>
        /// Tile applies only before a set is loaded. A loaded Window element without
        /// BackgroundImageLayout sets None.
        /// </summary>
        static ImageLayout pBackgroundImageLayout = ImageLayout.Tile;

        public static ImageLayout BackgroundImageLayout { get { return pBackgroundImageLayout; } }
       
        #endregion

        #endregion
    }
}
