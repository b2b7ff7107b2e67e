/*
 * Form that shows one scale's configuration menu and saves its parameters. The constructor hands
 * the scale to the embedded ScaleMenu panel and keeps it for the button handlers. Save writes the
 * parameters at once. Close asks about saving only when the scale reports modified configuration,
 * and Cancel keeps the form open. Each handler shows a wait cursor and sends any exception to
 * LogFile.ShowError.
 */
using System;
using System.Windows.Forms;
using Log;
using Resco.Controls.CommonControls;
using Resco.UIElements;
using AdvUIControls.Messagebox;

using TelriVan;

namespace CbScaleConfiguration.Form.Scale
{
    internal partial class ScaleMenuForm : System.Windows.Forms.Form
    {
        private TelriVan.Scale pScale = null;

        internal ScaleMenuForm(TelriVan.Scale scale)
        {
            InitializeComponent();
            internalScaleMenu1.Init(scale);
            pScale = scale;
        }

        #region events
        #region onclick

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // No prompt when nothing changed; a No answer falls through to closing without
                // saving.
                if (pScale.IsConfigurationModified)
                {
                    // save modified parameters?
                    DialogResult res = YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);
                    if (res == DialogResult.Yes)
                    {
                        pScale.SaveParameters();
                        OkMessage.ShowDialog(Resource.Resource.save_ok);
                    }
                    else if (res == DialogResult.Cancel)
                    {
                        // The early return skips the reset at the end of the method, so the cursor
                        // is restored here.
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }

                base.Close();
            }
            catch (Exception ex)
            {
                // A failing SaveParameters jumps here before base.Close, so the form stays open.
                LogFile.ShowError(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        private void pSave_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                pScale.SaveParameters();
                OkMessage.ShowDialog(Resource.Resource.save_ok);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion
        #endregion

    }
}
