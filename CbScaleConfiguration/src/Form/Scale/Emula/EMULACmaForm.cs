/*
 * Hosts a panel for editing one scale's settings, plus buttons that save them, close the form, or
 * open port settings. Init must run after construction: it gives the scale to the panel as its
 * data context, initializes the panel, keeps the scale for the button handlers, then builds the
 * on-screen keyboard and adds the instance name to the panel title. Each handler shows the wait
 * cursor while it works and reports any exception through LogFile.ShowError.
 */
using System;
using System.Windows.Forms;
using AdvUIControls.Messagebox;
using CaldaRel;
using TelriVan;
using CbScaleConfiguration.Panel.InternalScale;
using CbScaleConfiguration.Resource;
using Log;
using Resco.Drawing;
using Resco.UIElements;
using RalneNia;

namespace CbScaleConfiguration.Form.Scale.Emula
{
    internal partial class EMULACmaForm : System.Windows.Forms.Form
    {
        private AdvUIControls.AdvKeyboard pKey;
        /// <summary>
        /// Set only by Init and read by all three button handlers.
        /// </summary>
        TelriVan.Scale pScale = null;

        private void InitKeyboard()
        {
            this.pKey = new AdvUIControls.AdvKeyboard(this);
            // The same keyboard object is handed to the panel so its fields use it.
            this.cmaPanel1.InitKeyboard(this.pKey);
        }

        internal EMULACmaForm()
        {
            InitializeComponent();
        }

        public void Init(TelriVan.Scale scale)
        {
            cmaPanel1.DataContext = scale;
            cmaPanel1.Init();
            this.pScale = scale;

            this.InitKeyboard();
            // Appends to the title text the panel already holds rather than replacing it.
            cmaPanel1.pLblTitle.Text += scale.InstanceName.ToString();
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The save prompt appears only when the scale reports unsaved changes; otherwise
                // the form closes at once.
                if (this.pScale.IsConfigurationModified)
                {
                    DialogResult result = YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);

                    switch (result)
                    {
                        case DialogResult.Cancel:
                            // The cursor is reset here because this return skips the reset at the
                            // end of the method.
                            Cursor.Current = Cursors.Default;
                            return;
                        // A No answer matches no case and falls through to Close without saving.
                        case DialogResult.Yes:
                            this.pScale.SaveParameters();
                            OkMessage.ShowDialog(Resource.Resource.save_ok);
                            break;
                    }
                }

                this.Close();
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
                this.pScale.SaveParameters();
                

                OkMessage.ShowDialog(Resource.Resource.save_ok);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        private void pBtnCOM_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Opens the COM settings form for the scale's port parameter.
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
