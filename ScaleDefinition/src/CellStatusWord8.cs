using System.Collections.Generic;

namespace ScaleDefinition
{
    /// <summary>
    /// Structure of the digital cell status field
    /// Added for manage the newfirmware of the cell
    /// </summary>
    /// <remarks>
    /// | No. of bits | Description |
    /// | ----------- | ----------- |
    ///   | 7 | Cell not linked                |
    ///   | 6 | Cell not configured            |
    ///   | 5 | ID error                        |
    ///   | 4 | Cell voltage error            |
    ///   | 3 | Cell temperature  error        |
    ///   | 2 | Cell not linked, occasionally |
    ///   | 1 | Cell reset                    |
    ///   | 0 | Not used                    |
    /// </remarks>
    public struct CellStatusWord8
    {
        /// <summary>
        /// Fixed number of flags a valid status string yields; the constructor reads exactly this
        /// many characters.
        /// </summary>
        private const int pNumFields = 8;
        private List<bool> pStatusFlag;
        private bool pValidValue;

        public bool ValidValue
        {
            get
            {
                return this.pValidValue;
            }
        }

        public string StatusWord
        {
            get
            {
                string cRet = string.Empty;
                // Index N holds the character read from position N of the input, so walking the
                // list in order rebuilds the string in its received order.
                for (int i = 0; i < pNumFields; i++)
                {
                    if (this.pStatusFlag[i])
                        cRet += "1";
                    else
                        cRet += "0";
                }
                return cRet;
            }
        }

        /// <summary>
        /// Only the first 8 characters are read; longer input is accepted, so "10000000xx" decodes
        /// like "10000000".
        /// </summary>
        public CellStatusWord8(string statusSTR)
        {
            pStatusFlag = new List<bool>();
            pValidValue = true;
            if (statusSTR.Length >= 8)
            {
                // List index N holds the character at position N of the string, which is bit 7-N
                // (the string starts with bit 7), so index 0 is the not-linked bit.
                for (int i = 0; i < pNumFields; i++)
                {
                    switch (statusSTR[i])
                    {
                        case '0':
                            pStatusFlag.Add(false);
                            break;
                        case '1':
                            pStatusFlag.Add(true);
                            break;
                        // Any character other than '0' or '1' still adds a false flag, keeping the
                        // list at 8 entries, but marks the whole word invalid.
                        default:
                            pStatusFlag.Add(false);
                            pValidValue = false;
                            break;
                    }
                }
            }
            else
                pValidValue = false;
        }

        /// <summary>
        /// Field values index the list directly, so enum value N reads position N of the received
        /// string, bit 7-N of the table above.
        /// </summary>
        public bool this[CellStatusFields Field]
        {
            get { return pStatusFlag[(int)Field]; }
        }

        public void SetField(CellStatusFields Field)
        {
            this.pStatusFlag[(int)Field] = true;
        }

        public void ResetField(CellStatusFields Field)
        {
            this.pStatusFlag[(int)Field] = false;
        }

        /// <summary>
        /// Clears the flags but leaves ValidValue unchanged.
        /// </summary>
        public void ResetAll()
        {
            for (int i = 0; i < this.pStatusFlag.Count; i++)
                this.pStatusFlag[i] = false;
        }
    }
}
