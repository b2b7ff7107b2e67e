/*
 * Decodes a four-character hexadecimal status word into boolean flags exposed as named properties.
 * The constructor parses each character as one four-bit digit, with the last character holding the
 * lowest flags, and sets list positions from its bits. The properties only read fixed positions
 * from that list. ValidValue reports whether the text had the expected length.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TelriVan
{
    internal class StatusWord16
        : ScaleDefinition.IScaleStatus
    {
        /// <summary>
        /// Indexed by bit position in the word. The rightmost digit fills positions 0–3, the next
        /// fills 4–6, then come 8–11 and 12–15.
        /// </summary>
        private List<Boolean> pStatusFlag;
        private Boolean pValidValue;
        private string pStatusWord;

        /// <summary>
        /// False for null, empty or wrong-length input. In that case the flag list stays empty, so
        /// every flag property throws ArgumentOutOfRangeException; check this before reading any
        /// flag.
        /// </summary>
        public Boolean ValidValue
        {
            get { return pValidValue; }
        }

        /// <summary>
        /// Holds the input text unchanged, including input that was rejected.
        /// </summary>
        public string StatusWord
        {
            get { return pStatusWord; }
        }

        public Boolean SealedScale
        {
            get { return pStatusFlag[0]; }
        }

        public Boolean ConverterFailure
        {
            get { return pStatusFlag[1]; }
        }
        public Boolean ConfigError
        {
            get { return pStatusFlag[2]; }
        }
        public Boolean UnderWeight
        {
            get { return pStatusFlag[3]; }
        }


        public Boolean TareSet
        {
            get { return pStatusFlag[4]; }
        }
        public Boolean TareStore
        {
            get { return pStatusFlag[5]; }
        }
        public Boolean InvalidWeight
        {
            get { return pStatusFlag[6]; }
        }

        public Boolean WeightExtLSB
        {
            get { return pStatusFlag[8]; }
        }
        public Boolean StableWeight
        {
            get { return pStatusFlag[9]; }
        }
        public Boolean OverWeight
        {
            get { return pStatusFlag[10]; }
        }
        public Boolean WeightExtMSB
        {
            get { return pStatusFlag[11]; }
        }

        public Boolean MinWeight
        {
            get { return pStatusFlag[12]; }
        }
        public Boolean TareLock
        {
            get { return pStatusFlag[13]; }
        }
        public Boolean TareType
        {
            get { return pStatusFlag[14]; }
        }
        public Boolean CenterZero
        {
            get { return pStatusFlag[15]; }
        }


        /// <summary>
        /// Only the length is checked before parsing. A four-character string with a non-hex
        /// character, such as a space or 'G', makes byte.Parse throw FormatException rather than
        /// setting ValidValue to false. Upper- and lower-case hex digits both parse.
        /// </summary>
        public StatusWord16(String statusSTR)
        {
            pStatusFlag = new List<bool>{};
            pValidValue = true;
            pStatusWord = statusSTR;

            if(!String.IsNullOrEmpty(statusSTR) && statusSTR.Length == 4)
            {
                // The Substring indices run from right to left, so value1Byte is the least
                // significant digit. For "8201", value1Byte is 1, value2Byte is 0, value3Byte is 2
                // and value4Byte is 8.
                byte value1Byte = byte.Parse(statusSTR.Substring(3, 1), NumberStyles.AllowHexSpecifier);
                byte value2Byte = byte.Parse(statusSTR.Substring(2, 1), NumberStyles.AllowHexSpecifier);
                byte value3Byte = byte.Parse(statusSTR.Substring(1, 1), NumberStyles.AllowHexSpecifier);
                byte value4Byte = byte.Parse(statusSTR.Substring(0, 1), NumberStyles.AllowHexSpecifier);

                // The list must hold sixteen entries before the indexed assignments below, which
                // would otherwise be out of range.
                for (int i = 0; i < 16; i++)
                {
                    pStatusFlag.Add(false);
                }

                // Each test maps one bit of a digit to one flag. With "8201", this bit sets flag
                // 0, SealedScale.
                if ((value1Byte & 0x01) != 0)
                {
                    pStatusFlag[0] = true;
                }

                if ((value1Byte & 0x02) != 0)
                {
                    pStatusFlag[1] = true;
                }

                if ((value1Byte & 0x04) != 0)
                {
                    pStatusFlag[2] = true;
                }

                if ((value1Byte & 0x08) != 0)
                {
                    pStatusFlag[3] = true;
                }


                if ((value2Byte & 0x01) != 0)
                {
                    pStatusFlag[4] = true;
                }

                if ((value2Byte & 0x02) != 0)
                {
                    pStatusFlag[5] = true;
                }

                if ((value2Byte & 0x04) != 0)
                {
                    pStatusFlag[6] = true;
                }


                // The third digit from the right maps to positions 8–11. With "8201", its value 2
                // sets flag 9, StableWeight.
                if ((value3Byte & 0x01) != 0)
                {
                    pStatusFlag[8] = true;
                }

                if ((value3Byte & 0x02) != 0)
                {
                    pStatusFlag[9] = true;
                }

                if ((value3Byte & 0x04) != 0)
                {
                    pStatusFlag[10] = true;
                }

                if ((value3Byte & 0x08) != 0)
                {
                    pStatusFlag[11] = true;
                }


                // The leftmost digit maps to positions 12–15. With "8201", its value 8 sets flag
                // 15, CenterZero.
                if ((value4Byte & 0x01) != 0)
                {
                    pStatusFlag[12] = true;
                }
                if ((value4Byte & 0x02) != 0)
                {
                    pStatusFlag[13] = true;
                }
                if ((value4Byte & 0x04) != 0)
                {
                    pStatusFlag[14] = true;
                }
                if ((value4Byte & 0x08) != 0)
                {
                    pStatusFlag[15] = true;
                }
            }
            else
            {
                pValidValue = false;
            }
        }

    }
}
