/*
 * Formats one scale's current reading as a single text line, taking the net weight, tare, unit and
 * status word from ScaleDevice. The constructor stores the command flag on the AStringBuilder
 * base.
 */
using System;
using System.Text;
using CbScale;
using ScaleDefinition;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.ExtensionPoint;


namespace TransmissionManager.Strings
{
    class ExtendedString : AStringBuilder
    {
        public ExtendedString(bool receiveCommands)
        {
            this.ReceiveCommands = receiveCommands;
        }

        /// <summary>
        /// Returns null when the scale name is invalid, when no measure unit or net value is
        /// available, or when an exception is caught and logged.
        /// </summary>
        public override string Create(string decimalSeparator, string scale, string input)
        {
            // The name X is replaced by whichever scale TransmissionManager.CurrentScale holds.
            if (scale == "X") scale = TransmissionManager.CurrentScale;
            if (!ScaleDevice.ValidName(scale)) return null;
            
            string result = null;
            try
            {
                string gross = "0";
                string gross_uw = string.Empty;
                string measureUnit = ScaleDevice.GetMeasureUnit(scale);
                if (string.IsNullOrEmpty(measureUnit)) return result;
                IScaleData scaleData = ScaleDevice.GetScaleData(scale);
                if (string.IsNullOrEmpty(scaleData.Net)) return result;
                // Without a tare, gross keeps its default of 0; with one, SplitUM fills gross and
                // gross_uw from the tare string.
                if (TareTypeEnum.NONE != scaleData.TareSet)
                {
                    SplitUM(scaleData.Tare, ref gross, ref gross_uw);
                }
                string net_uw = String.Empty;
                // This split writes gross_uw again, so the unit in the output line comes from the
                // net value.
                SplitUM(scaleData.Net, ref net_uw, ref gross_uw);
                StringBuilder stbuilder = new StringBuilder(scaleData.StatusWord);
                if (TransmissionManager.WeighingInProgress)
                {
                    // While weighing is in progress, sets bit 0x8 in the third hex digit of the
                    // status word. For example '3' becomes 3 | 8 = 11, written as B. The status
                    // word needs at least three characters.
                    stbuilder[2] = (Convert.ToInt32(stbuilder[2].ToString(), 16) | 0x8).ToString("X").ToCharArray()[0];
                }
                result = "$" + net_uw.PadLeft(9) + " " + gross.PadLeft(9) + " " + gross_uw.PadLeft(2) + " " + stbuilder.ToString() + "\r\n";
                // The swap applies to the whole line, so any dot or comma in the unit or status
                // word is changed as well.
                if (decimalSeparator == TransmissionSeparator.COMMA)
                {
                    result = result.Replace('.', ',');
                }
                else
                {
                    result = result.Replace(',', '.');
                }
            }
            catch (Exception e)
            {
                Log.LogFile.StoreError(e);
            }
            return result;
        }


        private string hexToBinary(string hexvalue)
        {
            return Convert.ToInt32(Convert.ToString(Convert.ToInt32(hexvalue, 16), 2)).ToString("0000");
        }

        /// <summary>
        /// Returns null unless the buffer length is below size - 1. For example "AB" with size 4
        /// gives 65, 66, 0, 0. Each char is cut to its low byte.
        /// </summary>
        private byte[] stringToBytes(string buffer, int size)
        {
            if (buffer.Length >= size-1) return null;
            byte[] result = new byte[size];
            int activeLength = 0;
            for (activeLength = 0; activeLength < buffer.Length; activeLength++)
            {
                result[activeLength]= (byte)buffer[activeLength];
            }
            result[activeLength] = 0;
            return result;
        }

        /// <summary>
        /// Reads from startIndex up to the first zero byte. If the buffer has no zero byte after
        /// startIndex, the index runs past the end and throws.
        /// </summary>
        private string bytesToString(byte[] buffer, int startIndex)
        {
            String result = "";
            int nullMark = startIndex;
            while (buffer[nullMark] != 0)
            {
                result += (char)buffer[nullMark];
                nullMark++;
            };
            return result;
        }

    }
}
