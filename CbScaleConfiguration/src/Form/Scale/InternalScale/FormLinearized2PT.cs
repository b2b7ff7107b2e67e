/*
 * Walks the user through a linearized two-point calibration of a scale in a fixed order: zero,
 * first loading, second loading, full scale, then confirm or cancel. Init must run first; it
 * stores the scale, unlocks its weight if it was locked, fills in default reference weights and
 * starts a timer that shows the live weight and internal conversion every second. Each calibrate
 * button disables itself and enables only the next step's button, which enforces the order.
 * Confirm and Cancel both stop the timer, restore the earlier lock state and close the form.
 */
using System;
using System.Windows.Forms;
using TelriVan;
using AdvUIControls.Messagebox;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormLinearized2PT : System.Windows.Forms.Form
    {
        /// <summary>
        /// One keyboard instance is shared by the weight boxes of the three loading panels.
        /// </summary>
        private AdvUIControls.AdvKeyboard pKey;
        private TelriVan.Scale pScale;
        /// <summary>
        /// Holds the lock state found in Init, so closing locks the weight again only if it was
        /// locked before.
        /// </summary>
        private bool pWasBlocked;

        /// <summary>
        /// The zero panel gets no keyboard because the designer sets its WeightEnabled to false;
        /// its weight stays fixed at "0".
        /// </summary>
        private void InitKeyboard()
        {
            pKey = new AdvUIControls.AdvKeyboard(this);
            genericScalePanelFullScale.InitKeyboard(pKey);
            genericScalePanel1StLoading.InitKeyboard(pKey);
            genericScalePanel2NdLoading.InitKeyboard(pKey);
        }

        public FormLinearized2PT()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sampling is reset before its value is shown and the zero is recorded. If any scale call
        /// throws, the error is shown and the first loading button stays disabled.
        /// </summary>
        private void genericScalePanelZero_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                genericScalePanelZero.EnableButton = false;
                pScale.ResetSampling();
                genericScalePanelZero.PointsValue = pScale.GetSamplingValue();
                pScale.RecordZero();
                genericScalePanel1StLoading.EnableButton = true;
            }
            catch (Exception er)
            {
                Log.LogFile.ShowError(er);
            }
        }

        private void genericScalePanel1StLoading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty weight shows a message and returns before the button is disabled, so
                // the user can type a weight and press again.
                if (string.IsNullOrEmpty(genericScalePanel1StLoading.WeightValue))
                {
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanel1StLoading.EnableButton = false;
                genericScalePanel1StLoading.PointsValue = pScale.GetSamplingValue();
                // The entered weight is given to the scale before RecordIntermediate1. The second
                // loading and full-scale steps use the same order.
                pScale.CalibrationWeight = genericScalePanel1StLoading.WeightValue;
                pScale.RecordIntermediate1();
                genericScalePanel2NdLoading.EnableButton = true;
            }
            catch (Exception er)
            {
                Log.LogFile.ShowError(er);
            }
        }

        private void genericScalePanel2NdLoading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(genericScalePanel2NdLoading.WeightValue))
                {
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanel2NdLoading.EnableButton = false;
                genericScalePanel2NdLoading.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanel2NdLoading.WeightValue;
                pScale.RecordIntermediate2();
                genericScalePanelFullScale.EnableButton = true;
            }
            catch (Exception er)
            {
                Log.LogFile.ShowError(er);
            }
        }

        private void genericScalePanelFullScale_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(genericScalePanelFullScale.WeightValue))
                {
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanelFullScale.EnableButton = false;
                genericScalePanelFullScale.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanelFullScale.WeightValue;
                pScale.RecordFullScale();
                dataCurrentGenericScalePanel1.EnableButtonConfirm = true;
            }
            catch (Exception er)
            {
                Log.LogFile.ShowError(er);
            }
        }

        /// <summary>
        /// The inner try catches errors from stopping the timer or resetting sampling. The outer
        /// finally then still restores the lock and closes the form.
        /// </summary>
        private void dataCurrentGenericScalePanel1_ButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    pTimer.Enabled = false;
                    pScale.ResetSampling();
                }
                catch (Exception er)
                {
                    Log.LogFile.ShowError(er);
                }
            }
            finally
            {
                if (pWasBlocked) pScale.WeightLock();
                this.Close();
            }
        }

        /// <summary>
        /// If FinishCalibration returns false, the error message is shown and the return still runs
        /// the finally block. The form therefore closes without LoadParameters or the success
        /// message.
        /// </summary>
        private void dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    pTimer.Enabled = false;
                    dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
                    if (!pScale.FinishCalibration())
                    {
                        AdvUIControls.Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_FinishCalibration);
                        return;
                    }
                    pScale.LoadParameters();
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.CalibrationSuccess);
                }
                catch (Exception er)
                {
                    Log.LogFile.ShowError(er);
                }
            }
            finally
            {
                if (pWasBlocked) pScale.WeightLock();
                this.Close();
            }
        }

        /// <summary>
        /// pScale is null until this runs, so every handler and the timer depend on it. The timer
        /// is enabled only as the last step.
        /// </summary>
        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            uiLabelLinearized2PT.Text += pScale.InstanceName.ToString();
            // The lock is released here so the form can sample the scale while it is open. The
            // close handlers lock it again.
            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked) pScale.WeightUnLock();

            genericScalePanelZero.WeightName += " (" + pScale.MainMeasureUnit + ")";
            genericScalePanelZero.ParamName = CbScaleConfiguration.Resource.Resource.MyNameEmptyScale;
            genericScalePanelFullScale.ParamName = CbScaleConfiguration.Resource.Resource.MyNameFullScale;
            genericScalePanel1StLoading.ParamName = CbScaleConfiguration.Resource.Resource.MyName1StLoading;
            genericScalePanel2NdLoading.ParamName = CbScaleConfiguration.Resource.Resource.MyName2NdLoading;

            //full weight
            genericScalePanelFullScale.WeightValue = pScale.Capacity;
            genericScalePanelFullScale.WeightValue = pScale.Capacity;
            genericScalePanelFullScale.PointsValue = "";
            genericScalePanelFullScale.WeightName += " (" + pScale.MainMeasureUnit + ")";
            // float.Parse throws on non-numeric capacity text. Init catches nothing, so that
            // exception reaches the caller.
            float fullScale = float.Parse(genericScalePanelFullScale.WeightValue);

            //1th loading
            genericScalePanel1StLoading.WeightValue = pScale.PARAM_P_INTC;
            // Default chain: PARAM_P_INTC, then PARAM_MAX1 if the first gives 0, then half of full
            // scale if the result is 0 or equals full scale. TryParse yields 0 for unparsable
            // text, so bad text also falls through. Example: capacity "30" with both params zero
            // gives "15".
            float firstWeight;
            float.TryParse(genericScalePanel1StLoading.WeightValue, out firstWeight);
            if (firstWeight == 0)
            {
                genericScalePanel1StLoading.WeightValue = pScale.PARAM_MAX1;
                float.TryParse(genericScalePanel1StLoading.WeightValue, out firstWeight);
                if (firstWeight == 0 || firstWeight == fullScale)
                {
                    genericScalePanel1StLoading.WeightValue = string.Format("{0}", fullScale / 2);
                }
            }
            genericScalePanel1StLoading.ParamName = CbScaleConfiguration.Resource.Resource.MyName1StLoading;
            genericScalePanel1StLoading.PointsValue = "";
            genericScalePanel1StLoading.EnableButton = false;
            genericScalePanel1StLoading.WeightName += " (" + pScale.MainMeasureUnit + ")";

            //2th loading
            genericScalePanel2NdLoading.WeightValue = pScale.PARAM_P_INT2C;
            // Same chain as the first loading, but through PARAM_P_INT2C and PARAM_MAX2, with
            // float.Parse, which throws on unparsable text. The final default is two thirds of
            // full scale. Example: capacity "30" with both params zero gives "20".
            float secondWeight = float.Parse(genericScalePanel2NdLoading.WeightValue);
            if (secondWeight == 0)
            {
                genericScalePanel2NdLoading.WeightValue = pScale.PARAM_MAX2;
                secondWeight = float.Parse(genericScalePanel2NdLoading.WeightValue);
                if (secondWeight == 0 || secondWeight == fullScale)
                {
                    genericScalePanel2NdLoading.WeightValue = string.Format("{0}", fullScale * 2 / 3);
                    secondWeight = float.Parse(genericScalePanel2NdLoading.WeightValue);
                }
            }
            genericScalePanel2NdLoading.ParamName = CbScaleConfiguration.Resource.Resource.MyName2NdLoading;
            genericScalePanel2NdLoading.PointsValue = "";
            genericScalePanel2NdLoading.EnableButton = false;
            genericScalePanel2NdLoading.WeightName += " (" + pScale.MainMeasureUnit + ")";

            InitKeyboard();
            pTimer.Enabled = true;
        }

        /// <summary>
        /// Runs every 1000 ms while enabled. A failing read is shown as an error, but the timer
        /// keeps running.
        /// </summary>
        private void pTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Leading spaces are trimmed from the scale's weight text before it is displayed.
                dataCurrentGenericScalePanel1.WeightValue = pScale.Weight.TrimStart(' ');
                dataCurrentGenericScalePanel1.PointsValue = pScale.InternalConversion;
            }
            catch (Exception er)
            {
                Log.LogFile.ShowError(er);
            }
        }
    }
}
