/*
 * Formats one weight line for a scale and appends a traffic-light digit. The line holds the net
 * weight, tare and unit, each left-padded, followed by the scale's status word and the digit. The
 * digit starts from TrafficLightBit, which Transmission sets when the manager reports a change for
 * this scale. When the weight is at minimum or negative, Create forces the digit to "2" and
 * reports "2" through TransmissionManager.OnChangeTrafficLightBit.
 */
using System;
using TransmissionManager.ExtensionPoint;
using ScaleDefinition;
using CbScale;
using ManagedFramework.Device.IO;
using Log;
using DBLib;

namespace TransmissionManager.Strings
{
    public class Extended_traffic_light : AStringBuilder
    {
        public string TrafficLightBit = "2";
        /// <summary>
        /// Working copy of the digit for the current line, recomputed at the start of each Create;
        /// the first branch reads its value from the previous call.
        /// </summary>
        protected string TLBit = "2";
        public Extended_traffic_light()
        {
        }
        public Extended_traffic_light(bool receiveCommands)
        {
            this.ReceiveCommands = receiveCommands;
        }
         
        

        public override string Create(string decimalSeparator, string scale, string input)
        {
            // With TrafficLightBit "1", an existing input that is off gives "2" only while the
            // previous call had not reached "1"; every other "1" case gives "1", and any other
            // TrafficLightBit gives "2". For example, TrafficLightBit "1" with the input off and
            // previous TLBit "2" gives "2", while previous TLBit "1" gives "1".
            if (!string.IsNullOrEmpty(input) && IOManager.InputList().Contains(input) && TrafficLightBit == "1" && !IOManager.GetInput(input) && TLBit != "1") TLBit = "2"; // comandato da ingresso per pesata Netto
            else if (TrafficLightBit == "1") TLBit = "1";
            else TLBit = "2";

            // Scale "X" means the currently selected scale, so it is resolved before the name is
            // validated.
            if (scale == "X") scale = TransmissionManager.CurrentScale;
            if (!ScaleDevice.ValidName(scale)) return null;
            string transmissionStr = null;
            try
            {
                string tare = "0"; string um = string.Empty;
                IScaleData scaleData = ScaleDevice.GetScaleData(scale);
                // An empty net value yields null, so no line is produced for this scale.
                if (string.IsNullOrEmpty(scaleData.Net)) return transmissionStr;

                if (scaleData.MinWeight || scaleData.Gross.Contains("-"))
                {
                    TLBit = "2"; //peso negativo
                    TransmissionManager.Instance.OnChangeTrafficLightBit(scale, "2");
                }
                if (scaleData.TareSet != ScaleDefinition.TareTypeEnum.INVALID) AStringBuilder.SplitUM(scaleData.Tare, ref tare, ref um);
                string net = string.Empty;
                AStringBuilder.SplitUM(scaleData.Net, ref net, ref um);
                // Tare stays "0" when no valid tare is set. Example: net "12.5", tare "0", unit
                // "kg" and digit "2" give "$" + 5 spaces + "12.5 " + 8 spaces + "0 kg " + status
                // word + "2" + CRLF.
                transmissionStr = "$" + net.PadLeft(9) + " " +
                            tare.PadLeft(9) + " " +
                            um.PadLeft(2) + " " +
                            scaleData.StatusWord + TLBit + "\r\n";

                // Only the COMMA setting turns points into commas; any other setting turns commas
                // into points across the whole line.
                if (decimalSeparator == DBStore.PluginTransmissionManager.TransmissionSeparator.COMMA) transmissionStr = transmissionStr.Replace('.', ',');
                else transmissionStr = transmissionStr.Replace(',', '.');
            }
            catch( Exception exc){LogFile.StoreError(exc);}
            return transmissionStr;
        }

    }
}
