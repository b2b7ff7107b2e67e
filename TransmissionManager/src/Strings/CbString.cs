/*
 * Builds a frame of "$", a one-digit status code, a five-character net weight and a carriage
 * return for a named scale, with "X" standing for the current scale. Create returns null for an
 * invalid scale name, an empty net reading or any exception, which is logged.
 */
using System;
using System.Globalization;
using ScaleDefinition;
using CbScale;

namespace TransmissionManager.Strings {
    class CbString : ExtensionPoint.AStringBuilder {
        public CbString(bool receiveCommands) {
            this.ReceiveCommands = receiveCommands;
        }


        public override string Create(string decimalSeparator, string scale, string input) {
            if (scale == "X") scale = TransmissionManager.CurrentScale;
            if (!ScaleDevice.ValidName(scale)) return null;

            string output = null;

            try {
                var scaleData = ScaleDevice.GetScaleData(scale);

                if (string.IsNullOrEmpty(scaleData.Net)) return output;

                // Example with "." as the culture separator: a stable net "12.5 kg" and a max load
                // of at most five digits give "$0" + "00125" + "\r".
                output = string.Format("{0}{1}{2:5}{3}", 
                                                    "$", 
                                                    stability(scaleData), 
                                                    netto5(scaleData, scale),
                                                    "\r");
            } catch ( Exception e ) {
                Log.LogFile.StoreError(e);
            }
            return output;
        }

        
        private int stability(IScaleData scaledata) {
            IScaleStatus sts = scaledata.GetScaleStatus();

            if ( sts.InvalidWeight ) {

                return 3;
            }
            if ( sts.OverWeight ) {

                return 3;
            }
            string weight = string.Empty, um = string.Empty;
            SplitUM(scaledata.Net, ref weight, ref um);

            if ( Convert.ToDouble(weight) < 0 ) {

                return 3;
            }
            if ( sts.StableWeight ) {

                return 0;
            } else {

                return 1;
            }
        }

        private string netto5(IScaleData scaledata) {
            string weight = string.Empty, um = string.Empty;
            SplitUM(scaledata.Net, ref weight, ref um);
            weight = weight.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "");
            if ( weight.IndexOf('-') > -1 ) weight = weight.Replace('-', '0');
            // Keeps the first five digits, e.g. "123456" gives "12345"; shorter values are
            // left-padded with zeros.
            if ( weight.Length > 5 )
                weight = weight.Substring(0, 5);
            else
                weight = weight.PadLeft(5, '0');
            return weight;
        }

        private string netto5(IScaleData scaledata, string scalename) {
            string weight = string.Empty, um = string.Empty;
            SplitUM(scaledata.Net, ref weight, ref um);
            weight = weight.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "");
            // Minus becomes '0', so "-1.2" turns into "012" and then "00012"; the sign is carried
            // only by status code 3.
            if ( weight.IndexOf('-') > -1 ) weight = weight.Replace('-', '0');
            string maxreading = string.Empty;
            SplitUM(ScaleDevice.GetMaxLoad(scalename), ref maxreading, ref um);
            maxreading = maxreading.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "");
            // A max load over five digits shifts the weight: it is padded to six, then the last
            // digit is dropped, e.g. "12345" becomes "012345" and then "01234".
            if ( maxreading.Length > 5 ) {
                weight = weight.PadLeft(6, '0');
                weight = weight.Substring(0, 5);
            } else
                weight = weight.PadLeft(5, '0');
            return weight;
        }
    }
}
