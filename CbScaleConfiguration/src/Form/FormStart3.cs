/*
 * Runs the start screen, which shows three live weight viewers and offers per-scale zero, unit
 * change and diagnostic actions plus tools, port list and exit buttons. The constructor gives the
 * viewers scale names from the scale list and starts them. Actions that open a modal dialog using
 * the scale stop all three viewers first and restart them after the dialog closes. Per-scale
 * handlers check the viewer's current scale name before calling into the scale library. Errors are
 * caught per handler and passed to the log's error display, so a failed action leaves the screen
 * running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RalneNia;
using Log;
using TelriVan;
using Resco.Controls.OutlookControls;
using CbScaleConfiguration.Form.Scale;
using Resco.UIElements;
using Resco.SmartGrid;
using EVDELIX;
using CaldaRel;
using CbWeightViewer.GraphicControls;

namespace CbScaleConfiguration.Form
{
    partial class FormStart3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the diagnostic dialog for the named scale, looking it up in the scale manager's
        /// by-name list. The viewers are paused while the dialog is open, and the wait cursor is
        /// reset on both the normal and the early-return path.
        /// </summary>
        private void ShowDiagnostic(string scale)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(scale))
                {
                    // The reset at the end of the method sits after the try block, so returning
                    // here would skip it and leave the wait cursor showing.
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // Stops the viewers before the modal dialog takes over the scale, and only after
                // the name check passed.
                StopViewers();
                DiagnosticForm f = new DiagnosticForm(ScaleManager.Instance.ScaleListByName[scale], false);
                f.ShowDialog();
                // Runs only after ShowDialog returns, that is, once the dialog is closed.
                StartViewers();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// InitializeComponent must run first, because it creates the viewers and sets their
        /// default names A, B and S. InitList then overwrites those names before StartViewers
        /// starts reading.
        /// </summary>
        public FormStart3()
        {
            InitializeComponent();
            InitList();
            StartViewers();

            // These are static settings, so they change the fonts of every later message box in
            // the process, not just on this form.
            Resco.Controls.MessageBox.MessageBoxEx.Settings.TextFont = new Font("Tahoma", 16F);
            Resco.Controls.MessageBox.MessageBoxEx.Settings.TitleFont = new Font("Tahoma", 16F);
        }

        /// <summary>
        /// Assigns the first three names from the scale list to viewers A, B and S in that order.
        /// For example, with two names only A and B change and S keeps its earlier name. Any names
        /// past the third are ignored.
        /// </summary>
        private void InitList()
        {
            List<string> scaleList = EVDELIX.Scale.GetScaleList();

            for (int i = 0; i < scaleList.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        uiWeightViewerA.ScaleInstanceName = scaleList[i];
                        // Inside the switch, continue moves on to the next loop index.
                        continue;
                    case 1:
                        uiWeightViewerB.ScaleInstanceName = scaleList[i];
                        continue;
                    case 2:
                        uiWeightViewerS.ScaleInstanceName = scaleList[i];
                        continue;
                }
            }
        }

        /// <summary>
        /// After the menu closes, InitList reads the scale list again. Any scale a user picked by
        /// tapping a viewer is therefore replaced by the list order before the viewers restart.
        /// </summary>
        private void uiButtonToolsFolder_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                StopViewers();

                MetroMenuForm frmOptions = new MetroMenuForm();
                frmOptions.ShowDialog();

                InitList();
                StartViewers();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Stops all three viewers together. StartViewers below restarts them in the same order,
        /// and the two calls are used as a pair around modal dialogs.
        /// </summary>
        private void StopViewers()
        {
            uiWeightViewerA.Stop();
            uiWeightViewerB.Stop();
            uiWeightViewerS.Stop();
        }

        private void StartViewers()
        {
            uiWeightViewerA.Start();
            uiWeightViewerB.Start();
            uiWeightViewerS.Start();
        }

        /// <summary>
        /// The three diagnostic buttons pass whatever scale name their viewer holds at the time of
        /// the click.
        /// </summary>
        private void pBtnDiagnosticA_Click(object sender, UIMouseEventArgs e)
        {
            ShowDiagnostic(uiWeightViewerA.ScaleInstanceName);
        }

        private void pBtnDiagnosticB_Click(object sender, UIMouseEventArgs e)
        {
            ShowDiagnostic(uiWeightViewerB.ScaleInstanceName);
        }

        private void pBtnDiagnosticS_Click(object sender, UIMouseEventArgs e)
        {
            ShowDiagnostic(uiWeightViewerS.ScaleInstanceName);
        }

        /// <summary>
        /// Changes the unit of viewer A's scale when its name passes the validity check. The B and
        /// S handlers below follow the same pattern.
        /// </summary>
        private void pBtnChangeUMA_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerA.ScaleInstanceName))
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }

                EVDELIX.Scale.ChangeUnit(uiWeightViewerA.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Wired to pBtnChangeUMB in the designer, despite the handler name lacking the pBtn
        /// prefix.
        /// </summary>
        private void ChangeUMB_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerB.ScaleInstanceName))
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }

                EVDELIX.Scale.ChangeUnit(uiWeightViewerB.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        private void ChangeUMS_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerS.ScaleInstanceName))
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }

                EVDELIX.Scale.ChangeUnit(uiWeightViewerS.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick another scale for this viewer, starting from its current name. The
        /// viewers are not stopped here, so the new name is set while the viewer keeps running.
        /// </summary>
        private void uiWeightViewerB_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                SelectScaleForm selectScale = new SelectScaleForm(uiWeightViewerB.ScaleInstanceName);
                selectScale.ShowDialog();

                // A null or empty selection, for example after the dialog is dismissed without
                // choosing a scale, leaves the current name unchanged.
                if (!String.IsNullOrEmpty(selectScale.SelectedScale))
                    uiWeightViewerB.ScaleInstanceName = selectScale.SelectedScale;
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        private void uiWeightViewerA_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                SelectScaleForm selectScale = new SelectScaleForm(uiWeightViewerA.ScaleInstanceName);
                selectScale.ShowDialog();

                if (!String.IsNullOrEmpty(selectScale.SelectedScale))
                    uiWeightViewerA.ScaleInstanceName = selectScale.SelectedScale;
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        private void uiWeightViewerS_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                SelectScaleForm selectScale = new SelectScaleForm(uiWeightViewerS.ScaleInstanceName);
                selectScale.ShowDialog();

                if (!String.IsNullOrEmpty(selectScale.SelectedScale))
                    uiWeightViewerS.ScaleInstanceName = selectScale.SelectedScale;
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Passes viewer A's scale name to Scale.Zero after the validity check. As in the other
        /// handlers, the cursor is reset before the early return.
        /// </summary>
        private void pBtnZeroA_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerA.ScaleInstanceName))
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }

                EVDELIX.Scale.Zero(uiWeightViewerA.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        private void pBtnZeroB_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerB.ScaleInstanceName))
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }

                EVDELIX.Scale.Zero(uiWeightViewerB.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        private void pBtnZeroS_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerS.ScaleInstanceName))
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }

                EVDELIX.Scale.Zero(uiWeightViewerS.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the port list through Command without pausing the viewers.
        /// </summary>
        private void pBtnCOM_Click(object sender, UIMouseEventArgs e)
        {
            Command.ShowCOMListForm();
        }

        /// <summary>
        /// Closing this form ends the screen; the viewers are not stopped here beforehand.
        /// </summary>
        private void uiButtonExit_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

    }
}
