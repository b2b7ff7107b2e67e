/*
 * Builds a printer command string for a line from attributes of an XML layout element: the
 * constructor captures five attributes, and GetCommand joins "1N" with codes the base-class
 * helpers derive from them, in a fixed order.
 */
using System;
using System.Xml;
using System.Data;

namespace ManagedFramework.Device.Printer.LayoutV2.Command
{
    class LineCMD : ACommand
    {
        private string pChars = String.Empty;
        private string pFontFamily = String.Empty;
        private string pFontType = String.Empty;
        private string pExpHeight = String.Empty;
        private string pExpWidth = String.Empty;

        public LineCMD(string EnableFnc, XmlReader XmlCommand) : base(EnableFnc)
        {
            // XmlReader.GetAttribute returns null for an absent attribute, so these fields can
            // become null instead of empty.
            this.pChars = XmlCommand.GetAttribute("Chars");
            this.pFontFamily = XmlCommand.GetAttribute("FontFamily");
            this.pFontType = XmlCommand.GetAttribute("FontType");

            this.pExpHeight = XmlCommand.GetAttribute("ExpHeight");
            this.pExpWidth = XmlCommand.GetAttribute("ExpWidth");
        }

        override public string GetCommand(DataRow[] Rows, bool test)
        {
            string commands = "1N";

            commands += getFontFamilyID(this.pFontFamily);
            commands += getFontTypeID(this.pFontType);
            commands += getValidString(this.pExpHeight, "1", 1);
            commands += getValidString(this.pExpWidth, "1", 1);
            commands += getValidString(this.pChars, "-", 1);

            return commands;
        }
    }
}
