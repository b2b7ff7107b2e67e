/*
 * Shows three stability settings of a scale as combo boxes bound to the scale's PARAM_DDSTAB,
 * PARAM_NCSTAB and PARAM_FILTRD values. The constructor fills the choices. Init then sets the
 * scale as DataContext so the bindings read and write it, and disables combos according to the
 * legal-instrument flags.
 */
namespace CbScaleConfiguration.Panel.SumScale
{
    using System.Drawing;
    using Resco.UIElements;
    using Resource;
    using TelriVan;
    using EVDELIX;
    using Scale = TelriVan.Scale;
    /// <summary>
    /// Stability settings of the scale
    /// </summary>
    internal partial class SumStabilityPanel : UIUserPanel
    {
        #region Variable
        /// <summary>
        /// Identifies Comm. Setting of Selected Scale
        /// </summary>
        private Scale pScale;
        #endregion

        public SumStabilityPanel()
        {
            InitializeComponent();
            pComboDDStab.ListView.Font = new Font("Tahoma", 18f, FontStyle.Regular);
            pComboDDStab.ListView.SelectedFont = new Font("Tahoma", 18f, FontStyle.Regular);
            pComboFiltrd.ListView.Font = new Font("Tahoma", 18f, FontStyle.Regular);
            pComboFiltrd.ListView.SelectedFont = new Font("Tahoma", 18f, FontStyle.Regular);
            pComboNCSTAB.ListView.Font = new Font("Tahoma", 18f, FontStyle.Regular);
            pComboNCSTAB.ListView.SelectedFont = new Font("Tahoma", 18f, FontStyle.Regular);

            // Bound through SelectedValue with ValueMember "Value" and DisplayMember "Translated",
            // so the scale property receives each item's Value while the list shows its Translated
            // text.
            pComboNCSTAB.DataSource = new ComboResource[] { new ComboResource("5", CbScaleConfiguration.Resource.Resource.val_NCSTAB_VeryQuick), new ComboResource("10", CbScaleConfiguration.Resource.Resource.val_NCSTAB_Quick), new ComboResource("20", CbScaleConfiguration.Resource.Resource.val_NCSTAB_Slow), new ComboResource("40", CbScaleConfiguration.Resource.Resource.val_NCSTAB_VerySlow) };
            // Plain strings bound through SelectedItem, so the chosen string itself is written to
            // the scale.
            pComboDDStab.DataSource = new string[] { "0", "1", "2", "4" };
            pComboFiltrd.DataSource = new ComboResource[] { new ComboResource("NO"), new ComboResource("4"), new ComboResource("8"), new ComboResource("16"), new ComboResource("32"), new ComboResource("64"), new ComboResource("128") };
        }
        #region Function

        /// <summary>
        /// Initialize Value
        /// </summary>
        public void Init(Scale scale)
        {
            pScale = scale;
            this.DataContext = scale;
            bool isLegalInstrument = EVDELIX.IsLegalInstrument;

            // Disabled only when the instrument is legal and NTEP law applies. For example, a
            // legal instrument with IsLawNTEP false leaves it enabled, while DDStab below is
            // disabled for any legal instrument.
            pComboNCSTAB.Enabled = !isLegalInstrument || !EVDELIX.IsLawNTEP;

            pComboDDStab.Enabled = !isLegalInstrument;
        }

        #endregion
    }
}
