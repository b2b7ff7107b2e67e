/*
 * Builds one weight frame for a scale. Create resolves "X" to the current scale and reads its net
 * weight, which SplitUM splits into two parts. It then joins STX, minusField, weightField padded
 * left to seven characters, the unit's first letter, weightKindField, a status letter and CR LF.
 */
using System;
using TransmissionManager.ExtensionPoint;
using CbScale;
using ScaleDefinition;
using Log;

namespace TransmissionManager.Strings
{
    class ZENDALIA : AStringBuilder
    {
        private const byte STX = (byte)2;
        private const byte CR = (byte)13;
        private const byte LF = (byte)10;

        public ZENDALIA(bool receiveCommands)
        {
            ReceiveCommands = receiveCommands;
        }

        public override string Create(string decimalSeparator, string scale, string input)
        {
            if (scale == "X")
                scale = TransmissionManager.CurrentScale;
            // A name ScaleDevice rejects returns null before any scale data is read.
            if (!ScaleDevice.ValidName(scale))
                return null;
            string result = null;
            try
            {
                string scaleUM = string.Empty;
                string weightUM = string.Empty;
                IScaleData scaleData = ScaleDevice.GetScaleData(scale);
                // Without a net weight no frame is built and null is returned. Any exception
                // thrown later is logged and also yields null.
                if (string.IsNullOrEmpty(scaleData.Net))
                {
                    return result;
                }
                SplitUM(scaleData.Net, ref scaleUM, ref weightUM);
                // Only the first letter of the unit is sent, upper-cased. An empty unit makes
                // Substring throw, which the catch turns into a null result.
                weightUM = weightUM.ToUpper().Substring(0, 1);
                result = string.Format(
                    "{0}{1}{2:7}{3}{4}{5}{6}",
                    Convert.ToChar(STX),
                    minusField(scaleUM),
                    weightField(scaleUM, decimalSeparator).PadLeft(7),
                    weightUM,
                    weightKindField(scaleData),
                    statusField(scaleData),
                    "\r\n"
                    );
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
            return result;
        }

        /// <summary>
        /// Checked in priority order: invalid conditions give 'I', then over-weight gives 'O', then
        /// a stable weight gives a space, otherwise 'M'. A sealed scale counts only together with a
        /// config error. For example, under-weight plus over-weight still gives 'I'.
        /// </summary>
        private string statusField(IScaleData scaledata)
        {
            IScaleStatus ScaleStatus = scaledata.GetScaleStatus();
            if (ScaleStatus.InvalidWeight ||
                (ScaleStatus.SealedScale && ScaleStatus.ConfigError) ||
                ScaleStatus.ConverterFailure ||
                ScaleStatus.UnderWeight)
                return 'I'.ToString();
            if (scaledata.OverWeight)
                return 'O'.ToString();
            if (scaledata.StableWeight)
                return ' '.ToString();
            return 'M'.ToString();
        }
    }
}
