/*
 * Builds the XML Item fragments that describe one printed element each: text fields, lines, logos,
 * feeds, cuts and barcodes. Each public print method casts the ICommand to its concrete type and
 * gets the field text through getField or getBarcode. These read a DataRow column or a
 * RetrieveResource lookup, pad or truncate the value, and attach any configured Append pieces. The
 * helper methods then turn enum settings into attribute strings. Every fragment carries the
 * NEWPRINT command name taken from NativePrinterDriver. The only shared field is the space placed
 * between attributes.
 */
using Log;
using ManagedFramework.Device.Printer.Command;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ManagedFramework.Device.Printer.NativePrinter
{
    sealed class NativePrinterParser
    {
        public NativePrinterParser()
        {
        }

        public enum BarcodeModel
        {
            CODE128,
            INDICOD_EAN13,
            EAN13,
            EAN8,
            CODE39,
            ITF2of5
        }

        /// <summary>
        /// Placed between every pair of XML attributes in the fragments below.
        /// </summary>
        private string spazio = " ";

        /// <summary>
        /// getBarcode passes the barcode digits in through this buffer and takes the builder's
        /// contents afterwards as the final data. Anything the native code writes into the buffer
        /// therefore becomes the printed barcode.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NativeCore.dll")]
        public static extern int CB_ChecksumIndicod(StringBuilder buffer);

        /// <summary>
        /// Normal, Small and Large map to FontA, FontB and FontC; any other value falls back to
        /// FontA.
        /// </summary>
        private string getFont(Font font)
        {
            switch (font)
            {
                case Font.Normal:
                    return "FontA";
                case Font.Small:
                    return "FontB";
                case Font.Large:
                    return "FontC";
                default:
                    return "FontA";
            }
        }

        /// <summary>
        /// Each TypeFont member is written under its own name; unlisted values become Normal.
        /// </summary>
        private string getTypeFont(TypeFont typeFont)
        {
            switch (typeFont)
            {
                case TypeFont.Normal:
                    return "Normal";
                case TypeFont.Compress:
                    return "Compress";
                case TypeFont.DoubleBeat:
                    return "DoubleBeat";
                case TypeFont.Cursive:
                    return "Cursive";
                case TypeFont.Underline:
                    return "Underline";
                case TypeFont.DoubleBeat_Cursive:
                    return "DoubleBeat_Cursive";
                case TypeFont.DoubleBeat_Underline:
                    return "DoubleBeat_Underline";
                case TypeFont.Cursive_Underline:
                    return "Cursive_Underline";
                default:
                    return "Normal";
            }
        }

        /// <summary>
        /// Rotation is written in degrees; an unlisted value becomes "0".
        /// </summary>
        private string getRotation(Rotation rotation)
        {
            switch (rotation)
            {
                case Rotation.Zero:
                    return "0";
                case Rotation.Ninety:
                    return "90";
                case Rotation.OneHundred80:
                    return "180";

                default:
                    return "0";
            }
        }

        private string getJustify(JustifyType justify)
        {
            switch (justify)
            {
                case JustifyType.Left:
                    return "Left";
                case JustifyType.Right:
                    return "Right";
                case JustifyType.Center:
                    return "Center";
                default:
                    return "Left";
            }
        }

        /// <summary>
        /// The printer-relative variants and the plain ones are both passed through by name, so the
        /// printer sees two distinct justify families; anything else becomes Left.
        /// </summary>
        private string getJustifySingleField(JustifySingleFieldType justify)
        {
            switch (justify)
            {
                case JustifySingleFieldType.Left_Printer:
                    return "Left_Printer";
                case JustifySingleFieldType.Right_Printer:
                    return "Right_Printer";
                case JustifySingleFieldType.Center_Printer:
                    return "Center_Printer";

                case JustifySingleFieldType.Left:
                    return "Left";
                case JustifySingleFieldType.Right:
                    return "Right";
                case JustifySingleFieldType.Center:
                    return "Center";
                default:
                    return "Left";
            }
        }
        /// <summary>
        /// Indicod is sent as "indicod_ean13", and any unlisted type falls back to "ean13".
        /// </summary>
        private string getBarcodeType(BarcodeType type)
        {
            switch (type)
            {
                case BarcodeType.Ean8:
                    return "ean8";
                case BarcodeType.Ean13:
                    return "ean13";
                case BarcodeType.Indicod:
                    return "indicod_ean13";
                case BarcodeType.Ean128:
                    return "ean128";
                case BarcodeType.Code128:
                    return "code128";
                case BarcodeType.Code39:
                    return "code39";
                case BarcodeType.Itf2of5:
                    return "itf2of5";
                default:
                    return "ean13";
            }
        }

        /// <summary>
        /// An unlisted HRI value falls back to the same text as down.
        /// </summary>
        private string getBarcodeHRI(HRIType type)
        {
            switch (type)
            {
                case HRIType.no:
                    return "no";
                case HRIType.down:
                    return "sotto";
                case HRIType.up:
                    return "sopra";
                case HRIType.both:
                    return "sotto_sopra";
                default:
                    return "sotto";
            }
        }

        /// <summary>
        /// Walks the field's Append list in order, skipping null entries. An AppendResource reads
        /// the row column it names; every other entry goes through the AppendString overload. Each
        /// piece is padded or truncated by its own Len, Justify and Character. Any exception,
        /// including a null Append list, is logged and blanks the whole field.
        /// </summary>
        private string appendLoad(ManagedFramework.Device.Printer.Field.AField value, DataRow row, string bufferMain)
        {
            var buffer = bufferMain;
            string valueBuffer = string.Empty;
            PositionType position;
            bool is_appended = false;

            try
            {
                for (int index = 0; index <= value.Append.Count - 1; index++)
                {
                    if (value.Append[index] != null)
                    {
                        is_appended = true;
                        string separator = value.Append[index].Separator;

                        // The check compares exact types, so a subclass of AppendResource takes
                        // the AppendString branch.
                        if (value.Append[index].GetType() == typeof(ManagedFramework.Device.Printer.Field.AppendResource))
                        {
                            ManagedFramework.Device.Printer.Field.AppendResource txt = (ManagedFramework.Device.Printer.Field.AppendResource)value.Append[index];
                            // The row column named by the resource is read as text, as the main
                            // value is, so a DBNull column appends an empty string.
                            valueBuffer = row[txt.Value].ToString();
                            valueBuffer = adjustField(valueBuffer, txt.Justify, txt.Len, txt.Character);
                            position = txt.Position;
                        }
                        else
                        {
                            // Entries that are neither AppendResource nor AppendString fail the
                            // cast there, and the catch below turns the field into an empty
                            // string.
                            position = appendLoad(value, ref valueBuffer, index);
                        }

                        // Right appends the separator and then the piece; every other position
                        // prepends the piece and then the separator. Each prepend goes to index 0,
                        // so later left pieces land in front of earlier ones. Example: main "10"
                        // with left pieces "X" then "Y", separator "-", gives "X-10" and then
                        // "Y-X-10".
                        if (position == PositionType.Right)
                        {
                            buffer += separator + valueBuffer;
                        }
                        else
                        {
                            buffer = buffer.Insert(0, valueBuffer + separator);
                        }
                    }
                }
                if (!is_appended)
                {
                    return bufferMain;
                }
                return buffer;
            }
            catch (System.Exception ex)
            {
                // Logging and returning empty means one bad append drops only this field and does
                // not stop the rest of the print from being composed.
                LogFile.StoreError(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Resolves the AppendString value through RetrieveResource, adjusts it to its Len, and
        /// hands the text back through the ref parameter. The caller uses the returned position to
        /// decide where the piece goes.
        /// </summary>
        private PositionType appendLoad(ManagedFramework.Device.Printer.Field.AField value, ref string valueBuffer, int index)
        {
            ManagedFramework.Device.Printer.Field.AppendString txt = (ManagedFramework.Device.Printer.Field.AppendString)value.Append[index];
            valueBuffer = Utility.RetrieveResource.Instance.ValidRetriveObject(txt.Value).ToString();

            valueBuffer = adjustField(valueBuffer, txt.Justify, txt.Len, txt.Character);

            return txt.Position;
        }

        /// <summary>
        /// A len of 0 leaves the text unchanged. Longer text keeps its first len characters.
        /// Shorter or equal text is padded with the configured character, or with a space when that
        /// is '\0': on the left for Right justification, otherwise on the right. Example: "42", len
        /// 5, '0', Right gives "00042"; "ABCDEFG", len 3 gives "ABC".
        /// </summary>
        private string adjustField(string buffer, JustifySimpleType justify, int len, char character)
        {
            if (len != 0)
            {
                if (len < buffer.Length)
                {
                    buffer = buffer.Substring(0, len);
                }
                else
                {
                    char space = ' ';
                    if (character != 0)
                    {
                        space = character;
                    }

                    if (justify == JustifySimpleType.Right)
                    {
                        buffer = buffer.PadLeft(len, space);
                    }
                    else
                    {
                        buffer = buffer.PadRight(len, space);
                    }
                }
            }

            return buffer;
        }

        /// <summary>
        /// A Text field's Name is resolved among public resources with ValidRetrivePublicObject.
        /// The value is adjusted and then gets its appends. A null Name yields an empty string and
        /// skips the appends.
        /// </summary>
        private string textLoad(ManagedFramework.Device.Printer.Field.AField txt, DataRow row)
        {
            string valueBuffer = string.Empty;
            ManagedFramework.Device.Printer.Field.Text text = (ManagedFramework.Device.Printer.Field.Text)txt;

            if (text.Name != null)
            {
                valueBuffer = Utility.RetrieveResource.Instance.ValidRetrivePublicObject(text.Name).ToString();

                valueBuffer = adjustField(valueBuffer, text.Justify, text.Len, text.Character);

                valueBuffer = appendLoad(txt, row, valueBuffer);
            }

            return valueBuffer;
        }

        /// <summary>
        /// A null Name or a column the row's table does not have yields an empty string rather than
        /// an exception. A DBNull cell becomes "" and is still padded to Len.
        /// </summary>
        private string valueLoad(ManagedFramework.Device.Printer.Field.AField val, DataRow row)
        {
            ManagedFramework.Device.Printer.Field.Value value = (ManagedFramework.Device.Printer.Field.Value)val;
            if (value.Name != null && row.Table.Columns.Contains(value.Name))
            {
                string valueBuffer = adjustField((row[value.Name]).ToString(), value.Justify, value.Len, value.Character);

                valueBuffer = appendLoad(val, row, valueBuffer);

                return valueBuffer;
            }
            else return string.Empty;
        }

        /// <summary>
        /// The DirectValue text is resolved through ValidRetriveObject rather than read from the
        /// row; the row is used only by its appends.
        /// </summary>
        private string valueLoadDirect(ManagedFramework.Device.Printer.Field.AField val, DataRow row)
        {
            ManagedFramework.Device.Printer.Field.DirectValue value = (ManagedFramework.Device.Printer.Field.DirectValue)val;

            if (value.Value != null)
            {
                string valueBuffer = Utility.RetrieveResource.Instance.ValidRetriveObject(value.Value).ToString();

                valueBuffer = adjustField(valueBuffer, value.Justify, value.Len, value.Character);

                valueBuffer = appendLoad(val, row, valueBuffer);

                return valueBuffer;
            }
            else return string.Empty;
        }

        /// <summary>
        /// Ean13, Indicod, Ean8 and Itf2of5 count as numeric; Code128, Ean128 and Code39 keep their
        /// configured decimal separator handling.
        /// </summary>
        private bool isNumericBarcode(BarcodeType type)
        {
            if (type == BarcodeType.Ean13 || type == BarcodeType.Indicod || type == BarcodeType.Ean8 || type == BarcodeType.Itf2of5)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Numeric barcode types always use the Without separator rule, whatever is configured.
        /// </summary>
        private string AdjustBarcodeField(string buffer, JustifySimpleType justify, int len, char character, DecimalSeparatorType separator, BarcodeType type)
        {
            if (isNumericBarcode(type))
                separator = DecimalSeparatorType.Without;

            if (separator == DecimalSeparatorType.Without)
            {
                // The text first goes through MathStr.GetWeight, and then one kind of decimal mark
                // is removed. Dots win: if any dot is present only the dots are removed, otherwise
                // all commas are.
                buffer = Utility.MathStr.GetWeight(buffer);
                if (buffer.IndexOf('.') != -1)
                {
                    buffer = buffer.Replace(".", "");
                }
                else if (buffer.IndexOf(',') != -1)
                {
                    buffer = buffer.Replace(",", "");
                }
                buffer.Insert(0, character.ToString());
            }
            else if (separator == DecimalSeparatorType.Point)
            {
                if (buffer.IndexOf(',') != -1)
                {
                    buffer = buffer.Replace(",", ".");
                }
            }
            else if (separator == DecimalSeparatorType.Comma)
            {
                if (buffer.IndexOf('.') != -1)
                {
                    buffer = buffer.Replace(".", ",");
                }
            }

            // Truncation here depends on justification, unlike adjustField. Right keeps the last
            // len characters and other justifications keep the first. Example: "1234567" with len
            // 5 gives "34567" for Right and "12345" otherwise.
            if (len != 0)
            {
                if (len < buffer.Length)
                {
                    if (justify == JustifySimpleType.Right)
                    {
                        buffer = buffer.Remove(0, buffer.Length - len);
                    }
                    else
                    {
                        buffer = buffer.Remove(len, buffer.Length - len);
                    }
                }
                else
                {
                    // Values no longer than len are padded with the configured character (a space
                    // when none is configured), on the left for Right justification and on the
                    // right otherwise.
                    if (character.ToString() != null)
                    {
                        if (justify == JustifySimpleType.Right)
                        {
                            buffer = buffer.PadLeft(len, character != 0 ? character : ' ');
                        }
                        else
                        {
                            buffer = buffer.PadRight(len, character != 0 ? character : ' ');
                        }
                    }
                }
            }

            return buffer;
        }


        /// <summary>
        /// Works like textLoad, but the value goes through AdjustBarcodeField, so the barcode type
        /// controls decimal separator handling before padding.
        /// </summary>
        private string textLoadBarcode(ManagedFramework.Device.Printer.Field.AField txt, DataRow row, BarcodeType type)
        {
            string valueBuffer = string.Empty;
            ManagedFramework.Device.Printer.Field.TextBarcode text = (ManagedFramework.Device.Printer.Field.TextBarcode)txt;

            if (text.Name != null)
            {
                valueBuffer = Utility.RetrieveResource.Instance.ValidRetrivePublicObject(text.Name).ToString();
                if (valueBuffer == null)
                {
                    valueBuffer = text.Name;
                }
                valueBuffer = AdjustBarcodeField(valueBuffer, text.Justify, text.Len, text.Character, text.DecimalSeparator, type);

                valueBuffer = appendLoad(txt, row, valueBuffer);
            }

            return valueBuffer;
        }

        /// <summary>
        /// Works like valueLoad, with barcode adjustment; a missing column or null Name yields an
        /// empty string, which adds nothing to the concatenated barcode.
        /// </summary>
        private string valueLoadBarcode(ManagedFramework.Device.Printer.Field.AField val, DataRow row, BarcodeType type)
        {
            ManagedFramework.Device.Printer.Field.ValueBarcode value = (ManagedFramework.Device.Printer.Field.ValueBarcode)val;

            if (value.Name != null && (row.Table.Columns.Contains(value.Name)))
            {
                string valueBuffer = AdjustBarcodeField((row[value.Name]).ToString(), value.Justify, value.Len, value.Character, value.DecimalSeparator, type);

                valueBuffer = appendLoad(val, row, valueBuffer);

                return valueBuffer;
            }
            else return string.Empty;
        }

        /// <summary>
        /// Works like valueLoadDirect, with barcode adjustment applied before the appends.
        /// </summary>
        private string valueLoadBarcodeDirect(ManagedFramework.Device.Printer.Field.AField val, DataRow row, BarcodeType type)
        {
            ManagedFramework.Device.Printer.Field.DirectValueBarcode value = (ManagedFramework.Device.Printer.Field.DirectValueBarcode)val;

            if (value.Value != null)
            {
                string valueBuffer = Utility.RetrieveResource.Instance.ValidRetriveObject(value.Value).ToString();

                valueBuffer = AdjustBarcodeField(valueBuffer, value.Justify, value.Len, value.Character, value.DecimalSeparator, type);

                valueBuffer = appendLoad(val, row, valueBuffer);

                return valueBuffer;
            }
            else return string.Empty;
        }

        /// <summary>
        /// Chooses the loader by exact runtime type. Any other field type yields an empty string,
        /// which the Print methods treat as no data.
        /// </summary>
        private string getField(Type type, ManagedFramework.Device.Printer.Field.AField field, DataRow row)
        {
            if (type == typeof(ManagedFramework.Device.Printer.Field.Text))
            {
                return textLoad(field, row);
            }
            else if (type == typeof(ManagedFramework.Device.Printer.Field.Value))
            {
                return valueLoad(field, row);
            }
            else if (type == typeof(ManagedFramework.Device.Printer.Field.DirectValue))
            {
                return valueLoadDirect(field, row);
            }
            return string.Empty;
        }

        /// <summary>
        /// Concatenates the pieces in list order and ignores any entry type not matched below. Only
        /// the joined string goes through the Indicod checksum step. Example: a TextBarcode "80"
        /// followed by a ValueBarcode "12345" gives "8012345" before that step.
        /// </summary>
        private string getBarcode(List<ManagedFramework.Device.Printer.Field.AField> listField, DataRow row, BarcodeType type)
        {
            string valueBuffer = string.Empty;

            for (int n = 0; n <= listField.Count - 1; n++)
            {
                if (listField[n].GetType() == typeof(ManagedFramework.Device.Printer.Field.TextBarcode))
                {
                    valueBuffer += textLoadBarcode(listField[n], row, type);
                }
                else if (listField[n].GetType() == typeof(ManagedFramework.Device.Printer.Field.ValueBarcode))
                {
                    valueBuffer += valueLoadBarcode(listField[n], row, type);
                }
                else if (listField[n].GetType() == typeof(ManagedFramework.Device.Printer.Field.DirectValueBarcode))
                {
                    valueBuffer += valueLoadBarcodeDirect(listField[n], row, type);
                }
            }

            return getBarcode(type, valueBuffer);
        }

        /// <summary>
        /// Only Indicod barcodes pass through the native checksum routine; every other type is
        /// returned as built.
        /// </summary>
        private static string getBarcode(BarcodeType type, string buffer)
        {
            if (type == BarcodeType.Indicod)
            {
                StringBuilder stringBuffer = new StringBuilder(buffer);
                CB_ChecksumIndicod(stringBuffer);
                buffer = stringBuffer.ToString();
            }

            return buffer;
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the fragment is built when field.Empty is set
        /// or when both sides have text. Otherwise the result is empty and the line is left out.
        /// </summary>
        private string PrintDoubleField(DoubleField field, string leftField, string rightField)
        {
            string sb = string.Empty;
            if (field.Empty || !string.IsNullOrEmpty(leftField) && !string.IsNullOrEmpty(rightField))
            {
                // ExpY is written as Height and ExpX as Width. Both side texts are escaped with
                // ConvertSpecialXmlChar before being embedded.
                sb += "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><DoubleField Font=\"" + getFont(field.Font) + "\"" +
                spazio
                + "TypeFont=\"" + getTypeFont(field.TypeFont) + "\"" +
                spazio
                + "Height=\"" + field.ExpY + "\"" +
                spazio
                + "Width=\"" + field.ExpX + "\"" +
                spazio
                + "Rotation=\"" + getRotation(field.Rotaz) + "\"" +
                spazio
                + "Margin=\"" + field.Margin + "\"" +
                spazio
                + "Char=\"" + field.Separator + "\"><LeftField>" + Utility.Xml.ConvertSpecialXmlChar(leftField) + "</LeftField><RightField>" + Utility.Xml.ConvertSpecialXmlChar(rightField) + "</RightField></DoubleField></Item>";
            }

            return sb;
        }

        /// <summary>
        /// Emitted when field.Empty is set or the text is non-empty. xml:space="preserve" keeps the
        /// padding spaces produced by adjustField from being collapsed.
        /// </summary>
        private string PrintSingleField(SingleField field, string buffer)
        {
            string sb = string.Empty;

            if (field.Empty || !string.IsNullOrEmpty(buffer))
            {
                sb = "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><SingleField xml:space=\"preserve\"" +
                  spazio +
                  "Font=\"" + getFont(field.Font) + "\"" +
                  spazio +
                  "TypeFont=\"" + getTypeFont(field.TypeFont) + "\"" +
                  spazio +
                  "Height=\"" + field.ExpY + "\"" +
                  spazio +
                  "Width=\"" + field.ExpX + "\"" +
                  spazio +
                  "Rotation=\"" + getRotation(field.Rotaz) + "\"" +
                  spazio +
                  "Margin=\"" + field.Margin + "\"" +
                  spazio + "Justify=\"" + getJustifySingleField(field.Justify) +
                  "\"><Field>" + Utility.Xml.ConvertSpecialXmlChar(buffer) + "</Field></SingleField></Item>";
            }
            return sb;
        }

        private string PrintMobileField(ManagedFramework.Device.Printer.Field.Mobile field, string buffer)
        {
            string sb = string.Empty;
            if (field.Empty || !string.IsNullOrEmpty(buffer))
            {
                int n = 0;
                // Centering puts half the shortfall, rounded down, on the left and the rest on the
                // right. Example: Len 10 and "abcd" gives 3 spaces before and 3 after. Len 9 and
                // "abcd" gives 2 before and 3 after. Right justification pads on the left to Len.
                // Text already at least Len long is left as is.
                if (buffer.Length < field.Len)
                {
                    if (field.Justify == JustifyType.Center)
                    {
                        n = (field.Len - buffer.Length) / 2;
                        for (int k = 0; k <= n - 1; k++)
                        {
                            buffer = buffer.Insert(0, " ");
                        }

                        n = field.Len - buffer.Length;

                        for (int k = 0; k <= n - 1; k++)
                        {
                            buffer += " ";
                        }

                    }
                    else
                    {
                        for (int k = 0; k <= field.Len - 1; k++)
                        {
                            if (field.Justify == JustifyType.Left)
                            {
                                buffer += " ";
                            }
                            else if (field.Justify == JustifyType.Right)
                            {
                                buffer = buffer.PadLeft(field.Len);
                            }
                        }
                    }
                }

                // PositionX and PositionY become OffsetX and OffsetY, placing the field at an
                // explicit position.
                sb = "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><MobileField" +
                  spazio +
                  "Font=\"" + getFont(field.Font) + "\"" +
                  spazio +
                  "TypeFont=\"" + getTypeFont(field.TypeFont) + "\"" +
                  spazio +
                  "Height=\"" + field.ExpY + "\"" +
                  spazio +
                  "Width=\"" + field.ExpX + "\"" +
                  spazio +
                  "Rotation=\"" + getRotation(field.Rotaz) + "\"" +
                  spazio +
                  "Margin=\"" + field.Margin + "\"" +
                  spazio +
                  "OffsetX=\"" + field.PositionX.ToString() + "\"" +
                  spazio +
                  "OffsetY=\"" + field.PositionY.ToString() + "\"><Field>" + Utility.Xml.ConvertSpecialXmlChar(buffer) +
                  "</Field></MobileField></Item>";
            }
            return sb;
        }

        /// <summary>
        /// Always emitted, even when the data is empty. Unlike the text fields, the data goes into
        /// the element without ConvertSpecialXmlChar, so it must already be valid XML text.
        /// </summary>
        private string PrintBarcode(Barcode field, string buffer)
        {
            string sb = "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><Barcode xml:space=\"preserve\"" +
                spazio +
                "Type=\"" + getBarcodeType(field.Type) + "\"" +
                spazio +
                "HRI=\"" + getBarcodeHRI(field.HRI) + "\"" +
                spazio +
                "Height=\"" + field.Height + "\"" +
                spazio +
                "ModuleWidth=\"" + field.ModuleWidth + "\"" +
                spazio +
                "BarRatio=\"" + field.BarRatio + "\">" +
                buffer + "</Barcode></Item>";

            return sb;
        }

        /// <summary>
        /// Carries Width, Rotation, Justify and OffsetY where the plain barcode has ModuleWidth and
        /// BarRatio. The data is embedded the same unescaped way as in PrintBarcode.
        /// </summary>
        private string PrintMobileBarcode(MobileBarcode field, string buffer)
        {
            string sb = "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><MobileBarcode xml:space=\"preserve\"" +
                        spazio +
                        "Type=\"" + getBarcodeType(field.Type) + "\"" +
                        spazio +
                        "HRI=\"" + getBarcodeHRI(field.HRI) + "\"" +
                        spazio +
                        "Height=\"" + field.Height.ToString() + "\"" +
                        spazio +
                        "Width=\"" + field.Width.ToString() + "\"" +
                        spazio +
                        "Rotation=\"" + getRotation(field.Rotaz) + "\"" +
                        spazio +
                        "Justify=\"" + getJustify(field.Justify) + "\"" +
                        spazio +
                        "OffsetY=\"" + field.PositionY.ToString() + "\">" +
                        buffer + "</MobileBarcode></Item>";
            return sb;
        }

        /// <summary>
        /// The item must be a SingleField, or the cast throws InvalidCastException. The runtime
        /// type of its Field picks the loader in getField.
        /// </summary>
        public string printSingleField(ICommand item, DataRow row)
        {
            return PrintSingleField((SingleField)item,
                getField(((SingleField)item).Field.GetType(), ((SingleField)item).Field, row));
        }

        /// <summary>
        /// A Character shorter than Len is repeated Len times, so a multi-character pattern yields
        /// Len copies rather than Len characters. Example: "-" with Len 40 gives 40 dashes, while
        /// "=-" with Len 3 gives "=-=-=-". Otherwise Character is used unchanged.
        /// </summary>
        public string printLine(ICommand item)
        {
            Line line = (Line)item;
            string appoMore = string.Empty;
            string loadMore = string.Empty;
            if (line.Character.Length < line.Len)
            {
                for (int n = 0; n <= line.Len - 1; n++)
                {
                    appoMore += line.Character;
                }
            }
            else
            {
                appoMore = line.Character;
            }

            loadMore = "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\">" + "<Line" +
                spazio + "Font=\"" + getFont(line.Font) + "\"" +
                spazio +
                "TypeFont=\"" + getTypeFont(line.TypeFont) + "\"" +
                spazio +
                "Height=\"" + line.ExpY + "\"" +
                spazio +
                "Width=\"" + line.ExpX + "\"" +
                spazio +
                "Margin=\"" + line.Margin + "\"" +
                spazio +
                "Char=\"" + Utility.Xml.ConvertSpecialXmlChar(appoMore) + "\"></Line></Item>";
            return loadMore;
        }


        /// <summary>
        /// The item must be a Mobile field; its single Field is loaded through getField and then
        /// positioned by PrintMobileField.
        /// </summary>
        public string printMobileField(ICommand item, DataRow row)
        {
            return PrintMobileField((ManagedFramework.Device.Printer.Field.Mobile)item, getField(((ManagedFramework.Device.Printer.Field.Mobile)item).Field.GetType(), ((ManagedFramework.Device.Printer.Field.Mobile)item).Field, row));
        }

        /// <summary>
        /// Left and right texts are loaded independently. A missing value on either side suppresses
        /// the whole line unless the field's Empty flag is set.
        /// </summary>
        public string printDoubleField(ICommand item, DataRow row)
        {
            return PrintDoubleField((DoubleField)item,
              getField(((DoubleField)item).Left.GetType(), ((DoubleField)item).Left, row),
              getField(((DoubleField)item).Right.GetType(), ((DoubleField)item).Right, row));
        }

        /// <summary>
        /// The file name is written into the attribute as given, without ConvertSpecialXmlChar.
        /// </summary>
        public string printLogo(ICommand item)
        {
            Logo logo = (Logo)item;
            string result = "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><Logo" +
                spazio +
                "FileName=\"" + logo.File + "\"></Logo></Item>";
            return result;
        }

        /// <summary>
        /// The feed count comes from getNumber, so a missing or unreadable Value produces a
        /// Linefeed with Value 0.
        /// </summary>
        public string printFeed(ICommand item)
        {
            Feed feed = (Feed)item;
            int value = getNumber(feed.Value);
            return "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><Linefeed Value=\"" + value + "\"></Linefeed></Item>";
        }

        /// <summary>
        /// Null or empty text yields 0. So does text that RetrieveResource or Convert.ToInt32
        /// rejects, because every exception is swallowed here.
        /// </summary>
        private int getNumber(string number)
        {
            int n;
            if (!string.IsNullOrEmpty(number))
            {
                try
                {
                    n = Convert.ToInt32(Utility.RetrieveResource.Instance.ValidRetriveObject(number));
                }
                catch
                {
                    n = 0;
                }
            }
            else
            {
                return 0;
            }
            return n;
        }

        /// <summary>
        /// Full maps to CUT_FULL; every other CutType value maps to CUT_PARTIAL.
        /// </summary>
        public string printCut(ICommand item)
        {
            Cut cut = (Cut)item;
            string value = string.Empty;

            if (cut.Type == CutType.Full)
            {
                value = "CUT_FULL";
            }
            else
            {
                value = "CUT_PARTIAL";
            }

            string result = "<Item CommandName=\"" + NativePrinterDriver.GetCommand(NativePrinterDriver.CommandType.NewPrint) + "\"><Cut" + spazio + "Type=\"" + value + "\"></Cut></Item>";
            return result;
        }

        /// <summary>
        /// The barcode type is read from the item and drives both the per-field decimal handling
        /// and the Indicod checksum step.
        /// </summary>
        public string printMobileBarcode(ICommand item, DataRow row)
        {
            return PrintMobileBarcode((MobileBarcode)item,
                getBarcode(((MobileBarcode)item).FieldsList, row, ((MobileBarcode)item).Type));
        }

        /// <summary>
        /// The item's FieldsList is concatenated by getBarcode and embedded by PrintBarcode. The
        /// cast throws if the item is not a Barcode.
        /// </summary>
        public string printBarcode(ICommand item, DataRow row)
        {
            return PrintBarcode((Barcode)item,
                getBarcode(((Barcode)item).FieldsList, row, ((Barcode)item).Type));
        }
    }
}
