/*
 * Drives a fixed-order calibration of one scale through six points: zero, first and second
 * loading, full scale, then second and first unloading. Each step's calibrate handler enables only
 * the next panel's button, and the designer starts those later buttons disabled, so the user is
 * walked through in that order. Init must run after the constructor; it stores the scale, unlocks
 * weighing if it was locked, fills default reference weights, shares one keyboard and starts a
 * one-second timer that shows the live weight and points. Confirm and Cancel both stop the timer,
 * restore the earlier lock state and close the form.
 */
using System;
using System.Windows.Forms;
using Resco;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using AdvUIControls;
using Messagebox = AdvUIControls.Messagebox;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormHysteresis2PT : System.Windows.Forms.Form 
    {
        #region automatic generated

        #region "Private"
      
        /// <summary>
        /// One keyboard bound to this form is shared by the five panels that take a weight; the
        /// zero panel gets none because the designer turns its weight entry off.
        /// </summary>
        void InitKeyboard()
        {
            pKey = new AdvKeyboard(this);
            genericScalePanelFullScale.InitKeyboard(pKey);
            genericScalePanel1StLoading.InitKeyboard(pKey);
            genericScalePanel1StUnloading.InitKeyboard(pKey);
            genericScalePanel2NdLoading.InitKeyboard(pKey);
            genericScalePanel2NdUnloading.InitKeyboard(pKey);
        }

        #endregion
        #endregion

        #region "Constructors"
        /// <summary>
        /// Only builds the controls; every handler and the timer dereference pScale, so Init must
        /// be called before the form is shown.
        /// </summary>
        public FormHysteresis2PT()
        {
            InitializeComponent();
        }

        #endregion
        #region "Events handlers"
        private void genericScalePanelZero_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is turned off before any scale call, and the catch does not turn it
                // back on, so an exception here leaves the sequence stopped at this step.
                genericScalePanelZero.EnableButton = false;
                // Sampling is reset only here at the start of the sequence; the later steps just
                // read GetSamplingValue.
                pScale.ResetSampling();    
                genericScalePanelZero.PointsValue = pScale.GetSamplingValue();
                // The first loading step is enabled only after the zero has been recorded without
                // an exception.
                pScale.RecordZero();                                                
                genericScalePanel1StLoading.EnableButton = true;
              
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        private void genericScalePanel1StLoading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty weight returns before the button is disabled, so the user can type a
                // value and click again.
                if (String.IsNullOrEmpty(genericScalePanel1StLoading.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanel1StLoading.EnableButton = false;
                genericScalePanel1StLoading.PointsValue = pScale.GetSamplingValue();
                // CalibrationWeight is one property on the scale that every step overwrites, so it
                // must be set right before the matching Record call and not after it.
                pScale.CalibrationWeight = genericScalePanel1StLoading.WeightValue;
                
                // Success here enables the second loading step, in the same way that each later
                // step enables the one after it.
                pScale.RecordIntermediate1();                
                genericScalePanel2NdLoading.EnableButton = true;                         
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        private void genericScalePanel2NdLoading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the first loading step: an empty weight shows a message and the
                // step stays available.
                if (String.IsNullOrEmpty(genericScalePanel2NdLoading.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanel2NdLoading.EnableButton = false;
                genericScalePanel2NdLoading.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanel2NdLoading.WeightValue;                 
                
                pScale.RecordIntermediate2();
                genericScalePanelFullScale.EnableButton = true;                             
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        private void genericScalePanelFullScale_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(genericScalePanelFullScale.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanelFullScale.EnableButton = false;
                genericScalePanelFullScale.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanelFullScale.WeightValue;
                
                // Full scale is recorded between the loading and unloading passes, so unloading
                // starts from the top and runs second point, then first.
                pScale.RecordFullScale();
                genericScalePanel2NdUnloading.EnableButton = true;                                                       
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }            
        }

        private void genericScalePanel2NdUnloading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(genericScalePanel2NdUnloading.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanel2NdUnloading.EnableButton = false;
                genericScalePanel2NdUnloading.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanel2NdUnloading.WeightValue;
                
                // The unloading intermediates are recorded in reverse order; the second one is
                // recorded first.
                pScale.RecordUnloadIntermediate2();
                genericScalePanel1StUnloading.EnableButton = true;                                                         
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        private void genericScalePanel1StUnloading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(genericScalePanel1StUnloading.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_weightEmpty);
                    return;
                }
                genericScalePanel1StUnloading.EnableButton = false;
                genericScalePanel1StUnloading.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanel1StUnloading.WeightValue;
                
                // The last point enables Confirm instead of another panel, so FinishCalibration is
                // only reachable after all six steps.
                pScale.RecordUnloadIntermediate1();
                dataCurrentGenericScalePanel1.EnableButtonConfirm = true;                                                                       
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }            
        }

        private void dataCurrentGenericScalePanel1_ButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so no tick reads the scale while the form is being
                // closed.
                pTimer.Enabled = false;
                pScale.ResetSampling();                
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            finally
            {
                // In finally, so the lock is restored and the form closed even if the reset
                // throws.
                if (pWasBlocked)
                {
                    pScale.WeightLock();
                }
                Close();
            }            
        }

        private void dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                pTimer.Enabled = false;
                dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
                // On failure the return still runs the finally block, so the lock is restored and
                // the form closes without LoadParameters being called.
                if (!pScale.FinishCalibration())
                {
                    Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.err_FinishCalibration);
                    return;
                }
                // Parameters are reloaded from the scale only after a successful finish.
                pScale.LoadParameters();
                Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.CalibrationSuccess);

            }
            catch (Exception ex) { Log.LogFile.ShowError(ex); }
            finally
            {
                if (pWasBlocked)
                {
                    pScale.WeightLock();
                }
                Close();
            }
        }
        #endregion

        #region Public

        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            genericScalePanelZero.ParamName = CbScaleConfiguration.Resource.Resource.MyNameEmptyScale;
            genericScalePanelFullScale.ParamName = CbScaleConfiguration.Resource.Resource.MyNameFullScale;
            genericScalePanel1StLoading.ParamName = CbScaleConfiguration.Resource.Resource.MyName1StLoading;
            genericScalePanel2NdLoading.ParamName = CbScaleConfiguration.Resource.Resource.MyName2NdLoading;
            genericScalePanel1StUnloading.ParamName = CbScaleConfiguration.Resource.Resource.MyName1StLoading;
            genericScalePanel2NdUnloading.ParamName = CbScaleConfiguration.Resource.Resource.MyName2NdUnloading;
            // The instance name is appended to the title text from resources rather than replacing
            // it.
            uiLabelHysteresis2PT.Text += pScale.InstanceName.ToString();        
            // The lock state at entry is kept so that both exit handlers can put it back; weighing
            // stays unlocked while the form is open.
            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked)
            {
                pScale.WeightUnLock();
            }

            // Capacity goes through float.Parse, which throws on an empty or non-numeric string,
            // and Init has no try block, so that exception reaches the caller.
            genericScalePanelFullScale.WeightValue = pScale.Capacity;               
            float tmpCapacity = float.Parse(genericScalePanelFullScale.WeightValue);

            genericScalePanel1StLoading.WeightValue = pScale.PARAM_P_INTC;
            float tmpP_Int1C;
            // TryParse yields 0 on failure, so an unparsable stored value takes the same fallback
            // path as a stored zero.
            float.TryParse(genericScalePanel1StLoading.WeightValue, out tmpP_Int1C);
            if (tmpP_Int1C == 0.0f)
            {
                genericScalePanel1StLoading.WeightValue = pScale.PARAM_MAX1;
                float.TryParse(genericScalePanel1StLoading.WeightValue, out tmpP_Int1C);
                // Example: capacity 300, PARAM_P_INTC "0", PARAM_MAX1 "300" gives a first loading
                // weight of "150", half the capacity.
                if ((tmpP_Int1C == 0.0f) || (tmpP_Int1C == tmpCapacity))
                {
                    genericScalePanel1StLoading.WeightValue = String.Format("{0}", tmpCapacity / 2.0f);
                    tmpP_Int1C = float.Parse(genericScalePanel1StLoading.WeightValue);
                }
            }

            genericScalePanel2NdLoading.WeightValue = pScale.PARAM_P_INT2C;
            // Same fallback chain as the first point, but float.Parse throws on a non-numeric
            // value instead of falling back.
            float tmpP_Int2C = float.Parse(genericScalePanel2NdLoading.WeightValue);
            if (tmpP_Int2C == 0.0f)
            {
                genericScalePanel2NdLoading.WeightValue = pScale.PARAM_MAX2;
                tmpP_Int2C = float.Parse(genericScalePanel2NdLoading.WeightValue);
                // Example: capacity 300 with both stored values 0 gives (300 * 2) / 3 = 200.
                if ((tmpP_Int2C == 0.0f) || (tmpP_Int2C == tmpCapacity))
                {
                    genericScalePanel2NdLoading.WeightValue = String.Format("{0}", (tmpCapacity * 2.0f)/3.0f);
                    tmpP_Int2C = float.Parse(genericScalePanel2NdLoading.WeightValue);
                }
            }

            genericScalePanel2NdUnloading.WeightValue = pScale.PARAM_P_INT2S;
            float tmpP_Int2S = float.Parse(genericScalePanel2NdUnloading.WeightValue);
            // A zero second unloading weight copies the second loading weight, after any fallback
            // it took above.
            if (tmpP_Int2S == 0.0f)
            {
                tmpP_Int2S = tmpP_Int2C;
                genericScalePanel2NdUnloading.WeightValue = String.Format("{0}", tmpP_Int2S);
            }

            genericScalePanel1StUnloading.WeightValue = pScale.PARAM_P_INTS;
            float tmpP_Int1S = float.Parse(genericScalePanel1StUnloading.WeightValue);
            // Likewise, a zero first unloading weight copies the first loading weight.
            if (tmpP_Int1S == 0.0f)
            {
                tmpP_Int1S = tmpP_Int1C;
                genericScalePanel1StUnloading.WeightValue = String.Format("{0}", tmpP_Int1S);
            }

            // The unit is appended in parentheses to each panel's existing weight label, so
            // calling Init again would repeat it.
            genericScalePanelZero.WeightName += " (" + pScale.MainMeasureUnit + ")";
            genericScalePanel1StLoading.WeightName += " (" + pScale.MainMeasureUnit + ")";
            genericScalePanel2NdLoading.WeightName += " (" + pScale.MainMeasureUnit + ")";
            
            genericScalePanel1StUnloading.WeightName += " (" + pScale.MainMeasureUnit + ")";
            genericScalePanel2NdUnloading.WeightName += " (" + pScale.MainMeasureUnit + ")";

            genericScalePanelFullScale.WeightName += " (" + pScale.MainMeasureUnit + ")";

            // The keyboard and timer start last, after every panel has its values.
            InitKeyboard();
            pTimer.Enabled = true;                                
        }


        /// <summary>
        /// Runs every 1000 ms (the designer interval) until Confirm or Cancel stops it. A failing
        /// read is logged and the timer keeps going, so the error can repeat each tick.
        /// </summary>
        private void pTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Leading spaces are trimmed from the weight string before it is shown.
                dataCurrentGenericScalePanel1.WeightValue = (pScale.Weight.TrimStart(' '));
                dataCurrentGenericScalePanel1.PointsValue = pScale.InternalConversion;
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        #endregion

        #region Private fields
        /// <summary>
        /// Created in InitKeyboard and shared by all the weight panels.
        /// </summary>
        private AdvKeyboard pKey;
        /// <summary>
        /// Set in Init and used by every handler and by the timer.
        /// </summary>
        TelriVan.Scale pScale;
        /// <summary>
        /// The scale's lock state when Init ran; both exit handlers use it to lock weighing again.
        /// </summary>
        bool pWasBlocked;
        #endregion
    }
}
