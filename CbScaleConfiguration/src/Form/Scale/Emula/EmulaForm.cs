/*
 * Lets the user pick a protocol and a serial port, then registers a new scale with the
 * ScaleManager singleton. The protocol list is fixed to two entries in the constructor. Choosing
 * CMA calls AddEmula with the port alone, and choosing ESTESA calls AddSerialScale with the
 * protocol name and the port. Confirm does nothing until both combo boxes have a selection, and
 * Cancel sets DialogResult.Cancel before closing.
 */
using System;
using CaldaRel;
using CbScaleConfiguration.Resource;
using Log;
using Resco.Drawing;
using Resco.UIElements;
using RalneNia;

namespace CbScaleConfiguration.Form.Scale.Emula
{
    internal partial class EmulaForm : System.Windows.Forms.Form
    {
        public EmulaForm()
        {
            InitializeComponent();
            // Both the normal and the selected font are set so list text keeps one size when an
            // item is highlighted.
            pComboPort.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
            pComboPort.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
            pComboProtocol.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
            pComboProtocol.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
            pComboProtocol.DataSource = new string[] {"ESTESA", "CMA"};
        }

        private void pBtnCancel_Click(object sender, UIMouseEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void pBtnConfirm_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // A SelectedIndex of -1 means nothing is chosen, so the form stays open; the
                // finally block still resets the cursor.
                if (this.pComboPort.SelectedIndex < 0 || this.pComboProtocol.SelectedIndex < 0)
                {
                    return;
                }

                string protocol = Convert.ToString(this.pComboProtocol.SelectedItem);

                // This is an exact, case-sensitive match against the string placed in the
                // DataSource.
                if (protocol == "CMA")
                {
                    ScaleManager.Instance.AddEmula(Convert.ToString(this.pComboPort.SelectedItem));
                }
                else
                {
                    ScaleManager.Instance.AddSerialScale(protocol, Convert.ToString(this.pComboPort.SelectedItem));
                }
                // Reached only when registration did not throw; on failure the error is logged and
                // the form stays open.
                this.Close();
            }
            catch (Exception ee)
            {
                LogFile.ShowError(ee);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
