/*
 * Keeps a per-file record of printer layouts already checked. The record is loaded once from an
 * XML file in the custom print layout folder when the single static instance is built, and
 * StoreList writes it back. CheckedLayout compares a layout file's current creation time with the
 * stored Creation text. AddCheckedLayout records or replaces an entry and marks the list as
 * changed, so StoreList knows it has to rewrite the file. Entries are keyed by file name.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace ManagedFramework.Device.Printer
{
    internal class LayoutInfoStore
    {
        private LayoutInfoStore()
        {
            this.pChangedList = false;
            this.pTestedLayout = new Dictionary<string, LayoutInfoStore.LayoutInfo>();
            if (System.IO.File.Exists(XML_PATH))
            {
                ManagedFramework.Utility.Xml xml = new ManagedFramework.Utility.Xml();
                XmlReader xmlReader = xml.CreateFileReader(XML_PATH);
                xmlReader.MoveToContent();
                while (xmlReader.EOF == false)
                {
                    // Every node of the file is visited; only start (non-end) Layout elements
                    // create entries, and a repeated FileName keeps the first one read.
                    if ((xmlReader.Name == "Layout") && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        string fileName = xmlReader.GetAttribute("FileName");
                        if (!this.pTestedLayout.ContainsKey(fileName))
                        {
                            LayoutInfoStore.LayoutInfo info;
                            info.FileName = fileName;
                            info.PrinterModel = xmlReader.GetAttribute("PrinterModel");
                            info.LayoutName = xmlReader.GetAttribute("LayoutName");
                            info.Creation = xmlReader.GetAttribute("Creation");

                            this.pTestedLayout.Add(fileName, info);
                        }
                    }
                    xmlReader.Read();
                }
                xmlReader.Close();
                xml.Close();
            }
        }

        public void StoreList()
        {
            // Nothing is written unless AddCheckedLayout has run; the file is deleted and fully
            // rewritten from the dictionary, so entries read at startup are kept.
            if (this.pChangedList)
            {
                if (System.IO.File.Exists(XML_PATH))
                {
                    System.IO.File.Delete(XML_PATH);
                }
                XmlTextWriter writer = new XmlTextWriter(XML_PATH, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("PrinterLayoutsInfo");
                foreach (LayoutInfoStore.LayoutInfo info in this.pTestedLayout.Values)
                {
                    writer.WriteStartElement("Layout");
                    writer.WriteAttributeString("FileName", info.FileName);
                    writer.WriteAttributeString("PrinterModel", info.PrinterModel);
                    writer.WriteAttributeString("LayoutName", info.LayoutName);
                    writer.WriteAttributeString("Creation", info.Creation);
                    writer.WriteEndElement();
                }
                writer.WriteEndDocument();
                writer.Close();
                writer = null;
            }
        }

        /**
         * Check if the layout has already being checked or not.
         * True is returned if the the file produce is similar to the one saved
         * */
        public bool CheckedLayout(string fileName, string filePath)
        {
            if (this.pTestedLayout.ContainsKey(fileName))
            {
                // The creation time is compared as DateTime.ToString() text, so a match needs the
                // stored Creation to be in the same string form; any difference, or an unknown
                // file name, returns false.
                string creation = System.IO.File.GetCreationTime(filePath).ToString();
                LayoutInfoStore.LayoutInfo info = this.pTestedLayout[fileName];
                if (creation == info.Creation)
                {
                    return true;
                }
            }
            return false;
        }
        /**
         * Add a specific layout to the stored list
         * */
        public void AddCheckedLayout(string LayoutName, string FileName, string Creation)
        {
            LayoutInfoStore.LayoutInfo info;
            info = new LayoutInfoStore.LayoutInfo();
            info.LayoutName = LayoutName;
            // This path always stores an empty PrinterModel; only entries read from the XML carry
            // a model.
            info.PrinterModel = string.Empty;
            info.FileName = FileName;
            info.Creation = Creation;

            if (!this.pTestedLayout.ContainsKey(FileName))
            {
                this.pTestedLayout.Add(FileName, info);
            }
            else
            {
                this.pTestedLayout[FileName] = info;
            }

            this.pChangedList = true;
        }

        /// <summary>
        /// This is an instance field initializer, so it is set before the private constructor body
        /// reads it; the path is the custom print layout folder plus a fixed file name.
        /// </summary>
        private string XML_PATH = Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + @"\StoreXmlLayouts.xml";

        private static readonly LayoutInfoStore instance;
        private Dictionary<string, LayoutInfoStore.LayoutInfo> pTestedLayout;
        private bool pChangedList;

        /// <summary>
        /// The static constructor builds the single instance, so the XML is read the first time the
        /// type is used.
        /// </summary>
        static LayoutInfoStore()
        {
            instance = new LayoutInfoStore();
        }

        public static LayoutInfoStore Instance
        {
            get
            {
                return instance;
            }
        }

        private struct LayoutInfo
        {
            public string FileName;
            public string PrinterModel;
            public string LayoutName;
            public string Creation;
        }
    }

}
