/*
 * Decodes a single hexadecimal character into tare flags, using the same pattern as StatusWord16
 * but with one digit instead of four. The constructor parses the digit and sets flag positions 0
 * to 3 from its bits. The four properties read those positions directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TelriVan
{
    internal class TareStatusWord8
    {
        private List<Boolean> pStatusFlag;
        private Boolean pValidValue;
        private string pStatusWord;

        public Boolean ValidValue
        {
            get { return pValidValue; }
        }

        public string StatusWord
        {
            get { return pStatusWord; }
        }

        public Boolean AutoTare
        {
            get { return pStatusFlag[0]; }
        }

        public Boolean PresetTare
        {
            get { return pStatusFlag[1]; }
        }
        public Boolean PresetTare1
        {
            get { return pStatusFlag[2]; }
        }
        public Boolean PresetTare2
        {
            get { return pStatusFlag[3]; }
        }


        public TareStatusWord8(String statusSTR)
        {
            pStatusFlag = new List<bool> { };
            pValidValue = true;
            pStatusWord = statusSTR;

            // Exactly one character is accepted: "A" parses to 10, which sets PresetTare and
            // PresetTare2. Any other length marks ValidValue false and leaves the flag list empty,
            // so the flag properties throw when read. A single non-hex character makes byte.Parse
            // throw FormatException.
            if (!String.IsNullOrEmpty(statusSTR) && statusSTR.Length == 1)
            {
                byte value1Byte = byte.Parse(statusSTR, NumberStyles.AllowHexSpecifier);

                for (int i = 0; i < 8; i++)
                {
                    pStatusFlag.Add(false);
                }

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


            }
            else
            {
                pValidValue = false;
            }
        }

    }
}
