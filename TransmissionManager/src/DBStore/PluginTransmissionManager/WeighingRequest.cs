/*
 * Pairs one stored weighing-request value with its display text; Default gives Serial.
 * EvdelixCMD's MP handling depends on whether this setting is Serial or Key, together with the
 * data-transmission setting.
 */
namespace TransmissionManager.DBStore.PluginTransmissionManager
    {
    class WeighingRequest
        {
        /// <summary>
        /// Matches the val_Serial name that ConfigFunctions.RichiestaPesaturaType uses in EvdelixCMD.
        /// </summary>
        internal static readonly string Serial = "val_Serial";
        /// <summary>
        /// Has the same text as the val_Key member of RichiestaPesaturaType.
        /// </summary>
        internal static readonly string Key = "val_Key";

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

        public static string Default
            {
            get { return Serial; }
            }

        internal WeighingRequest(string value, string translation)
            {
            pTranslation = translation;
            pValue = value;
            }

        }
    }
