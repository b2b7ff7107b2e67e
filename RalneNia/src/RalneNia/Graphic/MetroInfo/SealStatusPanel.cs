/*
 * Shows the seal status in two option rows. The constructor replaces the designer captions with
 * localized ones, and the values stay unset until Init fills them from MetroVersionManager's seal
 * counter and legal-instrument flag.
 */
using Resco.UIElements;

namespace RalneNia.Graphic.MetroInfo {

    internal partial class SealStatusPanel : UIUserPanel {

        public SealStatusPanel() {
            InitializeComponent();

            this.pLblSwSealCount.Label = LanguageResources.Resource.str_SealCounter;
            this.pLblSealStatus.Label = LanguageResources.Resource.str_SealInfo;
        }

        public void Init() {
            this.pLblSwSealCount.Text = System.Convert.ToString(MetroVersionManager.SealCounter);
            // The flag picks one of two localized status texts.
            if (MetroVersionManager.IsLegalInstrument) {
                this.pLblSealStatus.Text = LanguageResources.Resource.str_legal;
            }
            else {
                this.pLblSealStatus.Text = LanguageResources.Resource.str_not_legal;
            }
        }

    }

}
