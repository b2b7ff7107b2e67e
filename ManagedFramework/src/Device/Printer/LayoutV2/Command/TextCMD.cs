/*
 * Builds the command string for one text field of a LayoutV2 print layout. The constructor copies
 * the field's formatting attributes from the current XML element, then advances the reader and
 * builds an RTValue from the node that follows. GetCommand checks the enable expression, takes
 * either the live value from the data rows, cut or padded to Len, or the TestLabel in test mode,
 * and prefixes it with a fixed sequence of format codes. IsFirstItem and IsLastItem, both true by
 * default, choose the position code that ends the header.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using ManagedFramework.Logger;
using ManagedFramework;

namespace ManagedFramework.Device.Printer.LayoutV2.Command
{
    internal class TextCMD:ACommand
    {
        public bool IsFirstItem
        {
            get { return pIsFirstItem; }
            set { pIsFirstItem = value; }
        }

        public bool IsLastItem
        {
            get { return pIsLastItem; }
            set { pIsLastItem = value; }
        }

        private bool pEmpty;

        private string pAnchor = string.Empty;
        private string pOffset = string.Empty;
        private string pLen = string.Empty;
        private string pFillerChar = string.Empty;
        private string pJustify = string.Empty;
        private string pEnabled = string.Empty;
        private string pFontFamily = string.Empty;
        private string pFontType = string.Empty;
        private string pExpHeight = string.Empty;
        private string pExpWidth = string.Empty;
        private RTValue pRTvalue;
        private string pRotation = string.Empty;
        private string pTestLabel = string.Empty;
        private bool pIsFirstItem = true;
        private bool pIsLastItem = true;
        // if Empty="true", also empty values are printed; else, if Empty="false", only non-empty values
        // will be printed

        public TextCMD(string EnableFnc, System.Xml.XmlReader XmlCommand): base(EnableFnc)
        {
            pAnchor      = XmlCommand.GetAttribute("Anchor");
            pOffset      = XmlCommand.GetAttribute("Offset");
            pLen         = XmlCommand.GetAttribute("Len");
            pFillerChar  = XmlCommand.GetAttribute("FillerChar");
            pJustify     = XmlCommand.GetAttribute("Justify");
            pEnabled     = XmlCommand.GetAttribute("Enabled");
            pFontFamily  = XmlCommand.GetAttribute("FontFamily");
            pFontType    = XmlCommand.GetAttribute("FontType");
            pExpHeight   = XmlCommand.GetAttribute("ExpHeight");
            pExpWidth    = XmlCommand.GetAttribute("ExpWidth");

            string xEmptyValue = XmlCommand.GetAttribute("Empty");

            // A missing or empty attribute leaves pEmpty false; any other text goes to
            // Convert.ToBoolean, which throws FormatException for anything but true or false in
            // any letter case.
            if(!string.IsNullOrEmpty(xEmptyValue))
                pEmpty = Convert.ToBoolean(xEmptyValue);

            pRotation    = XmlCommand.GetAttribute("Rotation");
            pTestLabel   = XmlCommand.GetAttribute("TestLabel");

            // The read must come after all GetAttribute calls, because it moves the reader off
            // this element and attributes are read from the current node.
            XmlCommand.Read();                                // Go to next element
            pRTvalue = new RTValue(XmlCommand);
        }

        public override string GetCommand(DataRow[] Rows, bool test)
        {
            // A disabled field yields null rather than text, so no command is produced for it; in
            // test mode getBool returns true and every field is emitted.
            if(!getBool(pEnabled, test))
                return null;

            string xValue;

            if(!test)
                xValue = valueProcessing(Rows);
            else
                xValue = pTestLabel;

            // With Empty true, a single space replaces the missing value so the command still
            // carries text.
            if(string.IsNullOrEmpty(xValue))
            {
                if(!pEmpty)
                    return null;

                xValue = " ";   // obliged char to transit from an EmptyLine without the address written
            }

            // Every piece is appended unconditionally and in this order: anchor character, offset,
            // font family, font type, height and width expansion, rotation code, filler character,
            // position code, then the text itself.
            string xCMD = "1T";
            xCMD += getAlignment(pAnchor);                // Anchor (4)
            xCMD += getValidString(pOffset, "   0", 4);   // Offset (4)
            xCMD += getFontFamilyID(pFontFamily);         // FontFamily (2)
            xCMD += getFontTypeID(pFontType);             // FontType (2)
            xCMD += getValidString(pExpHeight, "1", 1);   // ExpHeight (1)
            xCMD += getValidString(pExpWidth, "1", 1);    // ExpWidth (1)
            xCMD += getRotation(pRotation);
            xCMD += getFiller();
            xCMD += getType();
            xCMD += xValue;

            return xCMD;
        }

        /// <summary>
        /// Encodes the field's place in a group: 1 when first and last (a lone field, the default),
        /// 2 when first only, 3 when last only, 4 when neither.
        /// </summary>
        private string getType()
        {
            if(pIsFirstItem)
            {
                if(pIsLastItem)
                    return "1";
                return "2";
            }

            if(pIsLastItem)
                return "3";
            return "4";
        }

        /// <summary>
        /// restituisce il char dell'allineamento relativo alla stringa in ingresso
        /// </summary>
        /// <param name="AlignmentEnum"></param>
        /// <returns></returns>
        private char getAlignment(string AlignmentEnum)
        {
            // Matching is exact and case-sensitive: null, empty or anything other than Right or
            // Center, such as right, gives L.
            if(string.IsNullOrEmpty(AlignmentEnum))
                return 'L';

            switch(AlignmentEnum)
            {
                case "Right":   return 'R';
                case "Center":  return 'C';
            }
            return 'L';
        }

        /// <summary>
        /// restituisce il grado di rotazione da attribuire al campo da stampare
        /// </summary>
        /// <param name="RotationEnum"></param>
        /// <returns></returns>
        private string getRotation(string RotationEnum)
        {
            // Only 0, 90 and 180 map to codes 1, 2 and 3; null, empty or any other angle, such as
            // 270, falls back to 1, the same as 0.
            if(string.IsNullOrEmpty(RotationEnum))
                return "1";

            switch(RotationEnum)
            {
                case "0"  :  return "1";
                case "90"  :  return "2";
                case "180"  :  return "3";
            }
            return "1";
        }

        /// <summary>
        /// restituisce il valore booleano contenuto nella stringa in ingresso
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool getBool(string Value, bool test)
        {
            // GetCommand passes pEnabled as Value, so the emptiness check and the lookup refer to
            // the same string: an empty attribute means enabled, otherwise the resource named by
            // it is looked up and converted with Convert.ToBoolean.
            if(test)
                return true;

            if(string.IsNullOrEmpty(pEnabled))
                   return true;

            return Convert.ToBoolean(Utility.RetrieveResource.Instance.RetrieveObject(Value));
        }

        /// <summary>
        /// restituisce il carattere di riempimento
        /// </summary>
        /// <returns></returns>
        private char getFiller()
        {
            // Only the first character of FillerChar is used; a missing or empty attribute gives a
            // space.
            if(string.IsNullOrEmpty(pFillerChar))
                return ' ';

            return pFillerChar[0];
        }

        /// <summary>
        /// valida il valore in ingresso restituendo la stringa opportunamente elaborata
        /// </summary>
        /// <param name="Rows"></param>
        /// <returns></returns>
        private string valueProcessing(DataRow[] Rows)
        {
            int d;
            char filler;

            string xValue = pRTvalue.GetValue(Rows);

            // An empty value returns unchanged, and GetCommand then applies the Empty rule to it.
            if(string.IsNullOrEmpty(xValue))
                return xValue;

            if(string.IsNullOrEmpty(pLen))
                return xValue;

            // int.Parse throws unless Len is a plain integer. Example with Len 5: ABCDEFG is cut
            // to ABCDE, and ABC with Justify Right and filler * becomes **ABC.
            d = int.Parse(pLen);

            if(xValue.Length > d)
                return xValue.Substring(0, d);    //cut tail-end characters

            if(xValue.Length == d)
                return xValue;

            filler = getFiller();

            // A missing Justify, like Left or any unrecognised value, pads on the right.
            if(string.IsNullOrEmpty(pJustify))
                return xValue.PadRight(d, filler);

            switch(pJustify)
            {
                case "Left":     return xValue.PadRight(d, filler);
                case "Right":    return xValue.PadLeft(d, filler);

                case "Center":
                    {
                        // Filler alternates sides, starting on the right, so an odd surplus lands
                        // on the right: AB to width 5 with filler - goes AB-, then -AB-, then
                        // -AB--.
                        bool a = true;

                        while(xValue.Length < d)
                        {
                            if(a)
                                xValue += filler;
                            else
                                xValue = filler + xValue;

                            a = !a;
                        }
                        
                        return xValue;
                    }
            }
            return xValue.PadRight(d, filler);
        }   // private string valueProcessing(DataRow[] Rows)
    }   // internal class TextCMD:ACommand
}   // namespace ManagedFramework.Device.Printer.LayoutV2.Command
