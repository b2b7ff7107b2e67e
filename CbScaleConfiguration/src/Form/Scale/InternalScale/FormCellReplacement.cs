/*
 * Guides the operator through replacing one load cell on a TelriVan.Scale. Init captures the
 * scale, lifts an active weight lock, picks the opposite cell, and marks or hides the slots of
 * cells the scale does not have. Each press of the calibration button runs the step held in
 * pStatus, in the order DEAD_LOAD, REPLACE_CELL, OPPOSITE_CELL, END_PROCESS. A sampling step polls
 * the scale every 300 ms, drawing the live per-cell values until sampling finishes, then records
 * the result for the current step. The last steps show the computed coefficients and store them,
 * and both closing paths put back the weight lock if it was set at Init.
 */
using System;
using System.Windows.Forms;
using Log;
using TelriVan;
using System.Drawing;
using AdvUIControls.Messagebox;
using CbScaleConfiguration.Resource;
using System.Threading;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormCellReplacement : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only in Init, so Init must run before any button is pressed, because every handler
        /// calls into this object.
        /// </summary>
        private TelriVan.Scale pScale;
        /// <summary>
        /// Steps of the replacement in the order the calibration button walks through them; pStatus
        /// starts at DEAD_LOAD because that is the enum's default value.
        /// </summary>
        internal enum ReplaceStatus : int { DEAD_LOAD, REPLACE_CELL, OPPOSITE_CELL, END_PROCESS }
        private int pCellsNum;
        private int pIDReplaceCell;
        private int pIDOppositeCell;
        /// <summary>
        /// Pause between two reads of the sampling status while polling.
        /// </summary>
        private readonly int pWaitInterval = 300; // 300 ms
        /// <summary>
        /// Whether the weight lock was active when Init ran; cancel and confirm use it to lock the
        /// weight again before the form closes.
        /// </summary>
        private bool pWasBlocked;
        private ReplaceStatus pStatus;

        public FormCellReplacement()
        {
            InitializeComponent();
        }

        public void Init(TelriVan.Scale scale, int IDReplaceCell)
        {
            pScale = scale;
            uiLabelCellReplacementForm.Text += scale.InstanceName.ToString();
            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked)
            {
                pScale.WeightUnLock();
            }
            pCellsNum = pScale.PARAM_NCELLE_INT;
            pIDReplaceCell = IDReplaceCell;
            pIDOppositeCell = getIDOppositeCell();
            uiLabelReplacedCell.Text += IDReplaceCell;
            // Slots above the scale's cell count show "X". With 8 cells, labels 9 to 12 are
            // marked; with 12 or more, nothing is marked.
            for (int i = pCellsNum + 1; i <= 12; i++)
            {
                (uiGridPanelCells.ElementByName("uiLabelCell" + i) as Resco.UIElements.UILabel).Text = "X";
            }
            // Hides the coefficient rows of cells that do not exist. Index i is 0-based and the
            // item names are 1-based, so with 8 cells, items 9 to 12 are hidden.
            for (int i = pCellsNum; i < 12; i++)
            {
                (pGridCoeff.ElementByName("eccentricLoadItem" + (i + 1)) as EccentricLoadItem).Visible = false;
            }
        }

        /// <summary>
        /// Picks the cell used for the mass balance. A cell in the upper half maps to 1 (even) or 2
        /// (odd); any other cell maps to the last (odd) or second-to-last (even) cell. With 8
        /// cells: 6 gives 1, 5 gives 2, 2 gives 7, 3 gives 8.
        /// </summary>
        private int getIDOppositeCell()
        {
            const int id1 = 1;
            const int id2 = 2;
            int cellNum = pCellsNum;
            int idCell1 = cellNum - 1;
            int idCell2 = cellNum;
            // An ID outside 1..cellNum is returned unchanged, so the opposite cell is then the
            // replaced cell itself.
            if (pIDReplaceCell < 1 || pIDReplaceCell > cellNum)
            {
                return pIDReplaceCell;
            }

            int mdl = cellNum / 2;
            if (pIDReplaceCell > mdl)
            {
                if ((pIDReplaceCell % 2) == 0)
                {
                    return id1;
                }
                else
                {
                    return id2;
                }
            }
            else
            {
                if ((pIDReplaceCell % 2) == 0)
                {
                    return idCell1;
                }
                else
                {
                    return idCell2;
                }
            }
        }

        #region -- Events --

        /// <summary>
        /// Resets sampling on the scale, restores the weight lock if Init lifted it, and closes
        /// without storing anything.
        /// </summary>
        private void uiButtonCancel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            pScale.ResetSampling();
            if (pWasBlocked)
            {
                pScale.WeightLock();
            }
            this.Close();
        }

        private void pBtnCalibration_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
            // pStatus moves on only after its step returns. If a step throws, the exception is
            // logged below and the next press repeats the same step.
            switch (pStatus)
            {
                case ReplaceStatus.DEAD_LOAD:
                    {
                        // Highlights the dead-load label before the blocking sampling starts;
                        // clearCells removes the highlight once a sample is accepted.
                        uiLabelDL.BackgroundGradient.StartColor = Color.Tomato;
                        pScale.ResetSampling();
                        CellsSamplingStatus();
                        pStatus = ReplaceStatus.REPLACE_CELL;
                        break;
                    }
                case ReplaceStatus.REPLACE_CELL:
                    {
                        CellsSamplingStatus();
                        pStatus = ReplaceStatus.OPPOSITE_CELL;
                        break;
                    }
                case ReplaceStatus.OPPOSITE_CELL:
                    {
                        // StatusOppositeCell itself sets END_PROCESS and relabels the button, so
                        // this case does not change pStatus.
                        CellsSamplingStatus();
                        StatusOppositeCell();
                        break;
                    }
                case ReplaceStatus.END_PROCESS:
                    {
                        // Stores the parameters and closes the form, so no later state is needed.
                        StatusConfirm();
                        break;
                    }
            }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion -- Events --

        #region -- Procedures --

        /// <summary>
        /// Stores the cell parameters on the scale and reports the result in a dialog. The finally
        /// block restores the weight lock and closes the form even if storing fails or throws.
        /// </summary>
        private void StatusConfirm()
        {
            try
            {
                if (pScale.StoreCellParameters())
                {
                    OkMessage.ShowDialog(Resource.Resource.msg_ok_StoreToCell);
                }
                else
                {
                    OkMessage.ShowDialog(Resource.Resource.msg_err_StoreToCell);
                }                
            }
            catch (Exception e)
            {
                LogFile.ShowError(e);
            }
            finally
            {
                if (pWasBlocked)
                {
                    pScale.WeightLock();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Starts sampling on the scale and blocks the caller until the status leaves PROCESSING,
        /// then acts on the final status. setNewSample reads pStatus, which the caller has not yet
        /// advanced, so the sample is recorded for the step that was just run.
        /// </summary>
        private void CellsSamplingStatus()
        {
            // Nota : avvio campionamento sulla cella richiesta (NOT da apprendere)
            pScale.StartCellSampling();

            // Nota : attendo fine campionamento
            SamplingStatusDCStruct tmpStatus = pScale.GetSamplingStatusDC;
            // The status read before this pause is thrown away; the loop first tests the value
            // read after one interval.
            Thread.Sleep(pWaitInterval);
            tmpStatus = pScale.GetSamplingStatusDC;
            // This loop has no timeout. It keeps polling for as long as the scale reports
            // PROCESSING and refreshes the live values on each pass.
            while (tmpStatus.Status == SamplingStatus.PROCESSING)
            {
                updateGraphic(tmpStatus);
                Thread.Sleep(pWaitInterval);
                tmpStatus = pScale.GetSamplingStatusDC;
            }
            switch (tmpStatus.Status)
            {
                case SamplingStatus.COEFF_OK:
                    {
                        setNewSample();
                        break;
                    }
                case SamplingStatus.COEFF_ERR:
                    {
                        throw new Exception(Resource.Resource.err_SamplingProc);
                    }
                // NOACTIVE ends the step without recording a sample and without an error; any other
                // unexpected status throws.
                default:
                    {
                        if (tmpStatus.Status != SamplingStatus.NOACTIVE)
                        {
                            throw new Exception(Resource.Resource.err_UnknownSamplingProc);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Resets the highlight colour of the dead-load label and of all twelve cell labels,
        /// including the labels of cells the scale does not have.
        /// </summary>
        private void clearCells()
        {
            uiLabelDL.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell1.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell2.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell3.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell4.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell5.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell6.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell7.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell8.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell9.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell10.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell11.BackgroundGradient.StartColor = Color.Transparent;
            uiLabelCell12.BackgroundGradient.StartColor = Color.Transparent;
        }

        /// <summary>
        /// Records the accepted sample for the current step and highlights the cell the operator
        /// handles next. After the dead load, that is the replaced cell; after the replaced cell,
        /// it is the opposite cell.
        /// </summary>
        private void setNewSample()
        {
            clearCells();
            switch (pStatus)
            {
                case ReplaceStatus.DEAD_LOAD:
                    {
                        // If this record call fails, nothing here reports it; the cell steps below
                        // throw through validateRecordCell instead.
                        pScale.RecordDeadLoad();
                        (uiGridPanelCells.ElementByName("uiLabelCell" + pIDReplaceCell) as Resco.UIElements.UILabel).BackgroundGradient.StartColor = Color.Tomato;
                        uiLabelMsg.Text = Resource.Resource.msg_LoadCell;
                        break;
                    }
                case ReplaceStatus.REPLACE_CELL:
                    {
                        // Nota : cella da sostituire
                        setSampling(pIDReplaceCell);
                        (uiGridPanelCells.ElementByName("uiLabelCell" + pIDOppositeCell) as Resco.UIElements.UILabel).BackgroundGradient.StartColor = Color.Tomato;
                        break;
                    }
                case ReplaceStatus.OPPOSITE_CELL:
                    {
                        // Nota : cella alla quale eseguire il bilancio di massa
                        setSampling(pIDOppositeCell);
                        break;
                    }
            }
        }

        /// <summary>
        /// Asks the scale to finish the substitution and shows success or error text. Either way it
        /// then shows the coefficients from a fresh status read and moves on to the confirm step,
        /// so a failed finish can still be confirmed.
        /// </summary>
        private void StatusOppositeCell()
        {
            // Nota : clear coefficienti
            clearCells();
            uiLabelMsg.Text = Resource.Resource.msg_EndReplace;

            if (!pScale.FinishCellSubstitution())
            {
                uiLabelMsg.Text = Resource.Resource.msg_ErrorCoeffConfirm;
            }
            else
            {
                uiLabelMsg.Text = Resource.Resource.msg_CoeffConfirm;
            }

            // Nota : richiedo lo status del campionamento 
            SamplingStatusDCStruct tmpStatus = pScale.GetSamplingStatusDC;

            // Nota : visualizzo i coefficienti ricevuti
            for (int i = 0; i < pCellsNum; i++)
            {
                // Value is read at 0-based index i for the item named i + 1, one item per existing
                // cell.
                EccentricLoadItem tmpEccLoadItem = pGridCoeff.ElementByName("eccentricLoadItem" + (i + 1)) as EccentricLoadItem;
                tmpEccLoadItem.SetText(tmpStatus.Value[i]);
            }

            // Nota : modifico stato per confermare @cambio avvenuto
            pStatus = ReplaceStatus.END_PROCESS;

            // Nota : modifico testo su pulsante per ulteriore conferma
            pBtnCalibration.Text = Resource.Resource.ButtonNameConfirm;

        }

        /// <summary>
        /// Maps a 1-based cell number to its own record call on the scale. A number outside 1..12
        /// matches no case, so nothing is recorded and no error is raised.
        /// </summary>
        private void setSampling(int IDCell)
        {
            switch (IDCell)
            {
                case 1:
                    {
                        // Nota : cella 1
                        validateRecordCell(pScale.RecordCell1Load());
                        break;
                    }
                case 2:
                    {
                        // Nota : cella 2
                        validateRecordCell(pScale.RecordCell2Load());
                        break;
                    }

                case 3:
                    {
                        // Nota : cella 3
                        validateRecordCell(pScale.RecordCell3Load());
                        break;
                    }

                case 4:
                    {
                        // Nota : cella 4
                        validateRecordCell(pScale.RecordCell4Load());
                        break;
                    }

                case 5:
                    {
                        // Nota : cella 5
                        validateRecordCell(pScale.RecordCell5Load());
                        break;
                    }

                case 6:
                    {
                        // Nota : cella 6
                        validateRecordCell(pScale.RecordCell6Load());
                        break;
                    }

                case 7:
                    {
                        // Nota : cella 7
                        validateRecordCell(pScale.RecordCell7Load());
                        break;
                    }

                case 8:
                    {
                        // Nota : cella 8
                        validateRecordCell(pScale.RecordCell8Load());
                        break;
                    }

                case 9:
                    {
                        // Nota : cella 9
                        validateRecordCell(pScale.RecordCell9Load());
                        break;
                    }

                case 10:
                    {
                        // Nota : cella 10
                        validateRecordCell(pScale.RecordCell10Load());
                        break;
                    }

                case 11:
                    {
                        // Nota : cella 11
                        validateRecordCell(pScale.RecordCell11Load());
                        break;
                    }

                case 12:
                    {
                        // Nota : cella 12
                        validateRecordCell(pScale.RecordCell12Load());
                        break;
                    }
            }
        }

        /// <summary>
        /// Turns a failed record call into an exception. pBtnCalibration_Click catches and logs it,
        /// and pStatus is left unchanged.
        /// </summary>
        private void validateRecordCell(bool p)
        {
            if (!p)
            {
                throw new Exception(Resource.Resource.msg_RecordCellError);
            }
        }

        /// <summary>
        /// During polling, passes each existing cell's current value to its coefficient row, using
        /// the same 0-based to 1-based mapping as StatusOppositeCell.
        /// </summary>
        private void updateGraphic(SamplingStatusDCStruct tmpStatus)
        {
            for (int i = 0; i < pCellsNum; i++)
            {
                EccentricLoadItem tmpEccLoadItem = pGridCoeff.ElementByName("eccentricLoadItem" + (i + 1)) as EccentricLoadItem;
                tmpEccLoadItem.UpdateCurrentContribution(tmpStatus.Value[i]);
            }
        }

        #endregion -- Procedures --

    }
}
