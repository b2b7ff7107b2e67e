/*
 * Pairs one stored decimal-separator value with its display text; Default gives COMMA.
 * FieldbusTransmission passes the stored value through unchanged as the separator handed to the
 * string builders.
 */
namespace TransmissionManager.DBStore.PluginTransmissionManager
    {
    class TransmissionSeparator
        {
        /// <summary>
        /// BRAMETRO1 compares the separator with this exact text; any other value selects the point.
        /// </summary>
        internal static readonly string COMMA = "val_Comma";
        /// <summary>
        /// Because BRAMETRO1 only tests for COMMA's exact text, this value simply falls into its
        /// "otherwise" branch.
        /// </summary>
        internal static readonly string POINT = "val_point";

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
            get { return COMMA; }
            }

        internal TransmissionSeparator(string value, string translation)
            {
            pTranslation = translation;
            pValue = value;
            }
        }
    }
