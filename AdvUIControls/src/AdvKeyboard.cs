/*
 * Extends the KeyboardPro control with a custom skin and relabels its F1–F11 skin buttons as
 * decimal, delete, sign and unit keys. The caller picks an input mode by setting Style, which
 * stores the Map value and then enables or disables keys and picks the language and layout names.
 * The constructor sets only the skin and the labels, so no mode is applied until Style is first
 * assigned.
 */
using System.Windows.Forms;
using Resco.Controls.KeyboardPro;
using System.Globalization;


namespace AdvUIControls
{
    public class AdvKeyboard : Resco.Controls.KeyboardPro.KeyboardPro
    {
        #region Konstruktory

        /// <summary>
        /// Current input mode, which initLayout reads to choose the key states, language and
        /// layout.
        /// </summary>
        private Map pLayout;		
		
        public AdvKeyboard(Form parentForm) :
            base(parentForm)
        {
            this.initKeyboard();
			// The decimal key shows the current culture's separator, for example "," under a
			// German culture and "." under English (United States).
			base.SkinButtons["Key_F1"].Label = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            base.SkinButtons["Key_F2"].Label = "DEL";
            base.SkinButtons["Key_F3"].Label = "+/-";
			base.SkinButtons["Key_F4"].Label = "g";
			base.SkinButtons["Key_F5"].Label = "kg";
			base.SkinButtons["Key_F6"].Label = "lb";
			base.SkinButtons["Key_F7"].Label = "tn";
			base.SkinButtons["Key_F8"].Label = "oz";
			base.SkinButtons["Key_F9"].Label = "t";
			base.SkinButtons["Key_F10"].Label = "l";
			base.SkinButtons["Key_F11"].Label = "ml";
        }

        #endregion

        #region Nove metody

        /// <summary>
        /// These private wrappers pass the layout name chosen in initLayout, and the skin name set
        /// in initKeyboard, straight to the base properties.
        /// </summary>
        private string Layout
        {
            get { return base.Layout; }
            set { base.Layout = value; }
        }
		
        private string Skin
        {
            get { return base.Skin; }
            set { base.Skin = value; }
        }

        public Map Style
        {
            get { return pLayout; }
            set 
            { 
                pLayout = value;
                this.initLayout();
            }
        }

        #endregion

        #region Privatni metody

        private void initLayout()
        {
			// F1, the decimal separator, is on only for the decimal, weight and volume modes, and
			// F3, the sign key, is off only for volume. So NUMERIC_INT keeps F3 on but turns F1
			// off.
			base.SkinButtons["Key_F1"].Enabled = (pLayout == Map.NUMERIC_DEC) || (pLayout == Map.NUMERIC_DEC_MINUS) || (pLayout == Map.WEIGHT) || (pLayout == Map.VOLUME);
			base.SkinButtons["Key_F3"].Enabled = (pLayout != Map.VOLUME);
            // Only DEFAULT follows the culture's language, and every other mode, including values
            // not listed here, uses English. Each integer mode shares its layout with the matching
            // decimal mode, and the two differ only in the F1 state set above.
            switch (pLayout)
            {   
                case Map.DEFAULT:     
                    base.Language = initLanguage();         
                    this.Layout = "Layout_Text";
                    break;
				case Map.WEIGHT:
					base.Language = "English";
					this.Layout = "Layout_Weight";
					break;
				case Map.VOLUME:
					base.Language = "English";
					this.Layout = "Layout_Volume";
					break;
                case Map.NUMERIC_INT:
                    base.Language = "English";
                    this.Layout = "Layout_OnlyNum";
                    break;
                case Map.NUMERIC_DEC:
                    base.Language = "English";
                    this.Layout = "Layout_OnlyNum";
                    break;
                case Map.NUMERIC_INT_MINUS:
                    base.Language = "English";
                    this.Layout = "Layout_OnlyNum_Minus";
                    break;
                case Map.NUMERIC_DEC_MINUS:
                    base.Language = "English";
                    this.Layout = "Layout_OnlyNum_Minus";
                    break;
                default:
                    base.Language = "English";
                    this.Layout = "Layout_Text";
                    break;
            }
        }

        private void initKeyboard()
        {
            this.Skin = "CustomSkin";
            pLayout = this.Style;
        }
        
        /// <summary>
        /// Matches substrings of the culture's English name, so "French (Canada)" gives "French".
        /// The first match wins, and a name that matches none falls back to English.
        /// </summary>
        private string initLanguage()
        {
            string culture = CultureInfo.CurrentCulture.EnglishName;
            if (culture.Contains("German")) return "German";
            if (culture.Contains("Spanish")) return "Spanish";
            if (culture.Contains("Portuguese")) return "Portuguese";
            if (culture.Contains("French")) return "French";
            if (culture.Contains("Dutch")) return "Dutch";
            if (culture.Contains("Italian")) return "Italian";
            if (culture.Contains("Russian")) return "Russian";
			if (culture.Contains("Hungarian")) return "Hungarian";
			if (culture.Contains("Latvian")) return "Latvian";  
            return "English";    
        }

        #endregion
    }
}
