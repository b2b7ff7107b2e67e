/*
 * Runs a step-by-step cell calibration of a scale from one button whose meaning changes with
 * pStatus: choose the cell order, sample the dead load and then each cell in turn, calculate
 * coefficients, and store them. Init must run before the first press; it takes the scale, unlocks
 * its weight if locked, marks unused cells and builds the by-side order. Every exit path (confirm,
 * cancel, sampling failure) stops the timer, locks the weight again if it was locked and closes
 * the form. Sampling polls the scale's sampling status and feeds per-cell values to the
 * coefficient items, while a one-second timer shows the live weight.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.SmartGrid;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.Drawing;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormEccentricLoad : System.Windows.Forms.Form
    {
        /// <summary>
        /// Steps of the calibration button, in the order the click handler moves through them; the
        /// field default 0 makes ChooseOrder the first step.
        /// </summary>
        private enum Status
        {
            ChooseOrder = 0,
            Sampling,
            Calculation,
            Confirm
        }

        /// <summary>
        /// Order in which cells are sampled: BYID walks ids 1..n directly, BYSIDE walks
        /// pSideSequence.
        /// </summary>
        private enum CellSequenceType
        {
            BYSIDE = 0,
            BYID
        }

        #region Members

        private TelriVan.Scale pScale;

        /// <summary>
        /// Whether the weight was locked when Init ran, so that the closing paths lock it again.
        /// </summary>
        private bool pWasBlocked;

        /// <summary>
        /// Number of cells of the scale.
        /// </summary>
        private int pCellsNum;

        /// <summary>
        /// Index for the graphic scrolling.
        /// </summary>
        private int pSequenceIterator;

        /// <summary>
        /// Sampling order for BYSIDE, built in Init: 0 for the dead load, then odd ids upward, then
        /// even ids downward. Its length is pCellsNum + 1, one entry per sampling step.
        /// </summary>
        private List<int> pSideSequence = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Kept as is when the order list is dismissed without a choice.
        /// </summary>
        private CellSequenceType pSeqType = CellSequenceType.BYID;

        private FormEccentricLoad.Status pStatus;

        /// <summary>
        /// Milliseconds between sampling-status polls.
        /// </summary>
        private readonly int pWaitInterval = 300;

        public FormEccentricLoad()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Sets up the form for one scale before the first button press; each call appends to
        /// pSideSequence and to the title text.
        /// </summary>
        public void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            uiLabelEccentricLoadForm.Text += scale.InstanceName.ToString();

            // The weight stays unlocked for the whole calibration; StatusConfirm or
            // uiButtonCancel_Click restore the lock.
            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked)
            {
                pScale.WeightUnLock();
            }

            pCellsNum = pScale.PARAM_NCELLE_INT;

            // Cells past the configured count are marked "X"; with 8 cells, labels 9 to 12 get
            // "X".
            for (int i = pCellsNum + 1; i <= 12; i++)
            {
                ((UILabel)this.uiGridPanelCells.ElementByName("uiLabelCell" + i)).Text = "X";
            }
            
            pTimer.Enabled = true;


            // Example n=5: cellMan becomes 4, so the side order is 0,1,3,5,4,2; for n=6 it is
            // 0,1,3,5,6,4,2.
            int cellMan = pCellsNum;
            if (pCellsNum % 2 != 0)
            {
                cellMan--;
            }
            pSideSequence.Add(0);
            for (int i = 1; i <= pCellsNum; i += 2)
            {
                pSideSequence.Add(i);
            }
            for (int i = cellMan; i > 0; i -= 2)
            {
                pSideSequence.Add(i);
            }

            // Coefficient rows beyond the cell count are hidden, so item i+1 in pGridCoeff shows
            // scale value index i.
            for (int i = pCellsNum; i < 12; i++)
            {
                this.pGridCoeff.ElementByName("eccentricLoadItem" + (i + 1)).Visible = false;
            }
        }

        /// <summary>
        /// Final step: the outcome of storing is only reported to the user; whether it succeeds,
        /// fails or throws, the finally block stops the timer, restores the lock and closes the
        /// form.
        /// </summary>
        private void StatusConfirm()
        {
            try
            {
                if (!pScale.StoreCellParameters())
                {
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(Resource.Resource.msg_err_StoreToCell);
                }
                else
                {
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(Resource.Resource.msg_ok_StoreToCell);
                }
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            finally
            {
                pTimer.Enabled = false;
                pTimer.Tick -= new EventHandler(pTimer_Tick);

                if (pWasBlocked)
                {
                    pScale.WeightLock();
                }

                Close();
            }
        }

        /// <summary>
        /// The status moves to Confirm even when FinishCellsCalibration fails; only the message
        /// differs.
        /// </summary>
        private void StatusCalculation()
        {
            if (!pScale.FinishCellsCalibration())
            {
                uiLabelMsg.Text = Resource.Resource.msg_ErrorCoeffConfirm;
            }
            else
            {
                uiLabelMsg.Text = Resource.Resource.msg_CoeffConfirm;
            }

            TelriVan.SamplingStatusDCStruct tmpStatus = pScale.GetSamplingStatusDC;
            for (int i = 0; i < pCellsNum; i++)
            {
                EccentricLoadItem tmpEccLoadItem = this.pGridCoeff.ElementByName("eccentricLoadItem" + (i + 1)) as EccentricLoadItem;
                // The first character of each value string is dropped before display; Value is
                // read at indexes 0 to pCellsNum - 1.
                tmpEccLoadItem.SetText(tmpStatus.Value[i].Substring(1));
            }

            pStatus = FormEccentricLoad.Status.Confirm;
            uiButtonCalibrate.Text = Resource.Resource.ButtonNameConfirm;
        }

        /// <summary>
        /// One sampling step per click. Any failure (error status, unknown status, or a rejected
        /// record in setNewSample) is logged and routed to the cancel handler, which resets
        /// sampling and closes the form.
        /// </summary>
        private void StatusSampling()
        {
            try
            {
                pScale.StartCellSampling();

                TelriVan.SamplingStatusDCStruct tmpStatus = pScale.GetSamplingStatusDC;

                // The status is read again after the delay, so the device has had time to switch
                // to in-progress before the loop checks it.
                System.Threading.Thread.Sleep(pWaitInterval);
                tmpStatus = pScale.GetSamplingStatusDC;
                // The loop runs on the UI thread, so the form's timer cannot tick while polling;
                // updateGraphic sets each item's current contribution on every round.
                while (tmpStatus.Status == TelriVan.SamplingStatus.PROCESSING)
                {
                    updateGraphic(tmpStatus);
                    System.Threading.Thread.Sleep(pWaitInterval);

                    tmpStatus = pScale.GetSamplingStatusDC;
                }

                switch (tmpStatus.Status)
                {
                    case TelriVan.SamplingStatus.COEFF_OK:
                        this.setNewSample();
                        // After the dead load and all n cells have been recorded (n + 1 steps),
                        // the next click calculates coefficients.
                        if (pSequenceIterator > pCellsNum)
                        {
                            pStatus = FormEccentricLoad.Status.Calculation;
                            uiLabelMsg.Text = Resource.Resource.MesCalculateCoeff;
                            uiButtonCalibrate.Text = Resource.Resource.ButtonNameCalculateCoeff;
                        }
                        break;
                    case TelriVan.SamplingStatus.COEFF_ERR:
                        throw new Exception(Resource.Resource.err_SamplingProc);
                    default:
                        throw new Exception(Resource.Resource.err_UnknownSamplingProc);
                }

            }
            catch (Exception exc)
            {
                Log.LogFile.ShowError(exc);
                this.uiButtonCancel_Click(null, null);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A dismissed list (null) keeps the current order. Resetting sampling and highlighting the
        /// dead-load label prepares the first Sampling click, which records the dead load at
        /// iterator 0.
        /// </summary>
        private void ChooseOrder()
        {
            string[] strArray = { Resource.Resource.msg_orderById, Resource.Resource.msg_orderBySide };
            int? res = Resco.Controls.MessageBox.MessageBoxEx.ShowList(Resource.Resource.msg_chooseCalibrationOrder, null, strArray);
            if (res != null)
            {
                switch (res.Value)
                {
                    case 0:
                        pSeqType = CellSequenceType.BYID;
                        break;
                    case 1:
                        pSeqType = CellSequenceType.BYSIDE;
                        break;
                }

            }

            pScale.ResetSampling();
            this.uiLabelDL.BackgroundGradient.StartColor = Color.Tomato;
            this.uiLabelMsg.Text = Resource.Resource.msg_DeadLoad;
            pStatus = FormEccentricLoad.Status.Sampling;
        }


        /// <summary>
        /// Removes the highlight from the dead-load label and all twelve cell labels before the
        /// next one is marked.
        /// </summary>
        private void clearCells()
        {
            this.uiLabelDL.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell1.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell2.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell3.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell4.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell5.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell6.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell7.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell8.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell9.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell10.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell11.BackgroundGradient.StartColor = Color.Transparent;
            this.uiLabelCell12.BackgroundGradient.StartColor = Color.Transparent;
        }

        /// <summary>
        /// Records the item at the current sequence position, then advances pSequenceIterator and
        /// highlights the next cell to load. Example BYSIDE with 4 cells (order 0,1,3,4,2):
        /// iterator 0 records the dead load and highlights cell 1; iterator 4 records cell 2 and,
        /// with the iterator now 5 &gt; 4, highlights nothing.
        /// </summary>
        private void setNewSample()
        {
            this.clearCells();

            switch (this.GetCurrentID())
            {
                case 0:
                    {
                        this.uiLabelDL.BackgroundGradient.StartColor = Color.WhiteSmoke;
                        // A failed record throws here, and StatusSampling catches it.
                        this.validateRecordCell(pScale.RecordDeadLoad());
                        this.uiLabelMsg.Text = Resource.Resource.MesLoadTheWeight;
                        break;
                    }
                case 1:
                    {
                        this.validateRecordCell(pScale.RecordCell1Load());
                        break;
                    }
                case 2:
                    {
                        this.validateRecordCell(pScale.RecordCell2Load());
                        break;
                    }
                case 3:
                    {
                        this.validateRecordCell(pScale.RecordCell3Load());
                        break;
                    }
                case 4:
                    {
                        this.validateRecordCell(pScale.RecordCell4Load());
                        break;
                    }
                case 5:
                    {
                        this.validateRecordCell(pScale.RecordCell5Load());
                        break;
                    }
                case 6:
                    {
                        this.validateRecordCell(pScale.RecordCell6Load());
                        break;
                    }
                case 7:
                    {
                        this.validateRecordCell(pScale.RecordCell7Load());
                        break;
                    }
                case 8:
                    {
                        this.validateRecordCell(pScale.RecordCell8Load());
                        break;
                    }
                case 9:
                    {
                        this.validateRecordCell(pScale.RecordCell9Load());
                        break;
                    }
                case 10:
                    {
                        this.validateRecordCell(pScale.RecordCell10Load());
                        break;
                    }
                case 11:
                    {
                        this.validateRecordCell(pScale.RecordCell11Load());
                        break;
                    }
                case 12:
                    {
                        this.validateRecordCell(pScale.RecordCell12Load());
                        break;
                    }
            }

            // Reached only after a successful record, since a failed one throws first, so a failed
            // step is not skipped.
            this.pSequenceIterator++;

            if (this.pSequenceIterator <= pCellsNum)
                 ((UILabel)(this.uiGridPanelCells.ElementByName(("uiLabelCell" + this.GetCurrentID())) as UILabel)).BackgroundGradient.StartColor = Color.Tomato;

        }

        /// <summary>
        /// Maps pSequenceIterator to the id to record: 0 is the dead load, 1..12 a cell. Valid for
        /// iterator 0..pCellsNum, which is exactly the index range of pSideSequence for BYSIDE.
        /// </summary>
        private int GetCurrentID()
        {
            switch (pSeqType)
            {
                case CellSequenceType.BYID:
                    return this.pSequenceIterator;
                case CellSequenceType.BYSIDE:
                    return this.pSideSequence[this.pSequenceIterator];
                default:
                    return 0;
            }
        }


        /// <summary>
        /// Turns a false result from a Record call into an exception so the caller's catch handles
        /// it.
        /// </summary>
        private void validateRecordCell(bool p)
        {
            if (!p)
            {
                throw new Exception(Resource.Resource.msg_RecordCellError);
            }
        }

        private void updateGraphic(TelriVan.SamplingStatusDCStruct tmpStatus)
        {
            for (int i = 0; i < pCellsNum; i++)
            {
                EccentricLoadItem tmpEccLoadItem = this.pGridCoeff.ElementByName("eccentricLoadItem" + (i + 1)) as EccentricLoadItem;
                tmpEccLoadItem.UpdateCurrentContribution(tmpStatus.Value[i]);
            }
        }

        #region Handlers

        /// <summary>
        /// Dispatches by pStatus; each step method sets the next status itself. The wait cursor
        /// shows while the step runs.
        /// </summary>
        private void uiButtonCalibrate_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            switch (pStatus)
            {
                case FormEccentricLoad.Status.ChooseOrder:
                    this.ChooseOrder();
                    break;
                case FormEccentricLoad.Status.Sampling:
                    this.StatusSampling();
                    break;
                case FormEccentricLoad.Status.Calculation:
                    this.StatusCalculation();
                    break;
                case FormEccentricLoad.Status.Confirm:
                    this.StatusConfirm();
                    break;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Also used as the failure path from StatusSampling with null arguments, which this
        /// handler does not read.
        /// </summary>
        private void uiButtonCancel_Click(object sender, UIMouseEventArgs e)
        {
            pScale.ResetSampling();
            pTimer.Enabled = false;
            pTimer.Tick -= new EventHandler(pTimer_Tick);

            if (pWasBlocked)
            {
                pScale.WeightLock();
            }

            Close();
        }

        /// <summary>
        /// Errors reading the weight are logged so the timer keeps running; leading spaces are
        /// trimmed before display.
        /// </summary>
        private void pTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.uiLabelCurrentWeight.Text = this.pScale.Weight.TrimStart(' ');
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        #endregion
    }
}
