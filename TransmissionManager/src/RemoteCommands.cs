/*
 * Parses command strings from a remote link, checks and builds their two-character XOR checksums,
 * and passes valid commands to the shared TransmissionManager. ProcessCommand splits a received
 * string into scale, cell, parameter and command parts, then stores in AckNak whether an
 * acknowledgement applies. Helpers map scale names and cell numbers to devices and convert between
 * binary, hex and bit strings. One shared instance is reached through Instance.
 */
using System;
using System.Linq;
using CbScale;
using CbPath = Path;
using TransmissionManager.Transmissions;
using ManagedFramework.Utility;
using ScaleDefinition;


namespace TransmissionManager
{
    public class RemoteCommands
    {
        /// <summary>
        /// Set only when ProcessCommand accepts a valid command, so after a rejected string it
        /// keeps the previous result.
        /// </summary>
        private bool pAckNak;
        public bool AckNak
        {
            get
            {
                return pAckNak;
            }
        }

        /// <summary>
        /// Queries the scale list on every access, so it follows changes in the configured scales.
        /// </summary>
        public bool Multiscale
        {
            get
            {
                if (ScaleDevice.ScaleList().Length > 1)
                    return true;
                else
                    return false;
            }
        }

        #region Command translation

        /// <summary>
        /// Trailing digits become the scale part. With several scales, a remaining string longer
        /// than two characters loses either its last character or everything from the character
        /// before the first "+" as the cell part. The last two characters are the command and any
        /// leading text, with leading whitespace trimmed, is the parameters. Example with several
        /// scales: "12RWA1" gives scale "1", cell "A", command "RW", parameters "12"; "RWA+B" gives
        /// cell "A+B", command "RW".
        /// </summary>
        public string ProcessCommand(string receivedString, ITransmission transmission, string XI10resp, string processName)
        {
            int icommand, iscale = 0;


            int length = receivedString.Length;
            icommand = length;
            while (length > 0 && CB_String.IsDigit(receivedString[length - 1].ToString()))
                length--;
            // A string made only of digits, or an empty one, has no command.
            if (length == 0)
                return "??";

            string stringscale = null;
            if (icommand != length)
            {
                stringscale = receivedString.Substring(length, icommand - length);
                receivedString = receivedString.Substring(0, icommand - stringscale.Length);
            }

            string stringcell = null;
            if (Multiscale && receivedString.Length > 2)
            {
                iscale = receivedString.IndexOf("+");
                if (iscale == -1)
                {
                    stringcell = receivedString.Substring(length - 1, 1);
                    receivedString = receivedString.Substring(0, length - 1);
                }
                else
                {
                    stringcell = receivedString.Substring(iscale - 1, length - iscale + 1);
                    receivedString = receivedString.Substring(0, iscale - 1);
                }
            }

            string command = null;
            string stringpars = null;
            if (receivedString.Length >= 2)
            {
                command = receivedString.Substring(receivedString.Length - 2, 2);
                stringpars = receivedString.Substring(0, receivedString.Length - command.Length).TrimStart();
            }

            if (command != null && TransmissionManager.Instance.ValidCommand(command))
            {
                if (TransmissionManager.Instance.IsEvdelixCommand(command) && ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation)
                    pAckNak = true;
                else
                    pAckNak = false;

                return TransmissionManager.Instance.ExecuteCommand(command, stringscale, stringcell, stringpars, transmission, XI10resp, processName);
            }

            return "??";
        }

        /// <summary>
        /// Treats the last two characters as the checksum and returns the text before them when it
        /// matches, otherwise "??".
        /// </summary>
        internal string ReadChecksum(string msg)
        {
            if (msg.Length >= 4)
            {
                string checksum = msg.Substring(msg.Length - 2);
                string calcchecksum = CalculateChecksum(msg.Substring(0, msg.Length - 2));
                if (checksum == calcchecksum)
                    return msg.Substring(0, msg.Length - 2);
            }
            return "??";
        }

        internal bool CorrectChecksum(string msg)
        {
            if (msg.Length >= 4)
            {
                string checksum = msg.Substring(msg.Length - 2);
                string calcchecksum = CalculateChecksum(msg.Substring(0, msg.Length - 2));
                return checksum == calcchecksum;
            }
            return false;
        }

        /// <summary>
        /// XORs every character code and writes the result as uppercase hex, padded to two digits.
        /// "AB" gives 0x41 ^ 0x42 = 0x03, so "03". "OK" and "??" get an empty checksum, so
        /// ReadChecksum never accepts them as payloads.
        /// </summary>
        internal string CalculateChecksum(string msg)
        {
            if (msg == "OK" || msg == "??")
                return string.Empty;

            int cs = 0;
            if (!string.IsNullOrEmpty(msg))
                for (int i = 0; i < msg.Length; i++)
                    cs ^= msg[i];

            return cs.ToString("X").PadLeft(2, '0');
        }

        #endregion

        #region Single command

        public string GetScale(string bilancia)
        {
            string[] scales = ScaleDevice.ScaleList();
            // With a single scale, the name must be empty. With several scales, it must be one
            // character, valid and not a repeater. Otherwise null is returned.
            if (!Multiscale && string.IsNullOrEmpty(bilancia))
            {
                // With one scale configured, its name is returned for an empty request.
                if (scales.Length == 1)
                    return scales[0];
            }
            else if ((Multiscale && !string.IsNullOrEmpty(bilancia)) && (bilancia.Length == 1) && (ScaleDevice.ValidName(bilancia) && ScaleDevice.GetScaleType(bilancia) != ScaleDefinition.ScaleType.REPEATER))
                return bilancia;
            return null;
        }

        /// <summary>
        /// With several scales, an empty name falls back to "S" when that scale exists. With one
        /// scale, only an empty name resolves, to the first listed scale; any given name yields
        /// null.
        /// </summary>
        public string GetScaleEvdelix(string bilancia)
        {
            string stringscale = null;
            if (Multiscale)
            {
                if (string.IsNullOrEmpty(bilancia))
                {
                    if (ScaleDevice.ValidName("S"))
                        stringscale = "S";
                }
                else if (ScaleDevice.ValidName(bilancia))
                    stringscale = bilancia;
            }
            else if (string.IsNullOrEmpty(bilancia))
                stringscale = ScaleDevice.ScaleList().FirstOrDefault();
            return stringscale;
        }

        /// <summary>
        /// Converts a one-based cell number to zero-based: "3" gives 2. Text that does not parse
        /// gives -1, and so does "0".
        /// </summary>
        public int GetCellNo(string cellno)
        {
            try
            {
                return int.Parse(cellno) - 1;
            }
            catch
            {
            }
            return -1;
        }

        /// <summary>
        /// Adds one back because the device diagnostic takes one-based cell numbers.
        /// </summary>
        public IDCellStatus GetCellStatus(string scale, int cellno)
        {
            return DigitalScaleDevice.GetCellDiagnostic(scale, cellno + 1);
        }

        #endregion

        /// <summary>
        /// Writes the low six bits, most significant first: 45 gives "101101". Any value of 63 or
        /// more gives "111111".
        /// </summary>
        public string ToBin(byte b)
        {
            string binaryval = string.Empty;
            for (int i = 5; i >= 0; i--)
                if (b >= Math.Pow(2, i))
                {
                    b -= (byte)Math.Pow(2, i);
                    binaryval += "1";
                }
                else
                    binaryval += "0";
            return binaryval;
        }

        /// <summary>
        /// Leading zeros are dropped, so "0F" gives "1111".
        /// </summary>
        public string HexToBinary(string hexvalue)
        {
            return Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
        }

        public bool ToBool(char c)
        {
            if (c == '1')
                return true;
            return false;
        }

        /// <summary>
        /// Pads the bit string with zeros to a multiple of four, then turns each group into one hex
        /// digit: "101" becomes "0101", giving "5"; "11111" gives "1F". An empty string returns
        /// null.
        /// </summary>
        public string ToHex(string s)
        {
            string hex = null;
            s = s.PadLeft((s.Length + 3) / 4 * 4, '0');
            for (int i = 0; i < s.Length / 4; i++)
            {
                double j = 0;
                for (int k = 0; k < 4; k++)
                    j += byte.Parse(s.Substring(i * 4 + k, 1)) * Math.Pow(2, Convert.ToDouble(3 - k));
                hex += Convert.ToInt16(j).ToString("X");
            }
            return hex;
        }

        public string Reverse(string text)
        {
            Char[] cArray = text.ToCharArray();
            Array.Reverse(cArray);
            return new String(cArray);
        }


        #region Instance

        public RemoteCommands() { }

        /// <summary>
        /// The public constructor still allows separate instances, each with its own AckNak state.
        /// </summary>
        static readonly RemoteCommands instance = new RemoteCommands();

        public static RemoteCommands Instance
        {
            get
            {
                return instance;
            }
        }

        #endregion
    }

}
