/*
 * Base for builders that turn a scale's data into an output string through Create, with helpers
 * that split a reading into weight and unit and derive sign, tare kind and separator-normalized
 * weight fields.
 */
namespace TransmissionManager.ExtensionPoint {
    public abstract class AStringBuilder {
        private bool pReceiveCommands;
        public abstract string Create(string decimalSeparator, string scale, string input);

        public bool ReceiveCommands {
            get {
                return pReceiveCommands;
            }
            set {
                pReceiveCommands = value;
            }
        }

        /// <summary>
        /// Takes the last two characters as the unit and everything before the third-from-last as
        /// the weight, e.g. "12.5 kg" gives "12.5" and "kg"; text shorter than 3 leaves both refs
        /// unchanged.
        /// </summary>
        internal static void SplitUM(string text, ref string weight, ref string um) {
            if (text.Length < 3) return;
            weight = text.Substring(0, text.Length - 3).Trim();
            um = text.Substring(text.Length - 2, 2).Trim();
        }

        protected string weightKindField(ScaleDefinition.IScaleData scaledata) {
            return scaledata.TareSet == ScaleDefinition.TareTypeEnum.PT ? "G" : "N";
        }
        protected string minusField(string net) {
            return net.IndexOf("-") != -1 ? "-" : " ";
        }
        /// <summary>
        /// Drops any minus sign, then uses a comma separator only when decimalSeparator is
        /// "val_Comma", otherwise a point.
        /// </summary>
        protected string weightField(string net, string decimalSeparator) {
            net = net.Replace("-", "");
            if (decimalSeparator == "val_Comma")
                net = net.Replace(".", ",");
            else
                net = net.Replace(",", ".");
            return net;
        }
    }
}
