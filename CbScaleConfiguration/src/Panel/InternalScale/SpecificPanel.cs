/*
 * Binds a scale's parameters to three numeric entry boxes. Init makes the scale the DataContext,
 * so the designer's PARAM_TEMPOLET and PARAM_VCONV bindings resolve against it. It shows the
 * cell-count box only for scales with cells and locks fields for legal instruments. InitKeyboard
 * attaches one shared virtual keyboard to all three boxes.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using AdvUIControls;
using CaldaRel;
using TelriVan;
using CbWeightViewer;
using Resco.SmartGrid;
using Resco.UIElements;
using Scale = TelriVan.Scale;
using GridPanel = Resco.UIElements.UIGridPanel;
using Label = Resco.UIElements.UILabel;
using Textbox = AdvUIControls.AdvUITextBox;
using Button = Resco.UIElements.UITextBoxButton;
using Image = Resco.UIElements.UIImage;
using Resco.MessageBox;

namespace CbScaleConfiguration.Panel.InternalScale {
    partial class SpecificPanel : UIUserPanel {
        public SpecificPanel() {
            InitializeComponent();
        }

        public void InitKeyboard(AdvKeyboard pKey) {
            pTxtCellsNr.SetVirtualKeyboard(pKey);
            pTxtSpeed.SetVirtualKeyboard(pKey);
            pTxtTLet.SetVirtualKeyboard(pKey);
        }

        /// <summary>
        /// Panel Init
        /// </summary>
        /// <param name="scale"></param>
        public void Init(Scale scale) {
            DataContext = scale;

            pLblCellsNr.Visible = scale.HasCells;
            pTxtCellsNr.Visible = scale.HasCells;

            if (scale.HasCells) {
                pTxtCellsNr.DefaultText = "1";
                // This repeater model lowers the designer's upper limit from 12 to 8 cells.
                if (scale.CmaRepeaterModel == "DILINK-A") {
                    pTxtCellsNr.MaxValue = 8;
                }
                // The designer leaves this box unbound, so the binding is added here only when the
                // scale has cells.
                pTxtCellsNr.DataBindings.Add(new ElementBinding("Text", "PARAM_NCELLE", DataSourceUpdateMode.OnPropertyChanged, false));
                    
            }

            var bLegalInstrument = EVDELIX.EVDELIX.IsLegalInstrument;
            pTxtCellsNr.Enabled = !bLegalInstrument;
            // Speed locks only for a legal instrument under NTEP, while the cell count locks for
            // any legal instrument.
            pTxtSpeed.Enabled = !(bLegalInstrument && EVDELIX.EVDELIX.IsLawNTEP);
            }
        }
        }
