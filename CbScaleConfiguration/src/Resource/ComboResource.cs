/*
 * Holds a stored value string alongside the text displayed for it; both can be reassigned after
 * construction through their properties.
 */
namespace CbScaleConfiguration.Resource
{
    class ComboResource
    {
        private string pValue;
        public string Value
        {
            get { return this.pValue; }
            set { this.pValue = value; }
        }
        private string pTranslation;
        public string Translated
        {
            get { return this.pTranslation; }
            set { this.pTranslation = value; }
        }

        internal ComboResource(string value, string translation)
        { 
            this.pTranslation = translation;
            this.pValue = value;
        }
        /// <summary>
        /// With no separate translation, Translated starts out equal to Value, so the raw value is
        /// also the displayed text.
        /// </summary>
        internal ComboResource(string value)
        {
            this.pTranslation = value;
            this.pValue = value;
        }
    }
}
