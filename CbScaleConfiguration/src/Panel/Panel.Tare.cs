/*
 * Edits a scale's tare settings through bindings that read the scale set as DataContext by the
 * host form. The constructor loads fixed choices into both combos and binds the keep-tare switch.
 * Init then enables or disables the combos from EVDELIX.IsLegalInstrument.
 */
namespace CbScaleConfiguration.Panel
{
    internal partial class TarePanel : Resco.UIElements.UIUserPanel
    {
        public TarePanel()
        {
            InitializeComponent();

            // These list fonts match the 16pt Tahoma that the designer sets for the combo's
            // disabled text.
            this.pComboMultipleTare.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboMultipleTare.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            // The combo shows each entry's Translated property and writes its Value property to
            // PARAM_TARAIMP as soon as the selection changes.
            this.pComboMultipleTare.DataSource = new Resource.ComboResource[]
            {
                new Resource.ComboResource("NO", Resource.Resource.val_MultipleTare_NO),
                new Resource.ComboResource("1", "1"),
                new Resource.ComboResource("2", "2")
            };

            this.pComboDistara.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboDistara.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            // There are four choices for PARAM_DISTARA, and each one takes its label from
            // Resource.Resource.
            this.pComboDistara.DataSource = new Resource.ComboResource[]
            {
                new Resource.ComboResource("SI", Resource.Resource.val_DISTARA_Activate),
                new Resource.ComboResource("AUTOP", Resource.Resource.val_DISTARA_OnlyAuto),
                new Resource.ComboResource("PREDET", Resource.Resource.val_DISTARA_OnlyPred),
                new Resource.ComboResource("NO", Resource.Resource.val_DISTARA_Deactivate)
            };

            // With OnPropertyChanged, each toggle writes PARAM_TBLOC_BOOL at once. Init leaves
            // this switch enabled whatever the legal-instrument flag is.
            this.pSwitchKeepTare.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "PARAM_TBLOC_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
        }

        public void Init()
        {
            // The flag is read again on each call, so calling Init again applies the current
            // value.
            bool isLegalInstrument = EVDELIX.EVDELIX.IsLegalInstrument;
            this.pComboMultipleTare.Enabled = !isLegalInstrument;
            this.pComboDistara.Enabled = !isLegalInstrument;
        }
    }
}
