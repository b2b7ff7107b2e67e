/*
 * Parses a 16-character string of '0' and '1' into per-bit flags and exposes the named bits as
 * read-only properties. The constructor reads the string from its last character back to its
 * first, so list index i holds bit i when the string is written with bit 15 first, as in the table
 * above. ValidValue records whether both the length and every character were accepted. Bits 12 to
 * 15 have no getter and show up only in StatusWord.
 */
using System.Collections.Generic;

namespace ScaleDefinition
{
    /// <summary>
    /// Structure of status word
    /// </summary>
    /// <remarks>
    /// | No. of bits | Description |
    /// | ----------- | ----------- |
    ///   | 15:12 | Not used                    |
    ///   | 11 | Cells reset                    |
    ///   | 10 | Warm-up                           |
    ///   | 9 | Scale not linked, occasionally    |
    ///   | 8 | Cell voltage error                |
    ///   | 7 | Replacement cell                |
    ///   | 6 | Replacement card                |
    ///   | 5 | New system                        |
    ///   | 4 | Scale temperature  error        |
    ///   | 3 | Supply voltage error            |
    ///   | 2 | Scale not linked (ID error)    |
    ///   | 1 | Scale configured                |
    ///   | 0 | Scale linked                    |
    /// </remarks>
    public class DigitalScaleStaus
    {
        /// <summary>
        /// The length must be exact: 15 or 17 characters are both rejected.
        /// </summary>
        private const int NUM_FIELDS = 16;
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
                // Walks the list from index 0, so the output is the input reversed:
                // "0000000000000001" comes back as "1000000000000000". It is empty when the
                // constructor rejected the length.
                for (int i = 0; i < this.pStatusFlag.Count; i++)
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
        /// Index 0 comes from the string's last character. If the constructor rejected the length,
        /// the list is empty and this getter, like every other flag getter, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public bool ScaleNotLinked
        {
            get
            {
                return this.pStatusFlag[0];
            }
        }

        public bool ScaleNotConfigured
        {
            get
            {
                return this.pStatusFlag[1];
            }
        }

        public bool IdError
        {
            get
            {
                return this.pStatusFlag[2];
            }
        }

        public bool ScaleVoltageError
        {
            get
            {
                return this.pStatusFlag[3];
            }
        }

        public bool ScaleTemperatureError
        {
            get
            {
                return this.pStatusFlag[4];
            }
        }

        public bool NewSystem
        {
            get
            {
                return this.pStatusFlag[5];
            }
        }

        public bool ReplacementCard
        {
            get
            {
                return this.pStatusFlag[6];
            }
        }

        public bool ReplacementCell
        {
            get
            {
                return this.pStatusFlag[7];
            }
        }

        public bool CellVoltageError
        {
            get
            {
                return this.pStatusFlag[8];
            }
        }

        public bool ScaleNotLinked_Occasionally
        {
            get
            {
                return this.pStatusFlag[9];
            }
        }

        public bool ScaleWarmup
        {
            get
            {
                return this.pStatusFlag[10];
            }
        }

        public bool CellsReset
        {
            get
            {
                return this.pStatusFlag[11];
            }
        }

        public DigitalScaleStaus(string statusSTR)
        {
            pStatusFlag = new List<bool>();
            pValidValue = true;
            // Null, empty, or any length other than 16 leaves the list empty and ValidValue false.
            if (!string.IsNullOrEmpty(statusSTR) && statusSTR.Length == NUM_FIELDS)
            {
                // The loop runs downward because Add appends, so statusSTR[15] becomes index 0 and
                // statusSTR[0] becomes index 15.
                for (int i = 15; i >= 0; i--)
                {
                    switch (statusSTR[i])
                    {
                        case '0':
                            pStatusFlag.Add(false);
                            break;
                        case '1':
                            pStatusFlag.Add(true);
                            break;
                        // Any other character counts as a cleared bit but marks the whole value
                        // invalid. Parsing continues, so the list still gets all 16 entries.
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
        /// Clears the flags without touching ValidValue; on a rejected string the list is empty and
        /// nothing changes.
        /// </summary>
        public void ResetAll()
        {
            for (int i = 0; i < this.pStatusFlag.Count; i++)
                this.pStatusFlag[i] = false;
        }
    }
}
