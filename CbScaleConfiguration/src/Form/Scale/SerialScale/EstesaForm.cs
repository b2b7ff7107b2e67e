/*
 * Edits the settings of one serial scale. Init binds the scale to the embedded EstesaPanel, builds
 * the on-screen keyboard and appends the scale's instance name to the panel title. The bottom
 * buttons then act on that same scale object, held in pScale: Save writes its parameters, COM
 * opens the port configuration form for its PARAM_PORT, and Close asks whether to save when
 * IsConfigurationModified is set. Init must run before any button is clicked, since each handler
 * dereferences pScale. Errors in the handlers go to LogFile.ShowError instead of propagating.
 */
using System;
using System.Windows.Forms;
using TelriVan;
using Resco.UIElements;
using CbScaleConfiguration.Panel.SerialScale;
using AdvUIControls.Messagebox;
using AdvUIControls;
using Log;
using CbScaleConfiguration.Resource;
using CaldaRel;

namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    internal partial class EstesaForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Called from Init after estesaPanel1.Init(), so the panel is initialised before it
        /// receives the keyboard created with this form as owner.
        /// </summary>
        private void InitKeyboard() {
            pKey = new AdvKeyboard(this);
            estesaPanel1.InitKeyboard(pKey);
        }
        //Constructor
        internal EstesaForm() {
            InitializeComponent();
        }
        //Public method
        public void Init(TelriVan.Scale scale) {
            // DataContext and pScale are set before the panel is initialised and the keyboard
            // built. The title is extended last, so a title "Scale " with instance name 2 becomes
            // "Scale 2".
            this.estesaPanel1.DataContext = scale;
            this.pScale = scale;
            estesaPanel1.Init();
            InitKeyboard();
            UILabel label = estesaPanel1.pLblTitle;
            label.Text = label.Text + scale.InstanceName.ToString();
        }

        //Events

        #region Component events

        void pBtnClose_Click(object sender, UIMouseEventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try {
                // Yes saves, confirms and closes; Cancel leaves the form open with changes
                // unsaved; any other answer closes without saving. An unmodified scale closes with
                // no question.
                if (pScale.IsConfigurationModified == true) {
                    DialogResult res = YesNoCancelMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.msg_ask_savecfg);
                    switch (res) {
                        case DialogResult.Yes:
                            pScale.SaveParameters();
                            OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.save_ok);
                            this.Close();
                            break;
                        case DialogResult.Cancel:
                            break;
                        default:
                            this.Close();
                            break;
                    }
                }
                else {
                    this.Close();
                }
            }
            catch(Exception ex) {
                Log.LogFile.ShowError(ex);
            }
            // The cursor is restored after the try/catch, so it also resets after a logged error.
            System.Windows.Forms.Cursor.Current =
                         System.Windows.Forms.Cursors.Default;
        }
        private void pSave_Click(object sender, UIMouseEventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try {
                // Saves without closing, so the form stays open for further edits.
                pScale.SaveParameters();
                OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.save_ok);
            }
            catch(Exception ex) {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current =
                         System.Windows.Forms.Cursors.Default;
        }
        private void pBtnCOM_Click_1(object sender, Resco.UIElements.UIMouseEventArgs e) {

        }

        private void pBtnCOM_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The port handed to the configuration form is the one stored on the bound scale.
            try { CaldaRel.Command.ShowCOMConfigurationForm(pScale.PARAM_PORT); }
            catch(Exception ex) { Log.LogFile.ShowError(ex); }
            System.Windows.Forms.Cursor.Current =
                         System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
