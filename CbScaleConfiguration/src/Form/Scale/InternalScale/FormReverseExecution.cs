/*
 * Full-screen dialog that calibrates a scale from two reference weights. Init resets sampling,
 * unlocks the weight if it was locked, and starts a timer that shows the live weight and internal
 * conversion. The user records the initial weight, then the final weight, then confirms. Each step
 * enables the next, since the final and confirm buttons start disabled in the designer. Confirm
 * and Cancel both stop the timer, relock the weight if Init unlocked it, and close.
 */
#region

using System;
using System.Windows.Forms;
using AdvUIControls;
using CbScaleConfiguration.Resource;
using TelriVan;
using Log;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Messagebox = AdvUIControls.Messagebox;

#endregion

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormReverseExecution : System.Windows.Forms.Form
    {
        private AdvKeyboard pKey;
        private TelriVan.Scale pScale;
        /// <summary>
        /// Lock state seen in Init, so Confirm and Cancel can restore it; false means the weight
        /// was free and is left unlocked.
        /// </summary>
        private bool pWasBlocked = false;

        #region Test

        private void InitKeyboard()
        {
            pKey = new AdvKeyboard(this);
            genericScalePanelFinalWeight.InitKeyboard(pKey);
            genericScalePanelInitialWeght.InitKeyboard(pKey);
        }

        #endregion

        public FormReverseExecution()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Records the first calibration point: sampling restarts, the entered weight goes to the
        /// scale as CalibrationWeight, and RecordInitialWeight captures it; the panel then shows
        /// the resulting internal conversion.
        /// </summary>
        private void genericScalePanelInitialWeight_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(genericScalePanelInitialWeght.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }
                // Disabled before recording so the point can't be taken twice; the final-weight
                // button is enabled only if every call below succeeds.
                genericScalePanelInitialWeght.EnableButton = false;
                pScale.ResetSampling();
                genericScalePanelInitialWeght.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanelInitialWeght.WeightValue;
                pScale.RecordInitialWeight();
                genericScalePanelInitialWeght.PointsValue = pScale.InternalConversion;
                genericScalePanelFinalWeight.EnableButton = true;
            }
            catch (Exception E)
            {
                LogFile.ShowError(E);
            }
        }

        /// <summary>
        /// Second point; unlike the first, sampling is not reset here, and success enables Confirm.
        /// </summary>
        private void genericScalePanelFinalWeight_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(genericScalePanelFinalWeight.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }

                genericScalePanelFinalWeight.EnableButton = false;
                genericScalePanelFinalWeight.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanelFinalWeight.WeightValue;
                pScale.RecordFinalWeight();
                genericScalePanelFinalWeight.PointsValue = pScale.InternalConversion;
                dataCurrentGenericScalePanel1.EnableButtonConfirm = true;
            }
            catch (Exception E)
            {
                LogFile.ShowError(E);
            }
        }

        private void dataCurrentGenericScalePanel1_ButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Stopping the timer inside try means a failure is logged and the finally block
                // still relocks and closes.
                pTimer.Enabled = false; //pozor musi byt v try
                pScale.ResetSampling();
            }
            catch (Exception E)
            {
                LogFile.ShowError(E);
            }
            finally
            {
                // Restores the lock Init removed, whether or not resetting succeeded.
                if (pWasBlocked)
                {
                    pScale.WeightLock();
                }
                Close();
            }
        }

        private void dataCurrentGenericScalePanel1_ButtonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                pTimer.Enabled = false; //pozor musi byt v try
                dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
                // A false result shows an error and returns, but finally still runs, so the form
                // relocks and closes even after a failed calibration.
                if (!pScale.FinishCalibration())
                {
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.err_FinishCalibration);
                    return;
                }
                // Parameters are reloaded from the scale only after a successful finish.
                pScale.LoadParameters();
                Messagebox.OkMessage.ShowDialog(Resource.Resource.CalibrationSuccess);
            }
            catch (Exception E)
            {
                LogFile.ShowError(E);
            }
            finally
            {
                if (pWasBlocked)
                {
                    pScale.WeightLock();
                }
                Close();
            }
        }

        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            genericScalePanelInitialWeght.ParamName = Resource.Resource.MyNameInitialWeight;
            genericScalePanelFinalWeight.ParamName = Resource.Resource.MyNameFinalWeight;
            uiLabelReverseExecution.Text = uiLabelReverseExecution.Text + pScale.InstanceName;
            pScale.ResetSampling();
            // The lock state must be read before WeightUnLock, otherwise pWasBlocked would always
            // be false.
            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked)
            {
                pScale.WeightUnLock();
            }
            // The unit is appended to the existing captions, so a second Init call would add it
            // again.
            genericScalePanelFinalWeight.WeightName = genericScalePanelFinalWeight.WeightName + " (" + pScale.MainMeasureUnit+ ")";
            genericScalePanelInitialWeght.WeightName = genericScalePanelInitialWeght.WeightName + " (" + pScale.MainMeasureUnit + ")";
            InitKeyboard();
            // Started last, after pScale is set, so no tick sees a null scale.
            pTimer.Enabled = true;
        }

        private void pTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Leading spaces are trimmed from the weight text before display; an exception
                // here is logged for that tick and the timer keeps running.
                dataCurrentGenericScalePanel1.WeightValue = pScale.Weight.TrimStart(' ');
                dataCurrentGenericScalePanel1.PointsValue = pScale.InternalConversion;
            }
            catch (Exception E)
            {
                LogFile.ShowError(E);
            }
        }
    }
}
