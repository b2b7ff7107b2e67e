/*
 * Edits and saves the parameters of one TelriVan.Scale through an embedded SerialScaleParamPanel,
 * with an on-screen keyboard attached to that panel. Init binds the scale, finishes setting up the
 * panel and then builds the keyboard. The button handlers all act on the stored scale, so they
 * rely on Init having run. Closing asks whether to save only when the scale reports a modified
 * configuration. Save writes at once, and the COM button opens serial port settings for the
 * scale's port. Any exception in a handler is shown through LogFile.ShowError and leaves the form
 * open.
 */
using System;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.Drawing;
using System.Windows.Forms;
using AdvUIControls.Messagebox;
using Log;
using AdvUIControls;

namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    internal partial class SerialScaleParamForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in InitKeyboard and handed to the panel, so each Init call replaces it with a
        /// new instance bound to this form.
        /// </summary>
        private AdvKeyboard pKey;
        private TelriVan.Scale pScale;

        /// <summary>
        /// Init calls this last, after the panel has its data context and has been initialised.
        /// </summary>
        private void InitKeyboard()
        {

            pKey = new AdvKeyboard(this);

            serialPanel1.InitKeyboard(pKey);

        }

        internal SerialScaleParamForm()
        {
            InitializeComponent();
        }

        public void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            serialPanel1.DataContext = scale;

            // Here the title is appended before serialPanel1.Init runs, the reverse of the order
            // in CbForm. Because of the +=, repeated Init calls repeat the instance name.
            serialPanel1.pLblTitle.Text += scale.InstanceName.ToString();
            serialPanel1.Init();

            InitKeyboard();
        }

        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // An unmodified configuration closes the form without a prompt. Cancel returns and
                // keeps the form open. Yes saves and confirms first, and No goes straight to
                // Close.
                if(pScale.IsConfigurationModified)
                {
                    DialogResult result = YesNoCancelMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.msg_ask_savecfg);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        pScale.SaveParameters();
                        OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.save_ok);
                    }
                }
                // Reached only if no earlier step threw; after an exception the form remains open.
                this.Close();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void pSave_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Writes the parameters unconditionally; the confirmation is shown only after
                // SaveParameters completes without an exception.
                pScale.SaveParameters();
                OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.save_ok);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void pBtnCOM_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The form passes only the scale's PARAM_PORT value, and the shared configuration
                // command opens the serial settings for that port.
                CaldaRel.Command.ShowCOMConfigurationForm(pScale.PARAM_PORT);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }
}
