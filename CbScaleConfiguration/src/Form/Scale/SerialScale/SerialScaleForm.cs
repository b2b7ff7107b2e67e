/*
 * Lets the user add a serial scale by choosing a protocol and a COM port from two combo boxes. The
 * constructor fills the protocol list from a fixed set of names and enlarges the list fonts.
 * Confirm passes both selected strings to ScaleManager.Instance.AddSerialScale and closes; Cancel
 * closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using TelriVan;
using CbScaleConfiguration.Panel;
using CbScaleConfiguration.Panel.SerialScale;
using Resco.UIElements;
using CaldaRel;
using RalneNia;
using AdvUIControls;
using AdvUIControls.Messagebox;
using Log;

namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    internal partial class SerialScaleForm : System.Windows.Forms.Form
    {
        //Constructor
        public SerialScaleForm() {
            InitializeComponent();
            // Fonts are set after InitializeComponent because the combo boxes are created there.
            pComboPort.ListView.Font = new System.Drawing.Font("Tahoma", (float)18F, System.Drawing.FontStyle.Regular);
            pComboPort.ListView.SelectedFont = new System.Drawing.Font("Tahoma", (float)18F, System.Drawing.FontStyle.Regular);
            pComboProtocol.ListView.Font = new System.Drawing.Font("Tahoma", (float)18F, System.Drawing.FontStyle.Regular);
            pComboProtocol.ListView.SelectedFont = new System.Drawing.Font("Tahoma", (float)18F, System.Drawing.FontStyle.Regular);

            // Eleven protocol names; the selected one is passed as its string to AddSerialScale.
            pComboProtocol.DataSource = new string[] {"ESTESA","CB","CMA","GIBERT","METTLER","MT8530","MTBBA462","SARTORIUS","FULGOR","WW-P/C100","PGE_EHP"};
        }

        //Events
        #region Component handlers
        private void pBtnCancel_Click(object sender, UIMouseEventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void pBtnConfirm_Click(object sender, UIMouseEventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // With either combo unselected (index -1) the click does nothing and the form
                // stays open; the finally block still restores the cursor.
                if(pComboPort.SelectedIndex < 0 || pComboProtocol.SelectedIndex < 0) {
                    return;
                }
                // If this throws, Close is skipped, the error is logged and the form stays open.
                ScaleManager.Instance.AddSerialScale(Convert.ToString(pComboProtocol.SelectedItem), 
                                                     Convert.ToString(pComboPort.SelectedItem));
                
                this.Close();
            }
            catch(Exception ex) {
                LogFile.ShowError(ex);
            }
            finally{
                System.Windows.Forms.Cursor.Current =
                             System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion
    }
}
