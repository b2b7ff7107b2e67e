/*
 * Pairs one stored protocol value with its display text, and holds the five protocol names as
 * constants; Default gives CICLICO. FieldbusTransmission parses the stored value into the Protocol
 * enum, ignoring case, so the names must match that enum's members.
 */
namespace TransmissionManager.DBStore.PluginTransmissionManager
    {
    class TransmissionProtocol
        {
        internal static readonly string CICLICO = "Ciclico";
        internal static readonly string ARICHIESTA = "ARichiesta";
        internal static readonly string AckNak = "AckNak";
        internal static readonly string COMANDIREMOTI = "ComandiRemoti";
        internal static readonly string BRAMETRO1 = "Brametro1";

        private string pValue;
        private string pTranslation;

        public string Value
            {
            get { return pValue; }
            set { pValue = value; }
            }

        public string Translated
            {
            get { return pTranslation; }
            set { pTranslation = value; }
            }

        /// <summary>
        /// A channel left on this default writes cyclically once it starts.
        /// </summary>
        public static string Default
            {
            get { return CICLICO; }
            }

        internal TransmissionProtocol(string value, string translation)
            {
            pTranslation = translation;
            pValue = value;
            }
        }
    }
