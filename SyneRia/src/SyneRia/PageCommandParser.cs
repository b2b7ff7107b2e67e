using System;
using System.Collections.Generic;
using System.Data;
using Log;
using ManagedFramework.Device.Printer;
using ManagedFramework.Device.Printer.Command;
using ManagedFramework.Device.Printer.Field;
using ManagedFramework.Utility;
using ICommand = ManagedFramework.Device.Printer.Command.ICommand;

namespace SyneRia
{
    /// <summary>
    /// Turns the commands of a printer layout into page commands, one &lt;CMD Value="..."/&gt; element
    /// each, in the codes of the LayoutV2 commands, which NetPrintComponent prints:
    /// "1T" text item: anchor (L, R, C), offset (4), font family (S, N, L), font type (1 to 8),
    ///      height, width, rotation (1 to 3), filler, place on its line (1 alone, 2 first, 3 last,
    ///      4 between), then the text;
    /// "1N" line: font family, font type, height, width, then the characters repeated along the line;
    /// "1B" barcode: type (1 ean8 to 7 itf2of5), then the data; "1L" logo: the image file;
    /// "1F" feed: the number of empty lines; "1C" cut: P or F.
    /// A command that has nothing to print gives an empty string.
    /// </summary>
    internal class PageCommandParser
    {
        public string printSingleField(ICommand item, DataRow row)
        {
            SingleField field = (SingleField)item;
            string value = getField(field.Field, row);
            // An empty value is printed only when the layout allows empty fields.
            if (!field.Empty && string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            return textItem(getAnchor(field.Justify), field.Margin, field, ' ', '1', value);
        }

        /// <summary>
        /// The left value at the left margin and the right value at the right end of one line, the
        /// separator filling the space between. Printed when the layout allows empty fields or both
        /// values have text.
        /// </summary>
        public string printDoubleField(ICommand item, DataRow row)
        {
            DoubleField field = (DoubleField)item;
            string left = getField(field.Left, row);
            string right = getField(field.Right, row);
            if (!field.Empty && (string.IsNullOrEmpty(left) || string.IsNullOrEmpty(right)))
            {
                return string.Empty;
            }
            char filler = string.IsNullOrEmpty(field.Separator) ? ' ' : field.Separator[0];
            return textItem('L', field.Margin, field, filler, '2', left) + textItem('R', 0, field, filler, '3', right);
        }

        /// <summary>
        /// The value fitted to Len characters (justified inside them), at PositionX characters from
        /// the left margin.
        /// </summary>
        public string printMobileField(ICommand item, DataRow row)
        {
            Mobile field = (Mobile)item;
            string value = getField(field.Field, row);
            if (!field.Empty && string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            if (field.Len > 0 && value.Length < field.Len)
            {
                if (field.Justify == JustifyType.Right)
                {
                    value = value.PadLeft(field.Len);
                }
                else if (field.Justify == JustifyType.Center)
                {
                    value = value.PadLeft((field.Len + value.Length) / 2).PadRight(field.Len);
                }
                else
                {
                    value = value.PadRight(field.Len);
                }
            }
            return textItem('L', field.PositionX, field, ' ', '1', value);
        }

        /// <summary>
        /// With Len set, the characters repeated to Len (a pattern already as long is kept); without,
        /// a line across the page.
        /// </summary>
        public string printLine(ICommand item)
        {
            Line line = (Line)item;
            string pattern = string.IsNullOrEmpty(line.Character) ? "-" : line.Character;
            if (line.Len > 0)
            {
                string text = pattern;
                if (pattern.Length < line.Len)
                {
                    text = string.Empty;
                    for (int n = 0; n < line.Len; n++)
                    {
                        text += pattern;
                    }
                }
                return textItem('L', line.Margin, line, ' ', '1', text);
            }
            return cmd("1N" + getFontFamily(line.Font) + getFontType(line.TypeFont) + getExpansion(line.ExpY) + getExpansion(line.ExpX) + pattern);
        }

        public string printLogo(ICommand item)
        {
            Logo logo = (Logo)item;
            if (string.IsNullOrEmpty(logo.File))
            {
                return string.Empty;
            }
            return cmd("1L" + logo.File);
        }

        public string printFeed(ICommand item)
        {
            Feed feed = (Feed)item;
            return cmd("1F" + getNumber(feed.Value).ToString().PadLeft(5));
        }

        public string printBarcode(ICommand item, DataRow row)
        {
            Barcode barcode = (Barcode)item;
            return cmd("1B" + getBarcodeType(barcode.Type) + getBarcode(barcode.FieldsList, row, barcode.Type));
        }

        public string printMobileBarcode(ICommand item, DataRow row)
        {
            MobileBarcode barcode = (MobileBarcode)item;
            return cmd("1B" + getBarcodeType(barcode.Type) + getBarcode(barcode.FieldsList, row, barcode.Type));
        }

        private static string cmd(string value)
        {
            return "<CMD Value=\"" + Xml.ConvertSpecialXmlChar(value) + "\"/>";
        }

        private static string textItem(char anchor, int offset, Attributes font, char filler, char place, string value)
        {
            return cmd("1T" + anchor + Math.Max(0, Math.Min(offset, 9999)).ToString().PadLeft(4) +
                getFontFamily(font.Font) + getFontType(font.TypeFont) + getExpansion(font.ExpY) + getExpansion(font.ExpX) +
                getRotation(font.Rotaz) + filler + place + value);
        }

        private static char getAnchor(JustifySingleFieldType justify)
        {
            switch (justify)
            {
                case JustifySingleFieldType.Right_Printer:
                case JustifySingleFieldType.Right:
                    return 'R';
                case JustifySingleFieldType.Center_Printer:
                case JustifySingleFieldType.Center:
                    return 'C';
                default:
                    return 'L';
            }
        }

        private static string getFontFamily(Font font)
        {
            switch (font)
            {
                case Font.Small:
                    return "S";
                case Font.Large:
                    return "L";
                default:
                    return "N";
            }
        }

        /// <summary>
        /// TypeFont's members stand in the order of the font type codes: Normal "1" to
        /// Cursive_Underline "8".
        /// </summary>
        private static string getFontType(TypeFont typeFont)
        {
            return ((int)typeFont + 1).ToString();
        }

        /// <summary>
        /// One digit; an expansion not set (0) prints at normal size.
        /// </summary>
        private static string getExpansion(int expansion)
        {
            return (expansion < 1 ? 1 : Math.Min(expansion, 9)).ToString();
        }

        private static string getRotation(Rotation rotation)
        {
            switch (rotation)
            {
                case Rotation.Ninety:
                    return "2";
                case Rotation.OneHundred80:
                    return "3";
                default:
                    return "1";
            }
        }

        private static string getBarcodeType(BarcodeType type)
        {
            switch (type)
            {
                case BarcodeType.Ean8:
                    return "1";
                case BarcodeType.Ean13:
                    return "2";
                case BarcodeType.Indicod:
                    return "3";
                case BarcodeType.Ean128:
                    return "4";
                case BarcodeType.Code128:
                    return "5";
                case BarcodeType.Code39:
                    return "6";
                case BarcodeType.Itf2of5:
                    return "7";
                default:
                    return "-";
            }
        }

        /// <summary>
        /// A feed count through the resource lookup; empty or not a number gives 0.
        /// </summary>
        private static int getNumber(string number)
        {
            if (string.IsNullOrEmpty(number))
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(RetrieveResource.Instance.ValidRetriveObject(number));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The text of a Text (a resource), Value (a column of the row) or DirectValue (a resource
        /// expression) field, fitted and with its appended parts; other kinds of field give an empty
        /// string.
        /// </summary>
        private static string getField(AField field, DataRow row)
        {
            if (field == null)
            {
                return string.Empty;
            }
            Type type = field.GetType();
            string value;
            if (type == typeof(Text))
            {
                if (field.Name == null)
                {
                    return string.Empty;
                }
                value = RetrieveResource.Instance.ValidRetrivePublicObject(field.Name).ToString();
            }
            else if (type == typeof(Value))
            {
                if (field.Name == null || row == null || !row.Table.Columns.Contains(field.Name))
                {
                    return string.Empty;
                }
                value = row[field.Name].ToString();
            }
            else if (type == typeof(DirectValue))
            {
                if (((DirectValue)field).Value == null)
                {
                    return string.Empty;
                }
                value = RetrieveResource.Instance.ValidRetriveObject(((DirectValue)field).Value).ToString();
            }
            else
            {
                return string.Empty;
            }
            return appendLoad(field, row, adjustField(value, field.Justify, field.Len, field.Character));
        }

        /// <summary>
        /// The barcode data: the fields of the list joined in order, each fitted for the type.
        /// </summary>
        private static string getBarcode(List<AField> fields, DataRow row, BarcodeType type)
        {
            string data = string.Empty;
            foreach (AField field in fields)
            {
                Type kind = field.GetType();
                string value;
                DecimalSeparatorType separator;
                if (kind == typeof(TextBarcode))
                {
                    if (field.Name == null)
                    {
                        continue;
                    }
                    value = RetrieveResource.Instance.ValidRetrivePublicObject(field.Name).ToString();
                    separator = ((TextBarcode)field).DecimalSeparator;
                }
                else if (kind == typeof(ValueBarcode))
                {
                    if (field.Name == null || row == null || !row.Table.Columns.Contains(field.Name))
                    {
                        continue;
                    }
                    value = row[field.Name].ToString();
                    separator = ((ValueBarcode)field).DecimalSeparator;
                }
                else if (kind == typeof(DirectValueBarcode))
                {
                    if (((DirectValueBarcode)field).Value == null)
                    {
                        continue;
                    }
                    value = RetrieveResource.Instance.ValidRetriveObject(((DirectValueBarcode)field).Value).ToString();
                    separator = ((DirectValueBarcode)field).DecimalSeparator;
                }
                else
                {
                    continue;
                }
                data += appendLoad(field, row, adjustBarcodeField(value, field.Justify, field.Len, field.Character, separator, type));
            }
            return data;
        }

        /// <summary>
        /// Fixes a value to len characters: a longer one is cut on the right, a shorter one padded
        /// (on the left when justified right) with character, or a space when none is set. len 0
        /// leaves the value as it is.
        /// </summary>
        private static string adjustField(string value, JustifySimpleType justify, int len, char character)
        {
            if (len <= 0)
            {
                return value;
            }
            if (value.Length > len)
            {
                return value.Substring(0, len);
            }
            char pad = character != 0 ? character : ' ';
            return justify == JustifySimpleType.Right ? value.PadLeft(len, pad) : value.PadRight(len, pad);
        }

        /// <summary>
        /// A barcode value: the weight's unit dropped and its decimal separator removed, or turned
        /// into a point or a comma, as the field asks (numeric symbologies always without); then
        /// fitted to len, a longer value keeping its last characters when justified right.
        /// </summary>
        private static string adjustBarcodeField(string value, JustifySimpleType justify, int len, char character, DecimalSeparatorType separator, BarcodeType type)
        {
            if (type == BarcodeType.Ean13 || type == BarcodeType.Indicod || type == BarcodeType.Ean8 || type == BarcodeType.Itf2of5)
            {
                separator = DecimalSeparatorType.Without;
            }
            if (separator == DecimalSeparatorType.Without)
            {
                value = MathStr.GetWeight(value).Replace(".", string.Empty).Replace(",", string.Empty);
            }
            else if (separator == DecimalSeparatorType.Point)
            {
                value = value.Replace(',', '.');
            }
            else if (separator == DecimalSeparatorType.Comma)
            {
                value = value.Replace('.', ',');
            }
            if (len > 0 && value.Length > len)
            {
                return justify == JustifySimpleType.Right ? value.Substring(value.Length - len) : value.Substring(0, len);
            }
            return adjustField(value, justify, len, character);
        }

        /// <summary>
        /// Adds the appended parts of a field around its value, in list order: a part placed Right
        /// goes after the value with its separator before it, any other before the value with its
        /// separator after it. An AppendResource part is a column of the row, an AppendString part a
        /// resource expression. A part that cannot be read leaves the field empty.
        /// </summary>
        private static string appendLoad(AField field, DataRow row, string value)
        {
            if (field.Append == null)
            {
                return value;
            }
            try
            {
                foreach (AAppend part in field.Append)
                {
                    if (part == null)
                    {
                        continue;
                    }
                    string text;
                    if (part is AppendResource)
                    {
                        text = row[part.Value].ToString();
                    }
                    else
                    {
                        text = RetrieveResource.Instance.ValidRetriveObject(part.Value).ToString();
                    }
                    text = adjustField(text, part.Justify, part.Len, part.Character);
                    if (part.Position == PositionType.Right)
                    {
                        value += part.Separator + text;
                    }
                    else
                    {
                        value = text + part.Separator + value;
                    }
                }
                return value;
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                return string.Empty;
            }
        }
    }
}
