/*
 * Calibration form that records only the empty-scale point and then finishes the calibration. Init
 * must run after the constructor: it stores the scale, unlocks its weight if it was locked, and
 * starts the one-second timer that refreshes the live panel. The zero button enables Confirm, and
 * Confirm or Cancel then restores the lock and closes the form.
 */
using System;
using System.Windows.Forms;
using Log;
using AdvUIControls.Messagebox;
using AdvUIControls;
using Messagebox = AdvUIControls.Messagebox;
using CaldaRel;


namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormOnlyZero : System.Windows.Forms.Form
    {
        private TelriVan.Scale pScale;
        /// <summary>
        /// True when Init found the weight locked; both closing handlers lock it again in finally.
        /// </summary>
        private bool pWasBlocked;

        public FormOnlyZero()
        {
            InitializeComponent();
        }

        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked)
            {
                pScale.WeightUnLock();
            }
            this.genericScalePanelZero.ParamName = Resource.Resource.MyNameEmptyScale;
            // The live panel is filled at once so it is not blank until the first tick.
            this.dataCurrentGenericScalePanel1.WeightValue = pScale.Weight.TrimStart(' ');
            this.dataCurrentGenericScalePanel1.PointsValue = pScale.InternalConversion;

            this.uiLabelOnlyZero.Text += scale.InstanceName.ToString();
            this.genericScalePanelZero.WeightName += " (" + pScale.MainMeasureUnit + ")";

            pTimer.Enabled = true;
        }

        #region Event handlers

        /// <summary>
        /// Confirm is enabled only after RecordZero returns, so if a scale call throws, both the
        /// zero button and Confirm stay disabled.
        /// </summary>
        private void genericScalePanelZero_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                this.genericScalePanelZero.EnableButton = false;
                pScale.ResetSampling();                
                this.genericScalePanelZero.PointsValue = pScale.GetSamplingValue();
                
                pScale.RecordZero();
                // Replaces the sampled value shown just before with the internal conversion read
                // after recording.
                this.genericScalePanelZero.PointsValue = pScale.InternalConversion;
                this.dataCurrentGenericScalePanel1.EnableButtonConfirm = true;                
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// The finally block restores the lock and closes the form even when stopping the timer or
        /// resetting sampling throws.
        /// </summary>
        private void dataCurrentGenericScalePanel1_ButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                pTimer.Enabled = false;
                pScale.ResetSampling();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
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

        private void dataCurrentGenericScalePanel1_ButtonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                pTimer.Enabled = false;
                this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;

                
                // On false, only an error is shown; either way finally relocks and closes, so a
                // failed finish cannot be retried in this form.
                if (pScale.FinishCalibration() == false)
                {
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.err_FinishCalibration);
                }
                else
                {
                    pScale.LoadParameters();
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.CalibrationSuccess);
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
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
        /// Copies the current weight, with leading spaces removed, and the internal conversion
        /// every 1000 ms; a failing read is logged and retried on the next tick.
        /// </summary>
        private void pTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.dataCurrentGenericScalePanel1.WeightValue = pScale.Weight.TrimStart(' ');
                this.dataCurrentGenericScalePanel1.PointsValue = pScale.InternalConversion;
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        #endregion
    }
}
