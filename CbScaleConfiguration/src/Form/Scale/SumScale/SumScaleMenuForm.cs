/*
 * Full-screen menu form for one scale, made of a SumScaleMenu panel that is initialised with the
 * scale, plus Close and Save buttons. Save writes the scale's parameters and confirms. Close first
 * asks whether to save, but only when the scale reports unsaved changes. Both handlers show a wait
 * cursor and pass any exception to the log's error display.
 */
using Resco.UIElements;
using TelriVan;
using AdvUIControls.Messagebox;
using CbScaleConfiguration.Resource;
using CbScaleConfiguration.Panel.SumScale;


namespace CbScaleConfiguration.Form.Scale.SumScale
{
    internal partial class SumScaleMenuForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scale given to the constructor; both buttons use it to check for changes and to save.
        /// </summary>
        private TelriVan.Scale pScale;
        internal SumScaleMenuForm(TelriVan.Scale scale)
        {
            this.InitializeComponent();
            this.pCfgSumScaleMenu.Init(scale);
            this.pScale = scale;
            
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // An unmodified scale closes at once. Otherwise Cancel keeps the form open, Yes
                // saves and confirms before closing, and No closes without saving.
                if (pScale.IsConfigurationModified == true)
                {
                    System.Windows.Forms.DialogResult res;
                    res = YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);
                    if (res == System.Windows.Forms.DialogResult.Cancel)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        return;
                    }
                    if (res == System.Windows.Forms.DialogResult.Yes)
                    {
                        pScale.SaveParameters();
                        OkMessage.ShowDialog(Resource.Resource.save_ok);
                    }
                }

                this.Close();
            }
            catch (System.Exception ex)
            {
                // If saving or closing throws, the error is shown and the form stays open. The
                // cursor is still reset below.
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void pSave_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Saving leaves the form open, so the user can keep editing after the
                // confirmation.
                this.pScale.SaveParameters();
                OkMessage.ShowDialog(Resource.Resource.save_ok);
            }
            catch (System.Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }
}
