/*
 * Builds a one-line, fixed-width text preview from coded item strings and records, for each
 * column, which item wrote it. Each string has an alignment code at index 2, a four-digit offset
 * at 3 to 6, size and style codes at 7 and 8, a fill character at 12 and its text from index 14.
 * The first AddItem after construction or Reset sets the font and sizes the buffers, later items
 * overwrite columns, and GetItemID maps a column back to an item index.
 */
using System;

namespace SyneRia
{
    class TextPreviewMng
    {
        /// <summary>
        ///     Text v náhledu
        /// </summary>
        private char[] pTextPreview;
        /// <summary>
        ///     Pole indexu do Items z náhledu
        /// </summary>
        private int[] pTextMap;
        /// <summary>
        ///     Aktuální pozice kurzoru pro kódy 'L'
        /// </summary>
        private int pLPosit;
        /// <summary>
        ///     Aktuální pozice kurzoru pro kódy 'R'
        /// </summary>
        private int pRPosit;
        /// <summary>
        ///     Délka textu v náhledu
        /// </summary>
        private int pLength;
        /// <summary>
        ///     Fyzická délka náhledu pro zadaný font
        /// </summary>
        private int pActualLength;
        /// <summary>
        ///     Aktuální index do pole Items.
        /// </summary>
        private int pIDItem = -1;
        /// <summary>
        ///     Konstruktor
        /// </summary>
        public TextPreviewMng()
        {
        }
        /// <summary>
        ///     Vrací text v náhledu.
        /// </summary>
        public string TextPreview
        {
            get
            {
                string val;

                val = new string(pTextPreview);
                return val;
            }
        }
        /// <summary>
        ///     Vrací fyzickou délku náhledu.
        /// </summary>
        public int ActualLength
        {
            get
            {
                return pActualLength;
            }
        }
        /// <summary>
        ///     Vrací počet záznamů v seznamu.
        /// </summary>
        public int Count
        {
            get
            {
                // Every AddItem increments pIDItem and Reset sets it to -1, so this counts the
                // items added since the last Reset.
                return pIDItem + 1;
            }
        }
        /// <summary>
        ///     Inicializuje privátní proměnné při prvním volání
        /// </summary>
        private void initVars(string Value, ref PrintCENET.PrintCE p_print)
        {
            // Every AddItem passes here, but only the first after Reset, when the counter reaches
            // 0, sets the font and rebuilds the buffers; size and style codes of later items are
            // ignored.
            pIDItem++;
            if (pIDItem == 0)
            {
                int count;
                // Value needs at least 13 characters here; its character at index 12 fills every
                // column until an item writes it.
                char p_char = Value[12];

                SetFontFamily(Value[7], ref p_print);
                SetFontType(Value[8], ref p_print);
                pActualLength = GetWidthInChars(ref p_print);

                pTextPreview = new char[pActualLength];
                pTextMap = new int[pActualLength];
                for (count = 0; count < pActualLength; count++)
                {
                    pTextPreview[count] = p_char;
                    pTextMap[count] = -1;
                }
                pLength = pActualLength;
                pLPosit = 0;
                // Left-aligned items start at column 0 and move right, and right-aligned ones
                // start at the end and move left.
                pRPosit = pActualLength;
            }
        }
        public static int GetWidthInChars(ref PrintCENET.PrintCE p_print)
        {
            // Counts how many 'a' glyphs fit across the page, and the cast truncates, e.g. page
            // width 400 and glyph width 11 give 36 columns.
            return (int)(p_print.PageWidth / p_print.GetTextWidth("a"));
        }
        public static void SetFontType(char Value, ref PrintCENET.PrintCE p_print)
        {
            // Only five codes set a style; any other character clears bold, italic and underline.
            switch (Value)
            {
                case '3':
                    p_print.FontBold = true;
                    p_print.FontItalic = false;
                    p_print.FontUnderline = false;
                    break;
                case '5':
                    p_print.FontBold = true;
                    p_print.FontItalic = false;
                    p_print.FontUnderline = true;
                    break;
                case '4':
                    p_print.FontBold = false;
                    p_print.FontItalic = true;
                    p_print.FontUnderline = false;
                    break;
                case '8':
                    p_print.FontBold = false;
                    p_print.FontItalic = true;
                    p_print.FontUnderline = true;
                    break;
                case '6':
                    p_print.FontBold = true;
                    p_print.FontItalic = true;
                    p_print.FontUnderline = false;
                    break;
                default:
                    p_print.FontBold = false;
                    p_print.FontItalic = false;
                    p_print.FontUnderline = false;
                    break;
            }
        }
        public static void SetFontFamily(char Value, ref PrintCENET.PrintCE p_print)
        {
            switch (Value)
            {
                case 'S':
                    p_print.FontSize = 8.0;
                    break;
                case 'N':
                    p_print.FontSize = 12.0;
                    break;
                case 'L':
                    p_print.FontSize = 18.0;
                    break;
            }
        }

        /// <summary>
        ///     Metoda přidá text.
        /// </summary>
        public void AddItem(string Value, ref PrintCENET.PrintCE p_print)
        {
            int count;

            initVars(Value, ref p_print);
            // Value needs at least 14 characters and digits at indices 3 to 6, otherwise Substring
            // or ToInt32 throws.
            string item = Value.Substring(14);
            int itemLength = item.Length;
            // Posouvací nástroje, pro jednoduchost realizované jen pro posun vpravo
            int posit = System.Convert.ToInt32(Value.Substring(3, 4));
            if (Value[2] == 'R')
            {
                int realPosit;
                int skipChar;
                int i;
                skipChar = 0;
                // The item ends posit columns before the start of the previous right-aligned item,
                // e.g. width 40, pRPosit 40, text length 3 and posit 2 fill columns 35 to 37, and
                // the next right item must end before 35.
                realPosit = pRPosit - itemLength - posit;
                // If the text would start before column 0, its leading characters are dropped,
                // e.g. realPosit -3 skips the first 3 and writes the rest from column 0.
                if (realPosit < 0)
                {
                    skipChar = -realPosit;
                    realPosit = 0;
                }
                pRPosit = realPosit;
                for (i = 0; i < itemLength; i++)
                {
                    if (skipChar > 0)
                    {
                        skipChar--;
                    }
                    else
                    {
                        pTextPreview[realPosit] = item[i];
                        pTextMap[realPosit] = pIDItem;
                        realPosit++;
                    }
                }
                return;
            }
            // Centred text ignores the offset and leaves both cursors unchanged.
            if (Value[2] == 'C')
            {
                int innerItemPosit;
                int outerItemPosit;
                int j;

                if (itemLength > pLength)
                {
                    // Text wider than the preview keeps its middle, e.g. length 45 in 40 columns
                    // copies characters 2 to 41.
                    innerItemPosit = (itemLength - pLength) / 2;
                    for (outerItemPosit = 0; outerItemPosit < pLength; outerItemPosit++)
                    {
                        pTextPreview[outerItemPosit] = item[innerItemPosit];
                        pTextMap[outerItemPosit] = pIDItem;
                        innerItemPosit++;
                    }
                    return;
                }
                // Pokud je délka textu shodná s délkou náhledu
                if (itemLength == pLength)
                {
                    for (j = 0; j < pLength; j++)
                    {
                        pTextPreview[j] = item[j];
                        pTextMap[j] = pIDItem;
                    }
                    return;
                }
                int realPosit1;
                int count1;

                // Shorter text starts after half the free space, rounded down, e.g. length 5 in 40
                // columns fills columns 17 to 21.
                realPosit1 = (pLength - itemLength) / 2;
                for (count1 = 0; count1 < itemLength; count1++)
                {
                    pTextPreview[realPosit1] = item[count1];
                    pTextMap[realPosit1] = pIDItem;
                    realPosit1++;
                }
                return;
            }
            /*
             * Zarovnání vlevo, s případným posunem vpravo.
             */
            int realPosit2;
            // Every code other than 'R' and 'C' is handled as left-aligned, starting posit columns
            // after where the previous left item ended.
            realPosit2 = pLPosit + posit;
            if (realPosit2 >= pLength)
            {
                // A start at or past the end writes nothing and sets the cursor to pLength.
                pLPosit = pLength;
                return;
            }
            for (count = 0; count < itemLength; count++)
            {
                if (realPosit2 == pLength)
                    break;
                pTextPreview[realPosit2] = item[count];
                pTextMap[realPosit2] = pIDItem;
                realPosit2++;
            }
            // E.g. pLPosit 0, posit 3 and text "AB" write columns 3 and 4 and leave the cursor at
            // 5.
            pLPosit = realPosit2;
        }

        /// <summary>
        ///     Metoda vrací ID položky z pole Items.
        /// </summary>
        public int GetItemID(int Position)
        {
            // Gives the index, counted from 0 since Reset, of the last item that wrote this
            // column, or -1 if none did; Position must lie from 0 to ActualLength - 1.
            return pTextMap[Position];
        }
        /// <summary>
        ///     Metoda vrací položky do původního stavu.
        /// </summary>
        public void Reset()
        {
            // Buffers and font stay as they are until the next AddItem, which sees the counter at
            // 0 and rebuilds them.
            pIDItem = -1;
        }
    }
}
