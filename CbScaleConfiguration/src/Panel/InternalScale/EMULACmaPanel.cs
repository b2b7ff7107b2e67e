using Resco.UIElements;

using System.Drawing;
using System.Windows.Forms;

using AdvUIControls;

namespace CbScaleConfiguration.Panel.InternalScale
{
    internal partial class EMULACmaPanel : UIUserPanel
    {
        public void InitKeyboard(AdvKeyboard pKey)
        {
            pTxtDest.SetVirtualKeyboard(pKey);
            pTxtTempolet.SetVirtualKeyboard(pKey);
        }

        public EMULACmaPanel()
        {

            this.InitializeComponent();

            pComboPort.ListView.Font = new System.Drawing.Font("Tahoma", 18F, FontStyle.Regular);
            pComboPort.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, FontStyle.Regular);
        }

        public void Init()
        {
            // The designer already binds PARAM_PORT to SelectedItem, so it is bound here only when
            // the combo has no binding yet.
            if (pComboPort.DataBindings.Count == 0)
                pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            // Port choice is editable only when EVDELIX.IsLegalInstrument is false, so a certified
            // instrument keeps its configured port.
            pComboPort.Enabled = !EVDELIX.EVDELIX.IsLegalInstrument;
        }
    }
}
