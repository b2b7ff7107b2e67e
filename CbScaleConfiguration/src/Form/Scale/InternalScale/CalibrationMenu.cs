/*
 * Serves as a calibration menu for one scale: the caller builds the form, then calls Init with the
 * scale before any button is pressed, because every click handler reads the pScale field that Init
 * sets. Init hides the multi-cell buttons when the scale reports fewer than two cells. Each
 * procedure button opens its own form, passes it the same scale object through that form's Init,
 * and shows it without blocking, so the menu stays open underneath. The cell replacement button is
 * the exception: it first scans the per-cell diagnostics for exactly one cell with an ID error,
 * then opens the replacement form modally with that cell number.
 */
using System;
using AdvUIControls.Messagebox;
using CbScaleConfiguration.Resource;
using TelriVan;
using System.Windows.Forms;
using Resco.Drawing;
using Resco.Imaging;
using Resco.UIElements;
using Log;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class CalibrationMenu : System.Windows.Forms.Form
    {
        #region Declarations

        /// <summary>
        /// Scale shared by every child form opened from this menu; it stays null until Init runs,
        /// so a click before Init fails in the handler's try block and is reported through
        /// ShowError.
        /// </summary>
        private TelriVan.Scale pScale;

        #endregion

        #region Constructor

        public CalibrationMenu()
        {
            // Builds the panel, the title label and the four-by-three button grid, and wires each
            // button's Click to the handlers below.
            InitializeComponent();
        }

        #endregion

        #region Methods

        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;

            // Cell count as reported by the scale; it drives which of the multi-cell buttons are
            // shown.
            int numCell = pScale.PARAM_NCELLE_INT;
            // A scale needs both the HasCells flag and more than one cell for the multi-cell
            // buttons to be shown. For example, HasCells true with a count of 1 gives false, so
            // all three buttons are hidden.
            bool hasCells = pScale.HasCells && numCell > 1;
            uiButtonCellCoefficientData.Visible = hasCells;
            uiButtonEccentricLoad.Visible = hasCells;
            // Cell replacement additionally requires a digital scale, so an analog scale with four
            // cells shows coefficient data and eccentric load but not replacement.
            uiButtonCellReplacement.Visible = pScale.IsDigital && hasCells;

            // Appends the scale's instance name to the title text loaded from resources rather
            // than replacing it.
            uiLabelCalibration.Text += pScale.InstanceName;
        }

        #endregion

        #region Form events

        private void uiButtonOnlyZero_Click(object sender, UIMouseEventArgs e)
        {
            // The wait cursor covers construction and Init of the child form, which may do work
            // against the scale before the form appears.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Any exception from creating or initializing the child form is shown to the user
            // instead of escaping the click event, and the menu stays usable.
            try
            {
                FormOnlyZero frm = new FormOnlyZero();
                frm.Init(pScale);
                // Show returns immediately, so the cursor is reset as soon as the child form is
                // displayed; the child form is not owned or tracked by this menu.
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            // Reached after both the normal path and the catch block, so the cursor returns to
            // default whether or not the form opened.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same open-and-show pattern as the other procedure buttons; only the child form type
        /// differs.
        /// </summary>
        private void uiButtonZeroFullScale_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormZeroFullScale frm = new FormZeroFullScale();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonLinearized1PT_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormLinearized1PT frm = new FormLinearized1PT();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonLinearized2PT_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormLinearized2PT frm = new FormLinearized2PT();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonLinHysteresis1PT_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormHysteresis1PT frm = new FormHysteresis1PT();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonLinHysteresis2PT_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormHysteresis2PT frm = new FormHysteresis2PT();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonReverseExecution_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormReverseExecution frm = new FormReverseExecution();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonCorrection_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormCorrection frm = new FormCorrection();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonEstimatedCalibration_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormEstimatedCalibration frm = new FormEstimatedCalibration();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Follows the same pattern with the calibration data form, and like the others hands that
        /// form the shared scale.
        /// </summary>
        private void uiButtonCalibrationData_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                DataCalibrationForm frm = new DataCalibrationForm();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the per-cell coefficient form; its button is visible only when Init found more
        /// than one cell.
        /// </summary>
        private void uiButtonCellCoefficientData_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormCellCoefficientData frm = new FormCellCoefficientData();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the eccentric load form; its button has the same visibility rule as the
        /// coefficient data button.
        /// </summary>
        private void uiButtonEccentricLoad_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FormEccentricLoad frm = new FormEccentricLoad();
                frm.Init(pScale);
                frm.Show();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uiButtonCellReplacement_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // A value of -1 means no faulty cell was found; otherwise this holds the 1-based
                // number of the last cell seen with an ID error.
                int cellToReplace = -1;
                // Counts how many cells report an ID error, so a replacement is attempted only
                // when exactly one cell is at fault.
                int count = 0;

                int numCell = pScale.PARAM_NCELLE_INT;
                // Loop indices are 0-based while cell numbers are 1-based, so index i maps to cell
                // i + 1. Indices of 12 or more match no case and are ignored.
                for (int i = 0; i < numCell; i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Each case reads the dedicated diagnostics property for its cell,
                            // because the cells are exposed as separate properties rather than a
                            // collection.
                            if (pScale.Cell1Diagnostics.IsIdError)
                            {
                                cellToReplace = 1;
                                count++;
                            }
                            break;
                        case 1:
                            if (pScale.Cell2Diagnostics.IsIdError)
                            {
                                cellToReplace = 2;
                                count++;
                            }
                            break;
                        case 2:
                            if (pScale.Cell3Diagnostics.IsIdError)
                            {
                                cellToReplace = 3;
                                count++;
                            }
                            break;
                        case 3:
                            if (pScale.Cell4Diagnostics.IsIdError)
                            {
                                cellToReplace = 4;
                                count++;
                            }
                            break;
                        case 4:
                            if (pScale.Cell5Diagnostics.IsIdError)
                            {
                                cellToReplace = 5;
                                count++;
                            }
                            break;
                        case 5:
                            if (pScale.Cell6Diagnostics.IsIdError)
                            {
                                cellToReplace = 6;
                                count++;
                            }
                            break;
                        case 6:
                            if (pScale.Cell7Diagnostics.IsIdError)
                            {
                                cellToReplace = 7;
                                count++;
                            }
                            break;
                        case 7:
                            if (pScale.Cell8Diagnostics.IsIdError)
                            {
                                cellToReplace = 8;
                                count++;
                            }
                            break;
                        case 8:
                            if (pScale.Cell9Diagnostics.IsIdError)
                            {
                                cellToReplace = 9;
                                count++;
                            }
                            break;
                        case 9:
                            if (pScale.Cell10Diagnostics.IsIdError)
                            {
                                cellToReplace = 10;
                                count++;
                            }
                            break;
                        case 10:
                            if (pScale.Cell11Diagnostics.IsIdError)
                            {
                                cellToReplace = 11;
                                count++;
                            }
                            break;
                        case 11:
                            if (pScale.Cell12Diagnostics.IsIdError)
                            {
                                cellToReplace = 12;
                                count++;
                            }
                            break;
                    }
                }

                // Example: with four cells and only Cell3 flagged, the result is cellToReplace 3
                // and count 1, and the form opens. If Cell2 and Cell4 are both flagged, count is 2
                // and the message is shown. If no cell is flagged, cellToReplace stays -1 and the
                // message is shown.
                if (cellToReplace == -1 || count != 1)
                {
                    OkMessage.ShowDialog(Resource.Resource.msg_NoReplaceCell);//Error condition, number of cell with error should be only 1.
                }
                else
                {
                    FormCellReplacement frm = new FormCellReplacement();
                    // Unlike the other child forms, this one is also told which cell to replace.
                    frm.Init(pScale, cellToReplace);
                    // Shown modally, so this handler and the cursor reset below wait until the
                    // replacement form closes.
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            // Closes only this menu. Child forms opened with Show were not given an owner here, so
            // they are not closed by this call.
            Close();
        }


        #endregion

    }
}
