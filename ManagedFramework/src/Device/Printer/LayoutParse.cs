/*
 * Reads an XML print-layout file with a forward-only XmlReader and builds a Layout that holds page
 * settings and an ordered list of printer commands. Parse first moves the reader to the Layout and
 * PrintModel elements and copies their attributes. It then walks each Command element and passes
 * the reader to one parse method per command kind: double, single and mobile fields, lines,
 * barcodes, logos, feeds and cuts. Because every parser shares that one reader, each must leave it
 * where the next step expects; the field and barcode parsers also call parseAppend to gather
 * Append children. Small lookup helpers map attribute text to enums and fall back to a default for
 * null or unknown text, while plain Convert calls turn the remaining numbers, chars and booleans.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using ManagedFramework.Device.Printer.Field;
using ManagedFramework.Device.Printer.Command;

namespace ManagedFramework.Device.Printer
{
    /// <summary>
    /// Keeps no state between calls: everything flows through the XmlReader argument and the
    /// objects being built, so the only ordering rule is the reader position each parser expects on
    /// entry.
    /// </summary>
    class LayoutParse
    {
        #region Private Function

        /// <summary>
        /// Converte la stringa passata in input in tipo FontColor. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="fontColor"></param>
        /// <returns></returns>
        private FontColor getFontColor(string fontColor)
        {
            // Uses the exact, case-sensitive match of a C# string switch; a null argument matches
            // no case and falls to default, so "black" and a missing attribute both give
            // FontColor.Black.
            switch (fontColor)
            {
                case "Black":
                    return FontColor.Black;
                case "Red":
                    return FontColor.Red;
                case "Green":
                    return FontColor.Green;
                case "Blue":
                    return FontColor.Blue;
                case "Yellow":
                    return FontColor.Yellow;
                default:
                    return FontColor.Black;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo FontFormat. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="fontFormat"></param>
        /// <returns></returns>
        private FontFormat getFontFormat(string fontFormat)
        {

            // Exact match only, and the text is not split, so a combined value such as "Bold
            // Italic" matches nothing and yields Normal, the same as a missing attribute.
            switch (fontFormat)
            {
                case "Normal":
                    return FontFormat.Normal;
                case "Bold":
                    return FontFormat.Bold;
                case "Italic":
                    return FontFormat.Italic;
                case "Underline":
                    return FontFormat.Underline;
                default:
                    return FontFormat.Normal;
            }
        }
        
        /// <summary>
        /// Converte la stringa passata in input in tipo FontName. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="fontName"></param>
        /// <returns></returns>
        private FontName getFontName(string fontName)
        {
            // The XML text for the third font contains spaces ("Times New Roman") while the enum
            // member has none; "TimesNewRoman" written without spaces falls back to Arial.
            switch (fontName)
            {
                case "Arial":
                    return FontName.Arial;
                case "Tahoma":
                    return FontName.Tahoma;
                case "Times New Roman":
                    return FontName.TimesNewRoman;
                default:
                    return FontName.Arial;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo Rotation. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="rotation"></param>
        /// <returns></returns>
        private Rotation getRotation(string rotation)
        {
            // Only the three listed angles are recognized; "270", "90.0" or a missing attribute
            // all yield Rotation.Zero.
            switch (rotation)
            {
                case "0":
                    return Rotation.Zero;
                case "90":
                    return Rotation.Ninety;
                case "180":
                    return Rotation.OneHundred80;
                default:
                    return Rotation.Zero;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in numero
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        private int getNumber(string number)
        {
            int value;
            // Null or empty text returns 0 at once, without calling the resource lookup.
            if (!String.IsNullOrEmpty(number))
            {
                try
                {
                    // The text is first passed through
                    // RetrieveResource.Instance.ValidRetriveObject and that result is converted;
                    // an exception from either step is swallowed and gives 0. Margin therefore
                    // never aborts a parse, unlike the direct Convert.ToInt32 calls used for ExpX,
                    // ExpY or Len.
                    value = Convert.ToInt32(Utility.RetrieveResource.Instance.ValidRetriveObject(number));
                }
                catch
                {
                    value = 0;
                }
            }
            else
                return 0;
            return value;
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo Font. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        private Font getFont(string font)
        {
            // Exact match; a missing or unknown Font attribute gives Font.Normal.
            switch (font)
            {
                case "Normal":
                    return Font.Normal;
                case "Small":
                    return Font.Small;
                case "Large":
                    return Font.Large;
                default:
                    return Font.Normal;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo TypeFont. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="typeFont"></param>
        /// <returns></returns>
        private TypeFont getTypeFont(string typeFont)
        {
            // Combined styles are separate enum members joined by an underscore, and the word
            // order matters: "DoubleBeat_Cursive" is recognized, while "Cursive_DoubleBeat" falls
            // back to Normal.
            switch (typeFont)
            {
                case "Normal":
                    return TypeFont.Normal;
                case "Compress":
                    return TypeFont.Compress;
                case "DoubleBeat":
                    return TypeFont.DoubleBeat;
                case "Cursive":
                    return TypeFont.Cursive;
                case "Underline":
                    return TypeFont.Underline;
                case "DoubleBeat_Cursive":
                    return TypeFont.DoubleBeat_Cursive;
                case "DoubleBeat_Underline":
                    return TypeFont.DoubleBeat_Underline;
                case "Cursive_Underline":
                    return TypeFont.Cursive_Underline;
                default:
                    return TypeFont.Normal;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo JustifyType. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="justify"></param>
        /// <returns></returns>
        private JustifyType getJustify(string justify)
        {
            // Three-way justification read from the Justify attribute of MobileField and
            // MobileBarcode elements; "Center" is accepted here but not by getJustifySimple.
            switch (justify)
            {
                case "Left":
                    return JustifyType.Left;
                case "Right":
                    return JustifyType.Right;
                case "Center":
                    return JustifyType.Center;
                default:
                    return JustifyType.Left;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo JustifySingleFieldType. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="justify"></param>
        /// <returns></returns>
        private JustifySingleFieldType getJustifySingleField(string justify)
        {
            // The "_Printer" variants are accepted only here, for the Justify attribute of the
            // SingleField element itself; the inner field's Justify goes through getJustifySimple,
            // so "Center_Printer" on the inner element would become Left.
            switch (justify)
            {
                case "Left_Printer":
                    return JustifySingleFieldType.Left_Printer;
                case "Right_Printer":
                    return JustifySingleFieldType.Right_Printer;
                case "Center_Printer":
                    return JustifySingleFieldType.Center_Printer;
                case "Left":
                    return JustifySingleFieldType.Left;
                case "Right":
                    return JustifySingleFieldType.Right;
                case "Center":
                    return JustifySingleFieldType.Center;
                default:
                    return JustifySingleFieldType.Left;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo JustifySimpleType. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="justify"></param>
        /// <returns></returns>
        private JustifySimpleType getJustifySimple(string justify)
        {
            // Only Left and Right exist; "Center" or any other text yields Left. Used for the
            // padding justification of fields and appends, and called only when the attribute is
            // present.
            switch (justify)
            {
                case "Left":
                    return JustifySimpleType.Left;
                case "Right":
                    return JustifySimpleType.Right;
                default:
                    return JustifySimpleType.Left;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo DecimalSeparatorType. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="separator"></param>
        /// <returns></returns>
        private DecimalSeparatorType getdecimalSeparator(string separator)
        {
            // Unlike the other helpers, the default is a member no listed case returns: only the
            // literal "No" gives Without, while unknown text such as ";" yields Never. Callers
            // invoke it only when a Separator attribute is present.
            switch (separator)
            {
                case "No":
                    return DecimalSeparatorType.Without;
                case ".":
                    return DecimalSeparatorType.Point;
                case ",":
                    return DecimalSeparatorType.Comma;
                default:
                    return DecimalSeparatorType.Never;
            }

        }

        /// <summary>
        /// Converte la stringa passata in input in tipo PositionType. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        private PositionType getPosition(string position)
        {
            // The default is Right, not the first case, so an append with no Position attribute is
            // placed on the right.
            switch (position)
            {
                case "Left":
                    return PositionType.Left;
                case "Right":
                    return PositionType.Right;
                default:
                    return PositionType.Right;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo BarcodeType. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        private BarcodeType getBarcodeType(string barcode)
        {
            // Names must be lower-case: "EAN8" matches nothing and yields Ean13, the default,
            // which is also what a missing Type gives. "indicod_ean13" maps to the separate
            // Indicod member.
            switch (barcode)
            {
                case "ean8":
                    return BarcodeType.Ean8;
                case "ean13":
                    return BarcodeType.Ean13;
                case "indicod_ean13":
                    return BarcodeType.Indicod;
                case "ean128":
                    return BarcodeType.Ean128;
                case "code128":
                    return BarcodeType.Code128;
                case "code39":
                    return BarcodeType.Code39;
                case "itf2of5":
                    return BarcodeType.Itf2of5;
                default:
                    return BarcodeType.Ean13;
            }
        }

        /// <summary>
        /// Converte la stringa passata in input in tipo HRIType. L'inizializzata se la stringa è nulla 
        /// o non ha dei valori corrispondenti
        /// </summary>
        /// <param name="hri"></param>
        /// <returns></returns>
        private HRIType getBarcodeHRI(string hri)
        {
            // The null or empty check must come before ToLower, which cannot be called on null;
            // both cases give down, the same as the default.
            if (String.IsNullOrEmpty(hri))
                return HRIType.down;

            // Lower-casing makes this the only case-insensitive lookup in the class; each value
            // also has an alternative spelling, so "SOTTO_SOPRA" and "down_up" both give
            // HRIType.both.
            switch (hri.ToLower())
            {
                case "no":
                    return HRIType.no;
                case "down":
                case "sotto":
                    return HRIType.down;
                case "up":
                case "sopra":
                    return HRIType.up;
                case "down_up":
                case "sotto_sopra":
                    return HRIType.both;
                default:
                    return HRIType.down;
            }
        }

        /// <summary>
        /// Legge il prossimo comando
        /// </summary>
        /// <param name="reader"></param>
        private void ReadNextCommand(XmlReader reader)
        {
            // Moves forward to the start of the next Command element anywhere after the current
            // position, skipping whatever the parser left unread in the command just handled; when
            // none is left the reader reaches end of file and the loop in Parse stops on r.EOF.
            reader.ReadToFollowing("Command");
            // If the reader is left on an end tag, one more Read steps past it.
            if (reader.NodeType == XmlNodeType.EndElement)
                reader.Read();
        }
        #endregion

        #region Parse Command e parse Field del XML

        /// <summary>
        /// Effettua la lettura dell'elemento Cut e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseCut(XmlReader reader)
        {
            ManagedFramework.Device.Printer.Command.Cut cut = new ManagedFramework.Device.Printer.Command.Cut();
            
            // Only "Partial" and "Full" set the type; any other value, or a missing attribute,
            // leaves the Type the new Cut object starts with.
            switch (reader.GetAttribute("Type"))
            {
                case "Partial":
                    cut.Type = CutType.Partial;
                    break;

                case "Full":
                    cut.Type = CutType.Full;
                    break;
            }
            // Enabled and Marker, common to every command, are copied as raw strings with no
            // conversion or check.
            cut.Enabled = reader.GetAttribute("Enabled");
            cut.Marker = reader.GetAttribute("Marker");
            return cut;
        }

        /// <summary>
        /// Effettua la lettura dell'elemento Feed e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseFeed(XmlReader reader)
        {
            ManagedFramework.Device.Printer.Command.Feed feed = new ManagedFramework.Device.Printer.Command.Feed();
            // The feed amount stays a string; no numeric conversion is made here, so bad text does
            // not fail the parse.
            feed.Value = reader.GetAttribute("Value");
            feed.Enabled = reader.GetAttribute("Enabled");
            feed.Marker = reader.GetAttribute("Marker");
            return feed;
        }
        /// <summary>
        /// Effettua la lettura dell'elemento Logo e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseLogo(XmlReader reader)
        {
            ManagedFramework.Device.Printer.Command.Logo logo = new ManagedFramework.Device.Printer.Command.Logo();
            // Every Logo attribute is copied as a raw string, so a missing attribute leaves null
            // in the property and no numeric check is made at this point.
            logo.RatioX = reader.GetAttribute("RatioX");
            logo.RatioY = reader.GetAttribute("RatioY");
            logo.PositionX = reader.GetAttribute("PositionX");
            logo.PositionY = reader.GetAttribute("PositionY");
            logo.File = reader.GetAttribute("File");
            logo.Enabled = reader.GetAttribute("Enabled");
            logo.Marker = reader.GetAttribute("Marker");


            return logo;
        }
        /// <summary>
        /// Effettua la lettura dell'elemento Barcode e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseBarcode(XmlReader reader)
        {
            // field and s are reused for every BarcodeItem; each recognized choice assigns a fresh
            // field object before any property is set.
            Barcode barcode = new Barcode();
            ManagedFramework.Device.Printer.Field.AField field = null;
            String s = String.Empty;

            // Barcode keeps its position, size and ratio attributes as raw strings, whereas
            // parseMobileBarcode converts its own to int.
            barcode.Type = getBarcodeType(reader.GetAttribute("Type"));
            barcode.Enabled = reader.GetAttribute("Enabled");
            barcode.Marker = reader.GetAttribute("Marker");
            barcode.Rotaz = getRotation(reader.GetAttribute("Rotation"));
            barcode.PositionX = reader.GetAttribute("PositionX");
            barcode.PositionY = reader.GetAttribute("PositionY");
            barcode.HRI = getBarcodeHRI(reader.GetAttribute("HRI"));
            barcode.Height = reader.GetAttribute("Height");
            barcode.ModuleWidth = reader.GetAttribute("ModuleWidth");
            barcode.BarRatio = reader.GetAttribute("BarRatio");

            // Steps from the Barcode start tag to its first child node. The loop runs only while
            // the current node is a BarcodeItem, so a Barcode with no items, or whose first child
            // node is something else, returns with an empty FieldsList.
            reader.Read();
            while ((reader.LocalName!="Barcode") && (reader.LocalName == "BarcodeItem"))
        	{
                // A self-closing BarcodeItem holds no Choice: step over it, skip non-element
                // nodes, and test the loop condition again on whatever node that reaches.
                if (reader.IsEmptyElement)
                {
                    reader.Read();
                    // Because the two tests are joined by AND, this stops at the first element of
                    // any name or at any node named Barcode, such as the closing tag.
                    while (reader.NodeType != XmlNodeType.Element &&
                            reader.LocalName != "Barcode")
                     {
                         reader.Read();
                     }
                    continue;
                }
                // ReadToDescendant searches only inside the current BarcodeItem; when no Choice
                // exists it leaves the reader on the item's end tag, so the skip loop further down
                // ends at once. An empty Choice element is also passed over with no field created.
                if (reader.ReadToDescendant("Choice") && !reader.IsEmptyElement)
                {
                    // Moves into the Choice to its first child, whose element name selects the
                    // field class below.
                    reader.Read();
                    if (reader.LocalName == "Text")
                    {
                        // A Text field carries only a Name.
                        field = new ManagedFramework.Device.Printer.Field.TextBarcode();
                        field.Name = reader.GetAttribute("Name");

                    }else if(reader.LocalName == "Value")
                    {
                        // A Value field adds a Catalog and, when present, a Separator mapped
                        // through getdecimalSeparator.
                        field = new ManagedFramework.Device.Printer.Field.ValueBarcode();
                        field.Name = reader.GetAttribute("Name");
                        ((ManagedFramework.Device.Printer.Field.ValueBarcode)field).Catalog = reader.GetAttribute("Catalog");
                        s = reader.GetAttribute("Separator");
                        if (s != null)
                        {
                            ((ManagedFramework.Device.Printer.Field.ValueBarcode)field).DecimalSeparator = getdecimalSeparator(s);
                        }
                    }
                    else if (reader.LocalName == "DirectValue")
                    {
                        // A DirectValue field holds its literal in the Value attribute and reads
                        // no Name.
                        field = new ManagedFramework.Device.Printer.Field.DirectValueBarcode();
                        ((ManagedFramework.Device.Printer.Field.DirectValueBarcode)field).Value = reader.GetAttribute("Value");
                        s = reader.GetAttribute("Separator");
                        if (s != null)
                        {
                            ((ManagedFramework.Device.Printer.Field.DirectValueBarcode)field).DecimalSeparator = getdecimalSeparator(s);
                        }
                    }
                    else if (reader.LocalName == "LookUpValue")
                    {
                        // A LookUpValue field reads Catalog, KeyCatalog and KeyName on top of
                        // Name.
                        field = new ManagedFramework.Device.Printer.Field.LookUpValueBarcode();
                        field.Name = reader.GetAttribute("Name");
                        ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).Catalog = reader.GetAttribute("Catalog");
                        ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).KeyCatalog = reader.GetAttribute("KeyCatalog");
                        ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).KeyName = reader.GetAttribute("KeyName");
                        s = reader.GetAttribute("Separator");
                        if (s != null)
                        {
                            ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).DecimalSeparator = getdecimalSeparator(s);
                        }
                    }
                    else
                    {
                        // An unrecognized child name leaves the whole BarcodeItem loop, so later
                        // items in this Barcode are not read; the barcode returned holds only the
                        // fields gathered so far, and Parse then moves on with ReadNextCommand.
                        break;
                    }

                    // Len, Justify and Character are shared by all four field kinds and read from
                    // the same child element; each one is applied only when present, so an absent
                    // attribute leaves the field's own default.
                    s = reader.GetAttribute("Len");
                    if (s != null)
                    {
                        // Convert.ToInt32 throws on text such as "ten"; nothing here catches it,
                        // so the exception leaves Parse.
                        field.Len = Convert.ToInt32(s);
                    }

                    s = reader.GetAttribute("Justify");
                    if (s != null)
                    {
                        field.Justify = getJustifySimple(s);
                    }
                    s = reader.GetAttribute("Character");
                    // Empty text is skipped along with null; Convert.ToChar needs exactly one
                    // character, so "ab" throws.
                    if (!String.IsNullOrEmpty(s))
                    {
                        field.Character =Convert.ToChar(s);
                    }

                    if (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // The reader is still on the child's start tag, and parseAppend gets that
                        // child's name ("Text", "Value" and so on) so it can tell where the Append
                        // children end.
                        field.Append = parseAppend(reader, reader.LocalName);
                        
                    }
                    // Fields are added in document order, one per recognized BarcodeItem.
                    barcode.FieldsList.Add(field);
                    // Skips to the Choice end tag, passing anything parseAppend left unread; the
                    // OR condition stops only on an end tag with exactly that name.
                    while (reader.NodeType != XmlNodeType.EndElement ||
                           reader.LocalName != "Choice")
                    {
                        reader.Read();
                    }
                }
                // Then skips to the BarcodeItem end tag; when no Choice was found the reader is
                // already there and nothing moves.
                while (reader.NodeType != XmlNodeType.EndElement ||
                       reader.LocalName != "BarcodeItem")
                {
                    reader.Read();
                }
                // Finish node
                while (reader.NodeType != XmlNodeType.Element &&
                        reader.LocalName != "Barcode")
                {
                    // Moves past the item to the next element, which the loop tests as the next
                    // BarcodeItem, or to a node named Barcode, normally its closing tag, which
                    // ends the loop.
                    reader.Read();
                }
            }

            return barcode;
        }

        /// <summary>
        /// Effettua la lettura dell'elemento MobileBarcode e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseMobileBarcode(XmlReader reader)
        {
            // Walks BarcodeItem children exactly as parseBarcode does, with "MobileBarcode" as the
            // enclosing name; only the attributes of the outer element differ.
            MobileBarcode mobilebarcode = new MobileBarcode();
            ManagedFramework.Device.Printer.Field.AField field = null;
            String s = String.Empty;

            mobilebarcode.Type = getBarcodeType(reader.GetAttribute("Type"));
            mobilebarcode.Enabled = reader.GetAttribute("Enabled");
            mobilebarcode.Marker = reader.GetAttribute("Marker");
            // Height, Width and PositionY are converted to int here: a missing attribute becomes 0
            // and non-numeric text throws out of Parse. No PositionX, ModuleWidth or BarRatio is
            // read; a three-way Justify is read through getJustify instead.
            mobilebarcode.Height =Convert.ToInt32(reader.GetAttribute("Height"));
            mobilebarcode.Width = Convert.ToInt32(reader.GetAttribute("Width"));
            mobilebarcode.HRI = getBarcodeHRI(reader.GetAttribute("HRI"));
            mobilebarcode.Rotaz = getRotation(reader.GetAttribute("Rotation"));
            mobilebarcode.Justify = getJustify(reader.GetAttribute("Justify"));
            mobilebarcode.PositionY = Convert.ToInt32(reader.GetAttribute("PositionY"));

            reader.Read();
            // Runs only while the current node is a BarcodeItem, the same rule as in parseBarcode.
            while ((reader.LocalName!="MobileBarcode") && (reader.LocalName == "BarcodeItem"))
        	{
               // A self-closing item is stepped over, then non-element nodes are skipped up to the
               // next element or a node named MobileBarcode.
               if (reader.IsEmptyElement)
                {
                    reader.Read();
                    while (reader.NodeType != XmlNodeType.Element &&
                            reader.LocalName != "MobileBarcode")
                    {
                        reader.Read();
                    }
                    continue;
                }
                // No Choice leaves the reader on the item's end tag; an empty Choice creates no
                // field.
                if (reader.ReadToDescendant("Choice") && !reader.IsEmptyElement)
                {
                    reader.Read();
                    if (reader.LocalName == "Text")
                    {
                        field = new ManagedFramework.Device.Printer.Field.TextBarcode();
                        field.Name = reader.GetAttribute("Name");

                    }else if(reader.LocalName == "Value")
                    {
                        field = new ManagedFramework.Device.Printer.Field.ValueBarcode();
                        field.Name = reader.GetAttribute("Name");
                        ((ManagedFramework.Device.Printer.Field.ValueBarcode)field).Catalog = reader.GetAttribute("Catalog");
                        s = reader.GetAttribute("Separator");
                        if (s != null)
                        {
                            ((ManagedFramework.Device.Printer.Field.ValueBarcode)field).DecimalSeparator = getdecimalSeparator(s);
                        }
                    }
                    else if (reader.LocalName == "DirectValue")
                    {
                         field = new ManagedFramework.Device.Printer.Field.DirectValueBarcode();
                        ((ManagedFramework.Device.Printer.Field.DirectValueBarcode)field).Value = reader.GetAttribute("Value");
                        s = reader.GetAttribute("Separator");
                        if (s != null)
                        {
                            ((ManagedFramework.Device.Printer.Field.DirectValueBarcode)field).DecimalSeparator = getdecimalSeparator(s);
                        }
                    }
                    else if (reader.LocalName == "LookUpValue")
                    {
                       field = new ManagedFramework.Device.Printer.Field.LookUpValueBarcode();
                        field.Name = reader.GetAttribute("Name");
                        ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).Catalog = reader.GetAttribute("Catalog");
                        ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).KeyCatalog = reader.GetAttribute("KeyCatalog");
                        ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).KeyName = reader.GetAttribute("KeyName");
                        s = reader.GetAttribute("Separator");
                        if (s != null)
                        {
                            ((ManagedFramework.Device.Printer.Field.LookUpValueBarcode)field).DecimalSeparator = getdecimalSeparator(s);
                        }
                    }
                    else
                    {
                        // As in parseBarcode, an unrecognized choice name ends the item loop
                        // early, keeping only the fields read so far.
                        break;
                    }

                    // Len, Justify and Character come from the chosen child element and are
                    // applied only when present; a bad Len or a multi-character Character throws.
                    s = reader.GetAttribute("Len");
                    if (s != null)
                    {
                        field.Len = Convert.ToInt32(s);
                    }

                    s = reader.GetAttribute("Justify");
                    if (s != null)
                    {
                        field.Justify = getJustifySimple(s);
                    }
                    s = reader.GetAttribute("Character");
                    if (!String.IsNullOrEmpty(s))
                    {
                        field.Character = Convert.ToChar(s);
                    }

                    if (reader.NodeType != XmlNodeType.EndElement)
                    {
                       // parseAppend receives the child's element name so it knows where its
                       // Append children stop.
                       field.Append = parseAppend(reader, reader.LocalName);
                    }
                    mobilebarcode.FieldsList.Add(field);
                    // Skips to the Choice end tag, then to the BarcodeItem end tag, then on to the
                    // next element or the MobileBarcode closing node.
                    while (reader.NodeType != XmlNodeType.EndElement ||
                           reader.LocalName != "Choice")
                    {
                        reader.Read();
                    }
                }
                while (reader.NodeType != XmlNodeType.EndElement ||
                       reader.LocalName != "BarcodeItem")
                {
                    reader.Read();
                }
                // Finish node
                while (reader.NodeType != XmlNodeType.Element &&
                       reader.LocalName != "MobileBarcode")
                {
                    reader.Read();
                }
            }

            return mobilebarcode;
        }

        /// <summary>
        /// Effettua la lettura dell'elemento Line e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseLine(XmlReader reader)
        {
            // A Line is a command with no child elements, so only attributes are read and the
            // reader is not advanced.
            ManagedFramework.Device.Printer.Command.Line  line= new ManagedFramework.Device.Printer.Command.Line();
            line.FontColor = getFontColor(reader.GetAttribute("FontColor"));
            line.FontFormat = getFontFormat(reader.GetAttribute("FontFormat"));
            // FontSize and both positions stay raw strings; font colour, format, size class and
            // type go through the lookup helpers and default when missing.
            line.FontSize = reader.GetAttribute("FontSize");
            line.PositionX = reader.GetAttribute("PositionX");
            line.PositionY = reader.GetAttribute("PositionY");
            line.Enabled = reader.GetAttribute("Enabled");
            line.Marker = reader.GetAttribute("Marker");
            line.Font = getFont(reader.GetAttribute("Font"));
            line.TypeFont = getTypeFont(reader.GetAttribute("TypeFont"));
            // Margin goes through getNumber and falls back to 0 on any failure, while ExpX, ExpY
            // and Len use Convert.ToInt32: missing gives 0, but an empty value such as ExpY=""
            // throws, as does non-numeric text.
            line.Margin = getNumber(reader.GetAttribute("Margin"));
            line.ExpX = Convert.ToInt32(reader.GetAttribute("ExpX"));
            line.ExpY = Convert.ToInt32(reader.GetAttribute("ExpY"));
            // The padding character is read from an attribute named "Char" rather than "Character"
            // and is kept as a string, so no single-character check is made.
            line.Character = reader.GetAttribute("Char");
            line.Len = Convert.ToInt32(reader.GetAttribute("Len"));
            return line;
        }

        /// <summary>
        /// Imposta l'append determinando anche en contato di "Choice"
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>Current node posizionato su append</returns>
        private List<AAppend> parseAppend(XmlReader reader, string nodeName)
        {
            // Declared outside the try so the catch block can put the last append's Value into its
            // message.
            AAppend append = null;
            List<AAppend> list = new List<AAppend>();
            try
            {
                // On entry the reader is on the field element named nodeName; Read moves to its
                // first child, and the loop runs while the current node is an Append.
                reader.Read();
                while ((reader.LocalName != nodeName) && (reader.LocalName == "Append"))
                {
                    // A self-closing Append has no Choice: step past it, skip non-element nodes,
                    // and test the loop again.
                    if (reader.IsEmptyElement)
                    {
                        reader.Read();
                        while (reader.NodeType != XmlNodeType.Element &&
                               reader.LocalName != nodeName)
                        {
                            reader.Read();
                        }
                        continue;
                    }
                    // The Choice inside the Append decides the append kind; without one the reader
                    // is left on the Append end tag and only the skip loops run.
                    if (reader.ReadToDescendant("Choice") && !reader.IsEmptyElement)
                    {
                        reader.Read();
                        // AppendResource also reads a Catalog; AppendString reads nothing extra.
                        // Both share the Position, Separator, Value, Len, Character and Justify
                        // attributes below.
                        switch (reader.LocalName)
                        {
                            case "AppendResource":
                                append = new AppendResource();
                                ((AppendResource)append).Catalog = reader.GetAttribute("Catalog");
                                break;
                            case "AppendString":
                                append = new AppendString();
                                break;
                        }
                        if (append != null)
                        {
                            // Position defaults to Right through getPosition when the attribute is
                            // missing; Separator and Value stay raw strings.
                            append.Position = getPosition(reader.GetAttribute("Position"));
                            append.Separator = reader.GetAttribute("Separator");
                            append.Value = reader.GetAttribute("Value");

                            string s = reader.GetAttribute("Len");
                            if (s != null)
                            {
                                // Non-numeric text makes Convert.ToInt32 throw; the catch below
                                // reports it and the method returns the appends collected before
                                // this one, so a bad Len here does not escape the way it does for
                                // fields.
                                append.Len = Convert.ToInt32(s);
                            }
                            
                            s = reader.GetAttribute("Character");
                            if (!String.IsNullOrEmpty(s))
                            {
                                // Convert.ToChar throws for more than one character, with the same
                                // catch-and-report outcome.
                                append.Character = Convert.ToChar(s);
                            }
                            
                            s = reader.GetAttribute("Justify");
                            if (s != null)
                            {
                                append.Justify = getJustifySimple(s);
                            }

                            // The append is added only after all its attributes have been read
                            // successfully.
                            list.Add(append);
                        }
                        // Skips to the Choice end tag of this append.
                        while (reader.NodeType != XmlNodeType.EndElement || reader.LocalName != "Choice")
                        {
                            reader.Read();
                        }
                    }
                    // Finish node
                        while (reader.NodeType != XmlNodeType.EndElement ||
                               reader.LocalName != "Append")
                        {
                            // Then to the Append end tag; the OR condition stops only on an end
                            // tag with exactly that name.
                            reader.Read();
                        }
                    // Finisci node                     
                        while (reader.NodeType != XmlNodeType.Element &&
                                reader.LocalName != nodeName)
                        {
                            // Then to the next element or a node named nodeName. Another Append
                            // keeps the loop going; otherwise the method returns with the reader
                            // on that node, typically the field's end tag.
                            reader.Read();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    try
                    {
                        // Wraps the failure in the framework's own Exception with category
                        // PrinterParse and detail CommandAppend, building the message from the
                        // current node name, the append value and the original message.
                        Exception uex=new Exception(ExceptionCategory.PrinterParse, ExceptionDetail.CommandAppend, reader.LocalName +" "+ append.Value+" "+ex.Message);
                        // Copies the original stack trace so the logged report points to where the
                        // parse failed, not to this throw.
                        uex.StackTrace = ex.StackTrace;
                        // Thrown only to be caught by the handler right below, so the error is
                        // written through Log.LogFile.ReportError instead of reaching the caller.
                        throw uex;
                    }
                    catch (Exception e)
                    {
                        Log.LogFile.ReportError(e);
                    }
                }
            
            // Returns the appends gathered so far: an empty list when the field has no Append
            // children or when the first one fails.
            return list;
        }

        /// <summary>
        /// Effettua la lettura dell'elemento MobileField e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseMobileField(XmlReader reader)
        {
            // A MobileField wraps exactly one inner field element; placement and font come from
            // the outer element's attributes.
            Mobile mobile=new Mobile();
            mobile.Enabled = reader.GetAttribute("Enabled");
            mobile.Marker = reader.GetAttribute("Marker");
            mobile.Font = getFont(reader.GetAttribute("Font"));
            mobile.TypeFont = getTypeFont(reader.GetAttribute("TypeFont"));
            mobile.Margin = getNumber(reader.GetAttribute("Margin"));
            // ExpX and ExpY become 0 when missing and throw on non-numeric text; Margin never
            // throws because it goes through getNumber.
            mobile.ExpX = Convert.ToInt32(reader.GetAttribute("ExpX"));
            mobile.ExpY = Convert.ToInt32(reader.GetAttribute("ExpY"));
            mobile.Rotaz = getRotation(reader.GetAttribute("Rotation"));
            mobile.Justify = getJustify(reader.GetAttribute("Justify"));
            // Positions are converted to int here, whereas SingleField keeps them as strings.
            mobile.PositionX = Convert.ToInt32(reader.GetAttribute("PositionX"));
            mobile.PositionY = Convert.ToInt32(reader.GetAttribute("PositionY"));
            // Len is read from the MobileField element itself; unlike parseSingleField, no Len,
            // Character or Justify is read from the inner field.
            mobile.Len = Convert.ToInt32(reader.GetAttribute("Len"));
            // Convert.ToBoolean gives false for a missing attribute and accepts "true" or "false"
            // in any letter case; text such as "1" or "yes" throws.
            mobile.Empty = Convert.ToBoolean(reader.GetAttribute("Empty"));

            // Steps into the children and skips non-element nodes up to the first element, which
            // should be the inner field, or to a node named MobileField.
            reader.Read();
            while (reader.NodeType != XmlNodeType.Element &&
                   reader.LocalName != "MobileField")
            {
                reader.Read();
            }
            
            // The element name selects the field class; any other name leaves Field as the new
            // Mobile object had it.
            switch(reader.LocalName)
            {
                case "Text":
                    mobile.Field = new ManagedFramework.Device.Printer.Field.Text();
                    mobile.Field.Name = reader.GetAttribute("Name");
                    break;
                case "Value":
                    mobile.Field = new ManagedFramework.Device.Printer.Field.Value();
                    mobile.Field.Name = reader.GetAttribute("Name");
                    ((ManagedFramework.Device.Printer.Field.Value)mobile.Field).Catalog = reader.GetAttribute("Catalog");
                    break;
                case "DirectValue":
                    mobile.Field = new ManagedFramework.Device.Printer.Field.DirectValue();
                    ((ManagedFramework.Device.Printer.Field.DirectValue)mobile.Field).Value = reader.GetAttribute("Value");
                    break;
                // The non-barcode LookUpValue also reads KeyValue, which the barcode variant does
                // not.
                case "LookUpValue":
                    mobile.Field = new ManagedFramework.Device.Printer.Field.LookUpValue();
                    mobile.Field.Name = reader.GetAttribute("Name");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)mobile.Field).Catalog = reader.GetAttribute("Catalog");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)mobile.Field).KeyCatalog = reader.GetAttribute("KeyCatalog");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)mobile.Field).KeyName = reader.GetAttribute("KeyName");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)mobile.Field).KeyValue = reader.GetAttribute("KeyValue");
                    break;

            }

            // The reader is still on the inner field's start tag, so its Append children are read
            // using that element's name.
            if (reader.NodeType != XmlNodeType.EndElement)
            {
                mobile.Field.Append = parseAppend(reader, reader.LocalName);
            }

            return mobile;
        }

        /// <summary>
        /// Effettua la lettura dell'elemento SingleField e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseSingleField(XmlReader reader)
        {
            // Like parseMobileField, but with a font name, string positions and printer-relative
            // justification, and it also reads Len, Character and Justify from the inner field.
            ManagedFramework.Device.Printer.Command.SingleField singlefield=new ManagedFramework.Device.Printer.Command.SingleField();
            // FontName is read only by SingleField and DoubleField; a missing value gives Arial.
            singlefield.FontName = getFontName(reader.GetAttribute("FontName"));
            singlefield.FontColor = getFontColor(reader.GetAttribute("FontColor"));
            singlefield.FontFormat = getFontFormat(reader.GetAttribute("FontFormat"));
            singlefield.FontSize = reader.GetAttribute("FontSize");
            // Positions stay raw strings, unlike the int positions of MobileField.
            singlefield.PositionX = reader.GetAttribute("PositionX");
            singlefield.PositionY = reader.GetAttribute("PositionY");
            singlefield.Enabled = reader.GetAttribute("Enabled");
            singlefield.Marker = reader.GetAttribute("Marker");
            singlefield.Font = getFont(reader.GetAttribute("Font"));
            singlefield.TypeFont = getTypeFont(reader.GetAttribute("TypeFont"));
            singlefield.Margin = getNumber(reader.GetAttribute("Margin"));
            singlefield.ExpX = Convert.ToInt32(reader.GetAttribute("ExpX"));
            singlefield.ExpY = Convert.ToInt32(reader.GetAttribute("ExpY"));
            singlefield.Rotaz = getRotation(reader.GetAttribute("Rotation"));
            // Justification of the whole SingleField, which accepts the "_Printer" variants
            // through getJustifySingleField.
            singlefield.Justify = getJustifySingleField(reader.GetAttribute("Justify"));
            // Same rule as MobileField: missing gives false and only true or false text in any
            // case is accepted.
            singlefield.Empty = Convert.ToBoolean(reader.GetAttribute("Empty"));

            // Steps to the first element child, the inner field, or to a node named SingleField.
            reader.Read();
            while (reader.NodeType != XmlNodeType.Element &&
                   reader.LocalName != "SingleField")
            {
                reader.Read();
            }

            // Each name selects the field class and its attributes; an unknown name leaves Field
            // unassigned.
            switch(reader.LocalName)
            {
                case "Text":
                    singlefield.Field = new ManagedFramework.Device.Printer.Field.Text();
                    singlefield.Field.Name = reader.GetAttribute("Name");
                    break;
                case "Value":
                    singlefield.Field = new ManagedFramework.Device.Printer.Field.Value();
                    singlefield.Field.Name = reader.GetAttribute("Name");
                    ((ManagedFramework.Device.Printer.Field.Value)singlefield.Field).Catalog = reader.GetAttribute("Catalog");
                    break;
                case "DirectValue":
                    singlefield.Field = new ManagedFramework.Device.Printer.Field.DirectValue();
                    ((ManagedFramework.Device.Printer.Field.DirectValue)singlefield.Field).Value = reader.GetAttribute("Value");
                    break;
                case "LookUpValue":
                    singlefield.Field = new ManagedFramework.Device.Printer.Field.LookUpValue();
                    singlefield.Field.Name = reader.GetAttribute("Name");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)singlefield.Field).Catalog = reader.GetAttribute("Catalog");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)singlefield.Field).KeyCatalog = reader.GetAttribute("KeyCatalog");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)singlefield.Field).KeyName = reader.GetAttribute("KeyName");
                    ((ManagedFramework.Device.Printer.Field.LookUpValue)singlefield.Field).KeyValue = reader.GetAttribute("KeyValue");
                    break;
            }

            // Len, Character and Justify are read from the inner field element and applied only
            // when present; a bad Len or a multi-character Character throws out of Parse.
            string s = reader.GetAttribute("Len");
            if (s != null)
            {
                singlefield.Field.Len = Convert.ToInt32(s);
            }

            s = reader.GetAttribute("Character");
            if (!String.IsNullOrEmpty(s))
            {
                singlefield.Field.Character = Convert.ToChar(s);
            }

            s = reader.GetAttribute("Justify");
            if (s != null)
            {
                // This is the field's own padding justification, only Left or Right, separate from
                // the SingleField's Justify read above.
                singlefield.Field.Justify = getJustifySimple(s);
            }

            if (reader.NodeType != XmlNodeType.EndElement)
            {
                // Reads the inner field's Append children, using its element name as the boundary.
                singlefield.Field.Append = parseAppend(reader, reader.LocalName);
            }

            return singlefield;
        }
        /// <summary>
        /// Effettua la lettura dell'elemento DoubleField e ne crea un'oggetto restituendolo
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ICommand parseDoubleField(XmlReader reader)
        {
            // A DoubleField holds an optional LeftField and an optional RightField, each wrapping
            // one inner field element with its own horizontal position.
            ManagedFramework.Device.Printer.Command.DoubleField doublefield=new ManagedFramework.Device.Printer.Command.DoubleField();
            doublefield.FontName = getFontName(reader.GetAttribute("FontName"));
            doublefield.FontColor = getFontColor(reader.GetAttribute("FontColor"));
            doublefield.FontFormat = getFontFormat(reader.GetAttribute("FontFormat"));
            doublefield.FontSize = reader.GetAttribute("FontSize");
            // Only PositionY is read here; each side's PositionX comes from its LeftField or
            // RightField element.
            doublefield.PositionY = reader.GetAttribute("PositionY");
            doublefield.Enabled = reader.GetAttribute("Enabled");
            doublefield.Marker = reader.GetAttribute("Marker");
            doublefield.Font = getFont(reader.GetAttribute("Font"));
            doublefield.TypeFont = getTypeFont(reader.GetAttribute("TypeFont"));
            doublefield.Margin = getNumber(reader.GetAttribute("Margin"));
            doublefield.ExpX = Convert.ToInt32(reader.GetAttribute("ExpX"));
            doublefield.ExpY = Convert.ToInt32(reader.GetAttribute("ExpY"));
            doublefield.Rotaz = getRotation(reader.GetAttribute("Rotation"));
            // Separator is kept as a raw string with no lookup.
            doublefield.Separator = reader.GetAttribute("Separator");
            doublefield.Empty = Convert.ToBoolean(reader.GetAttribute("Empty"));

            // Steps to the first element child, normally LeftField.
            reader.Read();
            while (reader.NodeType != XmlNodeType.Element &&
                   reader.LocalName != "DoubleField")
            {
                reader.Read();
            }
            
            
            // If the first element is not LeftField, the left side is not read and the same node
            // is tested as RightField below.
            if (reader.LocalName == "LeftField")
            {
                    doublefield.PositionXLeft = reader.GetAttribute("PositionX");
                    // A single Read moves to the inner element, so that element must be the very
                    // next node after the LeftField start tag for the switch to match.
                    reader.Read();
                    // Inner names carry a Left prefix; the literal form is "DirectLeftValue", not
                    // "LeftDirectValue".
                    switch (reader.LocalName)
                    {
                        case "LeftText":
                            doublefield.Left = new ManagedFramework.Device.Printer.Field.Text();
                            doublefield.Left.Name = reader.GetAttribute("Name");
                            break;
                        case "LeftValue":
                            doublefield.Left = new ManagedFramework.Device.Printer.Field.Value();
                            doublefield.Left.Name = reader.GetAttribute("Name");
                            ((ManagedFramework.Device.Printer.Field.Value)doublefield.Left).Catalog = reader.GetAttribute("Catalog");
                            break;
                        case "DirectLeftValue":
                            doublefield.Left = new ManagedFramework.Device.Printer.Field.DirectValue();
                            ((ManagedFramework.Device.Printer.Field.DirectValue)doublefield.Left).Value = reader.GetAttribute("Value");
                            break;
                        case "LeftLookUpValue":
                            doublefield.Left = new ManagedFramework.Device.Printer.Field.LookUpValue();
                            doublefield.Left.Name = reader.GetAttribute("Name");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Left).Catalog = reader.GetAttribute("Catalog");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Left).KeyCatalog = reader.GetAttribute("KeyCatalog");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Left).KeyName = reader.GetAttribute("KeyName");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Left).KeyValue = reader.GetAttribute("KeyValue");
                            break;
                    }

                    // Len, Character and Justify of the left field follow the same rules as in
                    // parseSingleField.
                    string sLeft = reader.GetAttribute("Len");
                    if (sLeft != null)
                    {
                        doublefield.Left.Len = Convert.ToInt32(sLeft);
                    }

                    sLeft = reader.GetAttribute("Character");
                    if (!string.IsNullOrEmpty(sLeft))
                    {
                        doublefield.Left.Character = Convert.ToChar(sLeft);
                    }


                    sLeft = reader.GetAttribute("Justify");
                    if (sLeft != null)
                    {
                        doublefield.Left.Justify = getJustifySimple(sLeft);
                    }

                    // Called without an end-tag check, and it leaves the reader at the next
                    // element after the Append children or at a node named like the inner element.
                    doublefield.Left.Append = parseAppend(reader, reader.LocalName);
            }

            // Moves on to the next element, expected to be RightField; if the reader already sits
            // on an element, nothing moves.
            while (reader.NodeType != XmlNodeType.Element &&
                   reader.LocalName != "DoubleField")
            {
                reader.Read();
            }

            // Any element name other than RightField leaves the right side unset.
            switch (reader.LocalName)
            {
                case "RightField":
                    doublefield.PositionXRight = reader.GetAttribute("PositionX");
                    // As on the left, one Read must land directly on the inner element.
                    reader.Read();

                    // Inner names carry a Right prefix; the literal form is "DirectRightValue".
                    switch (reader.LocalName)
                    {
                        case "RightText":
                            doublefield.Right = new ManagedFramework.Device.Printer.Field.Text();
                            doublefield.Right.Name = reader.GetAttribute("Name");
                            break;
                        case "RightValue":
                            doublefield.Right = new ManagedFramework.Device.Printer.Field.Value();
                            doublefield.Right.Name = reader.GetAttribute("Name");
                            ((ManagedFramework.Device.Printer.Field.Value)doublefield.Right).Catalog = reader.GetAttribute("Catalog");
                            break;
                        case "DirectRightValue":
                            doublefield.Right = new ManagedFramework.Device.Printer.Field.DirectValue();
                            ((ManagedFramework.Device.Printer.Field.DirectValue)doublefield.Right).Value = reader.GetAttribute("Value");
                            break;
                        case "RightLookUpValue":
                            doublefield.Right = new ManagedFramework.Device.Printer.Field.LookUpValue();
                            doublefield.Right.Name = reader.GetAttribute("Name");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Right).Catalog = reader.GetAttribute("Catalog");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Right).KeyCatalog = reader.GetAttribute("KeyCatalog");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Right).KeyName = reader.GetAttribute("KeyName");
                            ((ManagedFramework.Device.Printer.Field.LookUpValue)doublefield.Right).KeyValue = reader.GetAttribute("KeyValue");
                            break;
                    }

                    // Same Len, Character and Justify handling as the left side.
                    string sRight = reader.GetAttribute("Len");
                    if (sRight != null)
                    {
                        doublefield.Right.Len = Convert.ToInt32(sRight);
                    }

                    sRight = reader.GetAttribute("Character");
                    if (!String.IsNullOrEmpty(sRight))
                    {
                        doublefield.Right.Character = Convert.ToChar(sRight);
                    }


                    sRight = reader.GetAttribute("Justify");
                    if (sRight != null)
                    {
                        doublefield.Right.Justify = getJustifySimple(sRight);
                    }

                    // Reads the right field's Append children; after this, Parse's ReadNextCommand
                    // skips anything left in the DoubleField.
                    doublefield.Right.Append = parseAppend(reader, reader.LocalName);


                    break;
            }

            return doublefield;
        }
        #endregion

        #region Public Function
        /// <summary>
        /// Effettua il parse del file.xml passato in input
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>Ritorna il layout creato con il file.xml in input</returns>
        public Layout Parse(String fileName)
        {
            Layout layout = new Layout();

            ManagedFramework.Utility.Xml c = new ManagedFramework.Utility.Xml();
            // The reader comes from Utility.Xml's CreateFileReader for fileName and is used
            // strictly forward, so elements must appear in the order the steps below search for
            // them.
            System.Xml.XmlReader r = c.CreateFileReader(fileName);

            // MoveToContent skips the declaration, comments and whitespace to the first content
            // node, normally the root element.
            r.MoveToContent();

            // If the root is not Layout, the reader searches forward; if no Layout exists it
            // reaches end of file and every later GetAttribute returns null.
            if (r.LocalName != "Layout")
            {
                r.ReadToFollowing("Layout");
            }

            // Name is read while the reader is on Layout, before moving on to PrintModel.
            layout.Name = r.GetAttribute("Name");

            if (r.LocalName != "PrintModel")
            {
                // The rest of the page settings are read from the PrintModel element.
                r.ReadToFollowing("PrintModel");
            }

            layout.Model = r.GetAttribute("Name");

            // Only the exact lower-case "text" gives PrintType.Text; "Text" or a missing attribute
            // gives Graphic.
            if (r.GetAttribute("Type") == "text")
            {
                layout.Type = PrintType.Text;
            }
            else
            {
                layout.Type = PrintType.Graphic;
            }

            // An unrecognized or missing Paper value leaves the Layout's initial Paper unchanged.
            switch (r.GetAttribute("Paper"))
            {
                case "Tape":
                    layout.Paper = Paper.Tape;
                    break;
                case "Label":
                    layout.Paper = Paper.Label;
                    break;
                case "Ticket":
                    layout.Paper = Paper.Ticket;
                    break;
            }


            // Orientation follows the same rule: unknown text leaves the initial value.
            switch (r.GetAttribute("Orientation"))
            {
                case "Portrait":
                    layout.Orientation = Orientation.Portrait;
                    break;
                case "Landscape":
                    layout.Orientation = Orientation.Landscape;
                    break;
            }

            // Size and margins become 0 when missing and throw on non-numeric text, ending the
            // parse with an exception.
            layout.SizeX = Convert.ToInt32(r.GetAttribute("SizeX"));
            layout.SizeY = Convert.ToInt32(r.GetAttribute("SizeY"));
            // SetMargin receives its values in the order left, right, top, bottom.
            layout.SetMargin(Convert.ToInt32(r.GetAttribute("MarginLeft")), Convert.ToInt32(r.GetAttribute("MarginRight")), Convert.ToInt32(r.GetAttribute("MarginTop")), Convert.ToInt32(r.GetAttribute("MarginBottom")));

            if (r.LocalName != "CommandsList")
            {
                r.ReadToFollowing("CommandsList");
            }

            // Moves to the first Command; if there is none, the reader reaches end of file, the
            // loop below never runs, and the layout comes back with an empty command list.
            r.ReadToFollowing("Command");

            while (!r.EOF)
            {
                // Steps inside the Command and skips non-element nodes until an element is
                // reached, which should be the actual command element, or a node named
                // CommandList.
                r.Read();
                while (r.NodeType != XmlNodeType.Element &&
                       r.LocalName != "CommandList")
                {
                    r.Read();
                }

                // Dispatch on the element name; each parser expects the reader on that element's
                // start tag, and an unknown name adds no command.
                if (r.LocalName == "DoubleField")
                {
                    layout.CommandList.Add(parseDoubleField(r));
                }
                else if (r.LocalName == "SingleField")
                {
                    layout.CommandList.Add(parseSingleField(r));
                }
                else if (r.LocalName == "MobileField")
                {
                    layout.CommandList.Add(parseMobileField(r));
                }
                else if (r.LocalName == "Line")
                {
                    layout.CommandList.Add(parseLine(r));
                }
                else if (r.LocalName == "Barcode")
                {
                    layout.CommandList.Add(parseBarcode(r));
                }
                else if (r.LocalName == "MobileBarcode")
                {
                    layout.CommandList.Add(parseMobileBarcode(r));
                }
                else if (r.LocalName == "Logo")
                {
                    layout.CommandList.Add(parseLogo(r));
                }
                else if (r.LocalName == "Feed")
                {
                    layout.CommandList.Add(parseFeed(r));
                }
                else if (r.LocalName == "Cut")
                {
                    layout.CommandList.Add(parseCut(r));
                }
                // Skips whatever the parser left unread and lands on the next Command, so a parser
                // that stops partway through its element does not disturb the next one.
                ReadNextCommand(r);
            }

            // The helper is closed only after the whole command list has been read.
            c.Close();
            // FilePath and IsLoaded are set last: an exception thrown by any parser leaves Parse
            // before this point, so a layout marked as loaded is only returned after a complete
            // pass.
            layout.FilePath = fileName;
            layout.IsLoaded = true;
            return layout;
        }
        #endregion
    }
}
