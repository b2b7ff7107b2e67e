/*
 * Pairs a stored value with its display translation for a transmission choice. The two static keys
 * name the end-of-operation and serial options, and Default returns the end-of-operation key.
 */
namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    class DataTransmission
    {
        private string pValue;

        public string Value
        {
            get { return pValue; }
            set { pValue = value; }
        }

        private string pTranslation;

        public string Translated
        {
            get { return pTranslation; }
            set { pTranslation = value; }
        }

        /// <summary>
        /// Argument order is value first, translation second.
        /// </summary>
        internal DataTransmission(string value, string translation)
        {
            this.pTranslation = translation;
            this.pValue = value;
        }

        internal static readonly string EndOperation = "val_EndOperation";
        internal static readonly string Serial = "val_Serial";

        public static string Default
        {
            get { return EndOperation; }
        }
    }
}
