namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    class ScaleType
    {
        /// <summary>
        /// The empty value means no scale; CURRENTSCALE "X" is resolved to the current scale at use
        /// time, as ZENDALIA.Create does.
        /// </summary>
        internal const string EMPTYSCALE = "";
        internal const string CURRENTSCALE = "X";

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
        /// With a single argument the value doubles as its own display text.
        /// </summary>
        internal ScaleType(string value)
        {
            this.pValue = this.pTranslation = value;
        }

        internal ScaleType(string value, string translation)
        {
            this.pTranslation = translation;
            this.pValue = value;
        }
    }
}
