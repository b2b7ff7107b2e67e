/*
 * Walks an internal scale through a hysteresis calibration in four steps: record zero, the first
 * loading weight, full scale, then the first unloading weight, and finally Confirm or Cancel. Init
 * must run after construction; it stores the Scale, fills in default weights, temporarily unlocks
 * a weight-locked scale and starts the timer. Each calibrate handler disables its own button and
 * enables the next one, and the designer starts the later buttons disabled, so the steps can only
 * run in that order. The timer refreshes the live weight and internal reading once a second.
 * Confirm and Cancel both stop the timer, restore the lock if there was one, and close the form.
 */
namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    using AdvUIControls;
    using AdvUIControls.Messagebox;
    using TelriVan;
    using Log;
    using System;
    using System.Windows.Forms;
    using Resco.UIElements;
    using Resco.UIElements.Controls;
    using Resco.Drawing;
    using Resource = CbScaleConfiguration.Resource;

    internal partial class FormHysteresis1PT : System.Windows.Forms.Form
    {
        #region Atributy
        /// <summary>
        /// One keyboard shared by the three panels whose weight can be typed; the zero panel gets
        /// none because the designer fixes its weight at "0" and disables editing.
        /// </summary>
        private AdvKeyboard pKey;

        /// <summary>
        /// Set only by Init; every handler and the timer use it.
        /// </summary>
        Scale pScale;
        /// <summary>
        /// Records whether the scale was weight-locked when the form opened, so Confirm and Cancel
        /// can lock it again.
        /// </summary>
        bool pWasBlocked;
        #endregion

        /// <summary>
        /// Called at the end of Init, after the default weights have been written into the panels.
        /// </summary>
        private void InitKeyboard()
        {
            pKey = new AdvUIControls.AdvKeyboard(this);

            genericScalePanelFullScale.InitKeyboard(pKey);
            genericScalePanel1StLoading.InitKeyboard(pKey);
            genericScalePanel1StUnloading.InitKeyboard(pKey);
        }

        /// <summary>
        /// Only builds the controls; Init must follow, because the handlers and timer read pScale.
        /// </summary>
        public FormHysteresis1PT()
        {
            this.InitializeComponent();           
        }

        #region Handles
        private void genericScalePanelZero_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled before the scale calls. If any call throws, the error is
                // logged and the next step is never enabled, so the sequence cannot continue on
                // this form.
                genericScalePanelZero.EnableButton = false;

                // Sampling is reset first, so the points shown for zero are read after that reset.
                pScale.ResetSampling();
                
                genericScalePanelZero.PointsValue = pScale.GetSamplingValue();
                
                pScale.RecordZero();

                genericScalePanel1StLoading.EnableButton = true;
            }
            #region Exceptions
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            #endregion
        }

        private void genericScalePanel1StLoading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning before the button is disabled lets the user type a weight and click
                // again.
                if (String.IsNullOrEmpty(genericScalePanel1StLoading.WeightValue))
                {
                    OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }

                genericScalePanel1StLoading.EnableButton = false;
                                
                genericScalePanel1StLoading.PointsValue = pScale.GetSamplingValue();
                // The typed weight is passed to the scale before the record call for this point.
                pScale.CalibrationWeight = genericScalePanel1StLoading.WeightValue;
                pScale.RecordIntermediate1();

                genericScalePanelFullScale.EnableButton = true;
            }
            #region Exceptions
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            #endregion
        }

        private void genericScalePanelFullScale_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(genericScalePanelFullScale.WeightValue))
                {
                    OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }

                genericScalePanelFullScale.EnableButton = false;

                genericScalePanelFullScale.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanelFullScale.WeightValue;
                pScale.RecordFullScale();

                genericScalePanel1StUnloading.EnableButton = true;
            }
            #region Exceptions
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            #endregion
        }

        private void genericScalePanel1StUnloading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(genericScalePanel1StUnloading.WeightValue))
                {
                    OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }

                genericScalePanel1StUnloading.EnableButton = false;

                genericScalePanel1StUnloading.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanel1StUnloading.WeightValue;
                pScale.RecordUnloadIntermediate1();

                // Confirm becomes available only after all four points have been recorded.
                dataCurrentGenericScalePanel1.EnableButtonConfirm = true;
            }
            #region Exceptions
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            #endregion
        }

        private void dataCurrentGenericScalePanel1_ButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                pTimer.Enabled = false;
                pScale.ResetSampling();                
            }
            #region Exceptions
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            #endregion
            finally
            {
                // Runs in finally, so the lock is restored and the form closes even if
                // ResetSampling throws.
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
                //finish calibration
                if (!pScale.FinishCalibration())
                {
                    // On a failed finish the parameters are not reloaded, but the finally block
                    // still relocks and closes the form.
                    OkMessage.ShowDialog(Resource.Resource.err_FinishCalibration);
                }
                else
                {
                    //ucitaj parametre
                    pScale.LoadParameters();
                   
                    OkMessage.ShowDialog(Resource.Resource.CalibrationSuccess);
                }
            }
            #region Exceptions
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            #endregion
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

        internal void Init(Scale scale)
        {
            pScale = scale;
            //nastavim nazvy parametru
            genericScalePanelZero.ParamName = Resource.Resource.MyNameEmptyScale;
            genericScalePanelFullScale.ParamName = Resource.Resource.MyNameFullScale;
            genericScalePanel1StLoading.ParamName = Resource.Resource.MyName1StLoading;
            genericScalePanel1StUnloading.ParamName = Resource.Resource.MyName1StUnloading;
            
            // Appends to the designer's label text, so each call to Init adds the instance name
            // again.
            uiLabelHysteresis1PT.Text += pScale.InstanceName.ToString();

            // check for lock
            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked)
            {
                // Unlocked for the calibration; Confirm or Cancel locks it again.
                pScale.WeightUnLock();
            }

            // update text
            genericScalePanelFullScale.WeightValue = pScale.Capacity;
            // float.Parse throws if Capacity is empty or not numeric; Init has no catch, so the
            // exception reaches the caller. f is the capacity used for the fallback below.
            float f = float.Parse(genericScalePanelFullScale.WeightValue);

            // nahrajem parametre do GUI !
            // nacitavam INTC = predpokladanu hodnotu prveho objektu na urval
            genericScalePanel1StLoading.WeightValue = pScale.PARAM_P_INTC;
            float f1;
            // TryParse leaves f1 at 0 on failure, so a stored value that cannot be parsed counts
            // as unset.
            float.TryParse(genericScalePanel1StLoading.WeightValue, out f1);
            // ak nie je nastavena citam INT1 = polovica na urval
            if (f1 == 0.0F)
            {
                genericScalePanel1StLoading.WeightValue = pScale.PARAM_MAX1;
                float.TryParse(genericScalePanel1StLoading.WeightValue, out f1);
                // ak nie je ani ta, tak sa pouzije jedna polovica z rozsahu vahy
                if (f1 == 0.0F || f1 == f)
                {
                    // Example: capacity 3000, INTC 0 and MAX1 3000. MAX1 equals the capacity, so
                    // the loading weight becomes 1500. A value equal to full scale is rejected
                    // because it would repeat the full-scale point.
                    genericScalePanel1StLoading.WeightValue = String.Format("{0}", f / 2.0F);
                }
            }
            genericScalePanel1StUnloading.WeightValue = pScale.PARAM_P_INTS;
            // Unlike the loading value, this uses Parse, so an empty or non-numeric INTS throws
            // here.
            float f2 = float.Parse(genericScalePanel1StUnloading.WeightValue);
            // With no stored INTS, the unloading weight copies the loading value, so by default
            // both directions are calibrated at the same load. Example: f1 = 1500 gives 1500. The
            // copy is the shown loading value, including any half-capacity fallback.
            if (f2 == 0.0F)
            {
                f2 = float.Parse(genericScalePanel1StLoading.WeightValue);
                genericScalePanel1StUnloading.WeightValue = String.Format("{0}", f2);
            }

            // Adds the unit in parentheses to each panel's weight caption.
            genericScalePanelZero.WeightName += " (" + pScale.MainMeasureUnit + ")";
            genericScalePanel1StLoading.WeightName += " (" + pScale.MainMeasureUnit + ")";
            genericScalePanel1StUnloading.WeightName += " (" + pScale.MainMeasureUnit + ")";
            genericScalePanelFullScale.WeightName += " (" + pScale.MainMeasureUnit + ")";

            //init keyboard for calibration weight
            InitKeyboard();

            // Started last, once pScale and all panel values are set, because every tick reads
            // from the scale.
            pTimer.Enabled = true;
        }

        private void pTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Leading spaces are trimmed from the scale's weight string before it is
                // displayed.
                dataCurrentGenericScalePanel1.WeightValue = pScale.Weight.TrimStart(' ');
                dataCurrentGenericScalePanel1.PointsValue = pScale.InternalConversion;
            }
            #region Exceptions
            catch (Exception ex)
            {
                // An error is logged on every tick that fails; the timer keeps running, so a
                // persistent fault shows again each second.
                Log.LogFile.ShowError(ex);
            }
            #endregion
        }
    }
}
