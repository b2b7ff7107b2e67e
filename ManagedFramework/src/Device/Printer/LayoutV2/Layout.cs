/*
 * Loads a printer layout from an XML file into page settings and an ordered list of typed
 * commands, then renders those commands into CMD elements for a data set. Load must run before
 * GetCommands, since the command list is empty until then. Load fills the page header fields,
 * scans for an optional PageSetup, and reads every Command element into a matching command object.
 * GetCommands then walks that list in file order, asks each enabled command for its output against
 * the given rows, and appends the results to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using System.Data;
using ManagedFramework.Utility;
using ManagedFramework.Device.Printer.LayoutV2.Command;

namespace ManagedFramework.Device.Printer.LayoutV2
{
    class Layout
    {
        #region Properties

        public string Name
        {
            get { return pName; }
        }

        public bool IsLoaded
        {
            get { return pIsLoaded; }
        }

        public string FilePath
        {
            get { return pFilePath; }
        }

        public string Version
        {
            get { return pVersion; }
        }

        public string Description
        {
            get { return pDescription; }
        }

        public string OptimalWidth
        {
            get { return pOptimalWidth; }
        }

        public int MarginTop
        {
            get { return pMarginTop; }
        }

        public int MarginLeft
        {
            get { return pMarginLeft; }
        }

        public int MarginRight
        {
            get { return pMarginRight; }
        }

        public int MarginBottom
        {
            get { return pMarginBottom; }
        }

        public string Orientation
        {
            get { return pOrientation; }
        }
        #endregion

        #region Attributes

        private string pName; //File name without extension
        private bool pIsLoaded; //True If layout was already loaded, false otherwise
        private string pFilePath; 
        private string pVersion;
        private string pDescription;
        private string pOptimalWidth;
        /// <summary>
        /// Margin and orientation defaults apply when PageSetup is absent or omits an attribute;
        /// Load does not restore them, so a reload keeps values from an earlier load for attributes
        /// the file no longer sets.
        /// </summary>
        private int pMarginLeft = 60;
        private int pMarginRight = 60;
        private int pMarginTop = 10; 
        private int pMarginBottom = 10;
        private string pOrientation = "Portrait";
        private List<ACommand> pCmdList; //Command list

        #endregion

        #region Operations

        public Layout(string FileName, string FilePath)
        {
            pName = FileName;
            pFilePath = FilePath;
            // Only set to true at the end of a Load that completes.
            pIsLoaded = false;
            pCmdList = new List<ACommand>();
        }

        public void Load()
        {
            // Clearing first lets Load run again without duplicating commands.
            pCmdList.Clear();
            Xml xmlDoc = new Xml();
            XmlReader reader = xmlDoc.CreateFileReader(this.pFilePath);
            reader.MoveToContent();
            if (reader.LocalName != "Layout")
            {
                // Positions the reader on the Layout element when the document starts with
                // something else, so the header attributes below are read from it.
                reader.ReadToFollowing("Layout");
            }

            pVersion = reader.GetAttribute("Version");
            pDescription = reader.GetAttribute("Description");
            pOptimalWidth = reader.GetAttribute("OptimalWidth");

            //Read page setup
            reader.Read();//move to next element
            // Stops at PageSetup, or gives up at the first Command, a $EndSearchNode$ node or end
            // of file, so a layout without PageSetup keeps the defaults.
            while ((reader.LocalName != "PageSetup") && 
                    (reader.LocalName != "Command") &&
                    (reader.LocalName != "$EndSearchNode$") &&
                    !reader.EOF)
            {//If we don't find the page setup node. So just exit    
                reader.Read();
            }

            if (reader.LocalName == "PageSetup")
            {
                if (!String.IsNullOrEmpty(reader.GetAttribute("TopMargin")))
                {
                    // int.Parse throws FormatException for a non-integer margin, aborting the load
                    // before pIsLoaded is set.
                    pMarginTop = int.Parse(reader.GetAttribute("TopMargin"));
                }

                if (!String.IsNullOrEmpty(reader.GetAttribute("BottomMargin")))
                {
                    pMarginBottom = int.Parse(reader.GetAttribute("BottomMargin"));
                }

                if (!String.IsNullOrEmpty(reader.GetAttribute("LeftMargin")))
                {
                    pMarginLeft = int.Parse(reader.GetAttribute("LeftMargin"));
                }

                if (!String.IsNullOrEmpty(reader.GetAttribute("RightMargin")))
                {
                    pMarginRight = int.Parse(reader.GetAttribute("RightMargin"));
                }

                if (!String.IsNullOrEmpty(reader.GetAttribute("Orientation")))
                {
                    pOrientation = reader.GetAttribute("Orientation");
                }
            }

            //Read the command list
            reader.ReadToFollowing("Command");

            //Parse the commands
            while (reader.Name == "Command")
            {
                string enabled = reader.GetAttribute("Enabled");
                // Moves onto the Command's first child, whose name selects the command type.
                reader.Read();

                //Output case
                switch (reader.LocalName)
                {
                    //Text
                    case "Text":

                        //Fetch all of the consecutive text elements
                        for (int j = 0; reader.LocalName == "Text"; j++)
                        {
                            TextCMD cmd1 = new TextCMD(enabled, reader);
                            //Need to check if it is the first item
                            if (j == 0)
                            { cmd1.IsFirstItem = true; }
                            else
                            { cmd1.IsFirstItem = false; }

                            reader.Read();
                            //Find next element
                            while ((reader.NodeType != XmlNodeType.Element) && (reader.LocalName != "CommandsList"))
                            {
                                reader.Read();
                            }

                            //Check if is the last
                            if (reader.LocalName == "Text")
                            { cmd1.IsLastItem = false; }
                            else
                            { cmd1.IsLastItem = true; }
                            pCmdList.Add(cmd1);
                        }

                        break;

                    //Line command case
                    case "Line":
                            LineCMD cmd2 = new LineCMD(enabled,reader);
                            pCmdList.Add(cmd2);
                            // Jumps to the next Command start; if none remains the reader reaches
                            // end of file and the outer loop ends.
                            reader.ReadToFollowing("Command");
                        break;

                    //Barcode command case
                    case "Barcode":
                        BarcodeCMD cmd3 = new BarcodeCMD(enabled, reader);
                        pCmdList.Add(cmd3);
                        reader.ReadToFollowing("Command");

                        break;

                    //Logo command case
                    case "Logo":
                        LogoCMD cmd4 = new LogoCMD(enabled, reader);
                        pCmdList.Add(cmd4);
                        reader.ReadToFollowing("Command");

                        break;

                    //Feed command case
                    case "Feed":
                        FeedCMD cmd5 = new FeedCMD(enabled, reader);
                        pCmdList.Add(cmd5);
                         reader.ReadToFollowing("Command");

                        break;

                    //Cut command case
                    case "Cut":
                        CutCMD cmd6 = new CutCMD(enabled, reader);
                        pCmdList.Add(cmd6);
                        reader.ReadToFollowing("Command");

                        break;

                    default:
                        // Unknown command types are skipped instead of failing the load.
                        reader.ReadToFollowing("Command");
                        break;
                }
            }

            reader.Close();
            xmlDoc.Close();
            pIsLoaded = true;
        }

        public void GetCommands(ref List<string> CmdList, DataRow[] Rows)
        {
            this.GetCommands(ref CmdList, Rows, false);
        }

        /// <summary>
        /// With test set, disabled commands are included too, and each command receives the flag to
        /// shape its output. Empty or null outputs are dropped, and each remaining value has XML
        /// special characters converted before being wrapped in a CMD element.
        /// </summary>
        public void GetCommands(ref List<string> CmdList, DataRow[] Rows, bool test)
        {
            foreach (ACommand command in pCmdList) {
                if (test || command.Enabled) {
                    string value = command.GetCommand(Rows,test);
                    if (!string.IsNullOrEmpty(value)) {
                        CmdList.Add("<CMD Value=\"" + Xml.ConvertSpecialXmlChar(value) + "\"/>");
                    }
                }
            }
        }

        #endregion


    }
}
