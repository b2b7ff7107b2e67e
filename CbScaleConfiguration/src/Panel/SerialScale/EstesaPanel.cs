/*
 * Shows and edits the settings of a serial scale through controls bound by name to parameters such
 * as PARAM_PORT and PARAM_N_RANG. The constructor fills the fixed option lists. Init adds the
 * remaining bindings, loads the port list and locks the fields when
 * EVDELIX.EVDELIX.IsLegalInstrument is true. It then calls ManageFileds, which shows or hides the
 * MAX rows to match the selected range count. The range combo's handler calls ManageFileds again,
 * but only once Init has set pInit.
 */
using System;
using Resco.UIElements;
using CaldaRel;
using EVDELIX;
namespace CbScaleConfiguration.Panel.SerialScale
{
    partial class EstesaPanel : UIUserPanel
    {
        /// <summary>
        /// Stays false until Init runs, so range-combo changes raised while the panel is built and
        /// filled do not re-run ManageFileds.
        /// </summary>
        bool pInit=false;
        /// <summary>
        /// Attaches the given keyboard only to the three numeric text boxes; the combos and the
        /// switch get none.
        /// </summary>
        public void InitKeyboard(AdvUIControls.AdvKeyboard pKey)
        {
            this.pTxtCapacity.SetVirtualKeyboard(pKey);
            this.pTxtMAX1.SetVirtualKeyboard(pKey);
            this.pTxtMAX2.SetVirtualKeyboard(pKey);
        }

        public EstesaPanel()
        {
            this.InitializeComponent();
            this.pComboPort.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboPort.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboNrang.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboNrang.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            // ManageFileds switches on these exact strings, so a renamed entry falls to its
            // default case and leaves the MAX rows as they were.
            this.pComboNrang.DataSource = new string[] { "1", "2MD", "2ME", "3MD", "3ME" };

            this.pComboTipoest.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboTipoest.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboTipoest.DataSource = new string[] { "SINGOLA", "DUPLEX-A", "DUPLEX-B", "DUPLEX-C", "DUPLEX-D" };

            this.pComboMODOEST.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboMODOEST.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboMODOEST.DataSource = new string[] { "HALF-DUP", "FULL-DUP" };

            this.pComboDD.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboDD.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboDD.StringData = new string[] { "0.001", "0.002", "0.005", "0.010", "0.020", "0.050", "0.01", "0.02", "0.05", "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "50", "100", "200" };
        }
        public void Init()
        {
            this.pSwithcStAut.DataBindings.Add(new ElementBinding("Checked", "PARAM_STAUT_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            // InitializeComponent already binds this combo to PARAM_PORT, so the binding is added
            // only when the list is empty, which keeps the property from being bound twice.
            if (this.pComboPort.DataBindings.Count == 0)
                this.pComboPort.DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));

            // The port list is read on each Init call, not in the constructor, so it holds the
            // ports that Command.GetCOMList returns at that moment.
            this.pComboPort.DataSource = Command.GetCOMList().ToArray(); 
            this.pInit = true;
            bool pLegal = EVDELIX.EVDELIX.IsLegalInstrument;

            // On a legal instrument these fields are disabled, so their bound values can be read
            // but not changed here.
            this.pComboNrang.Enabled = pLegal==false;
            this.pComboDD.Enabled = pLegal==false;
            this.pComboPort.Enabled = pLegal==false;
            this.pTxtCapacity.Enabled = pLegal==false;
            this.pTxtMAX1.Enabled = pLegal==false;
            this.pTxtMAX1.Enabled = pLegal==false;

            this.ManageFileds();
        }
        /// <summary>
        /// Example: "2MD" shows only MAX1 and "3ME" shows MAX1 and MAX2, each only when the
        /// instrument is not legal; "1" hides both in every case. It reads IsLegalInstrument
        /// itself, so the handler can call it alone.
        /// </summary>
        void ManageFileds()
        {
            bool pLegal = EVDELIX.EVDELIX.IsLegalInstrument;
            switch (this.pComboNrang.Text)
            {
                case "1": 
                    this.pLblMAX1.Visible = false;
                    this.pLblMAX2.Visible = false;
                    this.pTxtMAX1.Visible = false;
                    this.pTxtMAX2.Visible = false;
                    break;
                case "2MD":
                case "2ME":
                    this.pLblMAX1.Visible = !pLegal;
                    this.pLblMAX2.Visible = false;
                    this.pTxtMAX1.Visible = !pLegal;
                    this.pTxtMAX2.Visible = false;
                    break;
                case "3ME":
                case "3MD":
                    this.pLblMAX1.Visible = !pLegal;
                    this.pLblMAX2.Visible = !pLegal;
                    this.pTxtMAX1.Visible = !pLegal;
                    this.pTxtMAX2.Visible = !pLegal;
                    break;
                default:
                    break;
            }
        }

        private void pComboNrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (false == this.pInit)
                return;
            this.ManageFileds();
        }
    }
}
