/*
 * Builds a fixed-layout weight string for one scale from its current net weight and status. It
 * returns null when the scale name is invalid or the net weight is empty. It also returns null
 * when building the string throws, and that error is logged.
 */
using System;
using Log;
using CbScale;


namespace TransmissionManager.Strings
{
    class Cardinal748P : ExtensionPoint.AStringBuilder
    {
        const byte ETX = 0x03;
        const byte CR = 0x0D;

        public Cardinal748P(bool receiveCommands)
        {
            base.ReceiveCommands = receiveCommands;
        }

        public override string Create(string decimalSeparator, string scale, string input)
        {
            // The name "X" stands for the current scale and is resolved before validation.
            if (scale == "X")
                scale = TransmissionManager.CurrentScale;

            if (!ScaleDevice.ValidName(scale))
                return null;

            string s = null;
            try
            {
                string pesoValue = string.Empty;
                string pesoUM = string.Empty;

                ScaleDefinition.IScaleData data = ScaleDevice.GetScaleData(scale);
                if (string.IsNullOrEmpty(data.Net))
                {
                    return s;
                }
                SplitUM(data.Net, ref pesoValue, ref pesoUM);

                // Layout: sign field, weight zero-padded on the left to seven characters, one
                // status character, a space, the unit, a space, the weight-kind field, two spaces,
                // then ETX and CR.
                s = string.Format("{0}{1:7}{2} {3:2} {4}  {5}{6}",
                                minusField(pesoValue),
                                weightField(pesoValue,decimalSeparator).PadLeft(7,'0'),
                                statusField(scale),
                                pesoUM, 
                                weightKindField(data),
                                (char)ETX,
                                (char)CR);
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
            
            return s;
        }

        private string statusField(string scale)
        {
            ScaleDefinition.IScaleStatus status = ScaleDevice.GetStatus(scale);
            // Overweight is checked first, so an overweight reading reports "c" even when
            // unstable; only a stable, non-overweight reading gives a blank.
            if (status.OverWeight)
                return "c";
            else
                if (!status.StableWeight)
                    return "m";
                else
                    return " ";
        }
    }
}
