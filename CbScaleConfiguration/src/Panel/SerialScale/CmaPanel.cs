/*
 * Lays out a settings panel whose numeric text boxes, four switches and port combo box are bound
 * to PARAM_ fields of whatever data source the host sets. The constructor builds the controls and
 * adds the switch bindings, Init fills the port list and can be called again, and InitKeyboard
 * hands one on-screen keyboard to the four numeric fields.
 */
using System.Windows.Forms;
using CbScaleConfiguration;
using Resco.UIElements;
using AdvUIControls;
using ScaleDefinition;
using Resco.Drawing;
using Resco.Controls.CommonControls;

namespace CbScaleConfiguration.Panel.SerialScale
{
    /// <summary>
    /// Classe Cma
    /// </summary>
    internal partial class CmaPanel : UIUserPanel
    {
        public CmaPanel()
        {
            // Must run first, since every later line uses controls it creates.
            InitializeComponent();

            ((UIControl)pComboPort.ListView).Font = new System.Drawing.Font("Tahoma", 18.0F, System.Drawing.FontStyle.Regular);
            pComboPort.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18.0F, System.Drawing.FontStyle.Regular);

            ((UIControl)pSwitchAzz).DataBindings.Add(new ElementBinding("Checked", "PARAM_ABILAZZ_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ((UIControl)pSwitchAbiltarap).DataBindings.Add(new ElementBinding("Checked", "PARAM_ABILTARAP_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ((UIControl)pSwicthAbiltara).DataBindings.Add(new ElementBinding("Checked", "PARAM_ABILTARA_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ((UIControl)pSwithcStAut).DataBindings.Add(new ElementBinding("Checked", "PARAM_STAUT_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        public void Init()
        {
            // The designer already adds this binding, so the check keeps repeated Init calls from
            // binding PARAM_PORT twice.
            if (((UIControl)pComboPort).DataBindings.Count == 0)
                ((UIControl)pComboPort).DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Replaces the choices with the serial ports listed at the time of each call.
            pComboPort.DataSource = CaldaRel.Command.GetCOMList().ToArray();
            ((UIElement)pComboPort).Enabled = !EVDELIX.EVDELIX.IsLegalInstrument;
        }

        public void InitKeyboard(AdvKeyboard pKey)
        {
            pTxtDest.SetVirtualKeyboard(pKey);
            pTxtNETERMCMA.SetVirtualKeyboard(pKey);
            pTxtSorg.SetVirtualKeyboard(pKey);
            pTxtTempolet.SetVirtualKeyboard(pKey);
        }
    }
}
