using System;
using System.Drawing;
using System.Windows.Forms;
using CbWeightViewer;
using CaldaRel;
using CbScaleConfiguration.Form.Events;
using CbScaleConfiguration.Form.Scale;
using EVDELIX;
using TelriVan;
using RalneNia;
using Log;
using Resco.Controls.MessageBox;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;

namespace CbScaleConfiguration
{
    /// <summary>
    ///     Class MetroMenuForm.
    /// </summary>
    internal partial class MetroMenuForm : System.Windows.Forms.Form
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Constructor MetroMenuForm
        /// </summary>
        internal MetroMenuForm()
        {
            this.InitializeComponent();

            // These font settings apply to every MessageBoxEx shown later in the application, not
            // only to this menu. Creating the menu changes them globally.
            MessageBoxEx.Settings.TextFont = new Font("Tahoma", 16, FontStyle.Regular);
            MessageBoxEx.Settings.TitleFont = new Font("Tahoma", 16, FontStyle.Regular);
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Handles the Click event of the pBtnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs"/> instance containing the event data.</param>
        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            // The wait cursor stays visible while the legal state is being restored. This call may
            // take noticeable time on the terminal.
            Cursor.Current = Cursors.WaitCursor;

            // Closing the menu restores the legal-for-trade state before the form goes away, so
            // the scale is not left in configuration mode after leaving this menu.
            MetroVersionManager.SetLegal();

            Cursor.Current = Cursors.Default;

            Close();
        }

        /// <summary>
        ///     Handles the Click event of the pBtnScale control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs" /> instance containing the event data.</param>
        private void pBtnScale_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                EVDELIX.GraphicCommand.Login _login = EVDELIX.GraphicCommand.Login.Yearly;

                // The password form runs only when configuration passwords are enabled. If it is
                // cancelled or fails, the scale list never opens. When passwords are off, the
                // login level stays at Yearly, the full access.
                if (VersionManager.ConfigurationPasswordEnabled
                    && !EVDELIX.GraphicCommand.ShowYearPwdForm(ref _login, EVDELIX.GraphicCommand.ModeForm.All))
                {
                    // Returning from inside the try block still leaves the wait cursor on screen,
                    // because the reset below the catch is skipped on this path.
                    return;
                }

                ScaleListForm form = new ScaleListForm();
                // The login level must be set before Init, so the scale list is built for the
                // level granted by the password form.
                form.LoginType = _login;
                form.Init();
                form.ShowDialog();
            }
            catch (Exception err)
            {
                // Errors from the scale list are reported through the log and do not escape the
                // click handler. The menu stays usable after a failure.
                LogFile.ShowError(err);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     Handles the Click event of the pMetroInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs" /> instance containing the event data.</param>
        private void pMetroInfo_Click(object sender, UIMouseEventArgs e)
        {
            // Each menu handler uses the same pattern: wait cursor, open the screen, log any
            // exception, then restore the default cursor. Modal dialogs keep the wait cursor until
            // they close.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                EVDELIX.GraphicCommand.ShowMetroInfo();
            }
            catch (Exception err)
            {
                LogFile.ShowError(err);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     Handles the Click event of the pBtnSeal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs" /> instance containing the event data.</param>
        private void pBtnSeal_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                EVDELIX.GraphicCommand.ShowSeal();
            }
            catch (Exception err)
            {
                LogFile.ShowError(err);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     Handles the Click event of the pBtnSystemInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs" /> instance containing the event data.</param>
        private void pBtnSystemInfo_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                UISystemInfo form = new UISystemInfo();
                form.ShowDialog();
            }
            catch (Exception err)
            {
                LogFile.ShowError(err);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     Handles the Click event of the pWeightViewerCfg control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs" /> instance containing the event data.</param>
        private void pWeightViewerCfg_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            {
                try
                {
                    ConfigurationForm form = new ConfigurationForm();
                    form.ShowDialog();
                }
                catch (Exception err)
                {
                    LogFile.ShowError(err);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void pBtnEventLogger_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            {
                try
                {
                    EVDELIX.GraphicCommand.ShowEventLogger();
                }
                catch (Exception err)
                {
                    LogFile.ShowError(err);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void pBtnDiagnosticCfg_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            {
                try
                {
                    ScaleDiagnosticForm form = new ScaleDiagnosticForm();
                    form.ShowDialog();
                }
                catch (Exception err)
                {
                    LogFile.ShowError(err);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void pDiagnosticLog_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            {
                try
                {
                    ScaleEventsList form = new ScaleEventsList();
                    // This form is shown modelessly with Show, unlike the other menu entries. The
                    // handler returns right away, and the cursor is reset while the event list
                    // stays open beside this menu.
                    form.Show();
                }
                catch (Exception err)
                {
                    LogFile.ShowError(err);
                }
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
