/*
 * Shows a maximized form with an InternalScaleMenuPanel for one scale, plus Save and Close
 * buttons. Save stores the scale's parameters straight away. Close first asks the user when the
 * scale reports a modified configuration, so they can save, discard or cancel closing. Exceptions
 * from either handler are passed to LogFile.ShowError.
 */
using System;
using System.Windows.Forms;

using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.UIElements.Selectors;

using CbScaleConfiguration.Panel.InternalScale;


using TelriVan;
using CbScaleConfiguration.Resource;

using Log;
using AdvUIControls.Messagebox;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class InternalScaleMenuForm : System.Windows.Forms.Form
    {


        /// <summary>
        /// Kept for both click handlers; it is the same object handed to the panel's Init.
        /// </summary>
        private TelriVan.Scale pScale;

        internal InternalScaleMenuForm(TelriVan.Scale scale)
        {
            // Must run before Init, because internalScaleMenu1 is created here.
            InitializeComponent();

            // init control
            this.internalScaleMenu1.Init(scale);
            pScale = scale;
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (pScale.IsConfigurationModified)
                {
                    DialogResult ret = YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);
                    // A No answer skips saving and goes straight to Close.
                    if (ret == DialogResult.Cancel)
                        return;
                    else if (ret == DialogResult.Yes)
                    {
                        // If saving throws, the catch logs it and Close is skipped, so the form
                        // stays open.
                        pScale.SaveParameters();
                        OkMessage.ShowDialog(Resource.Resource.save_ok);
                    }
                }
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
                // Saves even when IsConfigurationModified is false.
                pScale.SaveParameters();
                OkMessage.ShowDialog(Resource.Resource.save_ok);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
