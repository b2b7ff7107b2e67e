/*
 * Hosts the panel for editing one serial scale's parameters and handles the close, save and port
 * buttons wired up in the designer. Init must be called after construction. It binds the scale as
 * the panel's data context before the panel's own Init runs, keeps the scale for the button
 * handlers, sets up the on-screen keyboard, and extends the title with the scale's instance name.
 * Each handler shows a wait cursor, reports any exception through LogFile.ShowError, then restores
 * the default cursor.
 */
#region

using System;
using System.Windows.Forms;
using AdvUIControls;
using AdvUIControls.Messagebox;
using CaldaRel;
using CbScaleConfiguration.Panel.SerialScale;
using CbScaleConfiguration.Properties;
using TelriVan;
using Log;
using Resco.UIElements;

#endregion

namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    internal partial class PgeEhpForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in InitKeyboard with this form as owner, then handed to the panel.
        /// </summary>
        private AdvKeyboard pKey;
        private TelriVan.Scale pScale;

        private void InitKeyboard()
        {
            pKey = new AdvKeyboard(this);
            pgeehpPanel1.InitKeyboard(pKey);
        }

        internal PgeEhpForm()
        {
            InitializeComponent();
        }

        public void Init(TelriVan.Scale scale)
        {
            pgeehpPanel1.DataContext = scale;
            // The button handlers all dereference this field, so Init has to run before the form
            // is used.
            pScale = scale;
            pgeehpPanel1.Init();
            InitKeyboard();
            // Appends to the title text already on the label.
            pgeehpPanel1.pLblTitle.Text += scale.InstanceName.ToString();
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An unmodified configuration closes straight away without any prompt.
                if (pScale.IsConfigurationModified)
                {
                    DialogResult result = YesNoCancelMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.msg_ask_savecfg);
                    // Cancel keeps the form open; the cursor is reset here because the early
                    // return skips the reset at the end of the method.
                    if (result == DialogResult.Cancel)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                    // No closes without saving, while Yes saves and confirms before closing.
                    if (result == DialogResult.Yes)
                    {
                        pScale.SaveParameters();
                        OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.save_ok);
                    }
                }
                // If saving throws, control jumps to the catch and the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        private void pSave_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Saves whether or not the configuration was modified, unlike the close path.
                pScale.SaveParameters();
                OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.save_ok);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        private void pBtnCOM_Click_1(object sender, UIMouseEventArgs e)
        {
        }

        private void pBtnCOM_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Opens the port configuration form for the scale's port parameter.
                Command.ShowCOMConfigurationForm(pScale.PARAM_PORT);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
