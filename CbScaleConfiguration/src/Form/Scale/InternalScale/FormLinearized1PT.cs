/*
 * Walks a scale through a three-point calibration: empty scale, a first intermediate load, full
 * scale, and then a confirm that finishes it. Init must run after the constructor, because every
 * handler uses the scale it stores, and Init also starts the timer that refreshes the live panel.
 * Each stage's button enables the next stage only after it succeeds, so the stages can only run in
 * order. Confirm and Cancel both stop the timer, put the weight lock back the way Init found it,
 * and close the form.
 */
using System;
using System.Windows.Forms;
using Log;
using AdvUIControls.Messagebox;
using AdvUIControls;
using Messagebox = AdvUIControls.Messagebox;


namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormLinearized1PT : System.Windows.Forms.Form
    {
        /// <summary>
        /// One keyboard shared by the first-load and full-scale panels, where weights are typed in;
        /// the zero panel's weight is fixed, so it gets none.
        /// </summary>
        private AdvKeyboard pKey;
        private TelriVan.Scale pScale;
        /// <summary>
        /// Lock state that Init found; when true, both closing handlers lock the weight again in
        /// their finally blocks.
        /// </summary>
        private bool pWasBlocked;

        #region Init keyboard

        private void InitKeyboard()
        {
            pKey = new AdvKeyboard(this);
            genericScalePanelFullScale.InitKeyboard(pKey);
            genericScalePanel1StLoading.InitKeyboard(pKey);
        }

        #endregion

        public FormLinearized1PT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the panels from the scale and picks a default first-load weight. It has no catch,
        /// so a failing scale call or parse here reaches the caller.
        /// </summary>
        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            this.uiLabelLinearized1PT.Text += scale.InstanceName.ToString();
            this.genericScalePanelZero.WeightName += " (" +pScale.MainMeasureUnit +")";
            this.genericScalePanel1StLoading.WeightName += " (" + pScale.MainMeasureUnit + ")";
            this.genericScalePanelFullScale.WeightName += " (" + pScale.MainMeasureUnit + ")";

            pWasBlocked = pScale.IsWeightLocked;
            if (pWasBlocked)
            {
                pScale.WeightUnLock();
            }

            this.genericScalePanelZero.ParamName = Resource.Resource.MyNameEmptyScale;
            this.genericScalePanelFullScale.ParamName = Resource.Resource.MyNameFullScale;
            this.genericScalePanel1StLoading.ParamName = Resource.Resource.MyName1StLoading;

            // Full-scale weight defaults to the scale capacity, and this text is then read back
            // with float.Parse, which throws if it is not a number in the current culture.
            this.genericScalePanelFullScale.WeightValue = pScale.Capacity;
            this.genericScalePanelFullScale.WeightValue = pScale.Capacity;
            this.genericScalePanelFullScale.PointsValue = "";

            this.genericScalePanelFullScale.EnableButton = false;

            //Nastavenie 1. medziprevazku (P_INTC)
            float MaxF = float.Parse(this.genericScalePanelFullScale.WeightValue);//Maximum váhy

            // The first-load default is P_INTC, falling back to PARAM_MAX1, then to half the
            // maximum. With capacity "30", P_INTC "0" and PARAM_MAX1 "30", the first test falls
            // through, the second rejects 30 as equal to the maximum, and the field shows "15".
            this.genericScalePanel1StLoading.WeightValue = pScale.PARAM_P_INTC;//Načitanie hodnoty z P_INTC

            float P_INTCF;
            // TryParse yields 0 on failure, so unreadable text and a real zero take the same
            // fallback path.
            float.TryParse(this.genericScalePanel1StLoading.WeightValue, out P_INTCF);//float P_INTC
            //Ak sa nepodarilo načítanie  a nedá sa preveriť či je to ´maximum: (!=|==) MaxF tak je nastaevnie  na hodnotu nula
            if (P_INTCF == 0)
            {
                this.genericScalePanel1StLoading.WeightValue = pScale.PARAM_MAX1;
                float.TryParse(this.genericScalePanel1StLoading.WeightValue, out P_INTCF);//float P_INTC
                if (P_INTCF == 0 || P_INTCF == MaxF)//Neúspešné načítanie a ani nie je počiatočným zaťažením
                {
                    this.genericScalePanel1StLoading.WeightValue = string.Format("{0}", MaxF / 2);//nastavím hodnotu na polovicu maxima
                }
            }

            //Nastavenie 1. medziprezvzku (P_INTC)
            this.genericScalePanel1StLoading.ParamName = Resource.Resource.MyName1StLoading;

            this.genericScalePanel1StLoading.PointsValue = "";
            this.genericScalePanel1StLoading.EnableButton = false;

            InitKeyboard();

            // timer
            pTimer.Enabled = true;
        }

        #region Event handlers

        /// <summary>
        /// First stage: samples and records the empty-scale point, then enables the first-load
        /// stage.
        /// </summary>
        private void genericScalePanelZero_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled before the scale calls, so if one throws, the error goes
                // to LogFile.ShowError and the chain stops here with the next stage still
                // disabled.
                this.genericScalePanelZero.EnableButton = false;
                pScale.ResetSampling();

                this.genericScalePanelZero.PointsValue = pScale.GetSamplingValue();
               
                pScale.RecordZero();                
                this.genericScalePanel1StLoading.EnableButton = true;      
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }           
        }

        /// <summary>
        /// Second stage: needs a typed reference weight; it shows the sampled points, passes the
        /// weight to the scale, records the intermediate point and enables full scale.
        /// </summary>
        private void genericScalePanel1StLoading_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                //kontrola zadania hodnoty zaťažovacieho závažia
                if (string.IsNullOrEmpty(genericScalePanel1StLoading.WeightValue))
                {
                    // Returning before the button is disabled lets the user type a weight and
                    // press again.
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }

                this.genericScalePanel1StLoading.EnableButton = false;
                this.genericScalePanel1StLoading.PointsValue = pScale.GetSamplingValue();
                // Only emptiness is checked, not whether the text is a number.
                pScale.CalibrationWeight = this.genericScalePanel1StLoading.WeightValue;
                pScale.RecordIntermediate1();
                this.genericScalePanelFullScale.EnableButton = true;
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }           
        }

        /// <summary>
        /// Same pattern as the second stage, recording full scale and enabling Confirm.
        /// </summary>
        private void genericScalePanelFullScale_ButtonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                //kontrola zadania hodnoty zaťažovacieho závažia
                if (string.IsNullOrEmpty(genericScalePanelFullScale.WeightValue))
                {
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }

                this.genericScalePanelFullScale.EnableButton = false;
                this.genericScalePanelFullScale.PointsValue = pScale.GetSamplingValue();
                pScale.CalibrationWeight = genericScalePanelFullScale.WeightValue;
                pScale.RecordFullScale();
                this.dataCurrentGenericScalePanel1.EnableButtonConfirm = true;                
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// The finally block restores the lock and closes the form even when stopping or resetting
        /// throws.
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

        /// <summary>
        /// Confirm is disabled first so it cannot be pressed a second time.
        /// </summary>
        private void dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                pTimer.Enabled = false;
                this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;

                // On false, only an error is shown and parameters are not reloaded; the form still
                // closes in finally, so a failed finish means starting the calibration over.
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
        /// Runs every 1000 ms while enabled. A failing read is passed to LogFile.ShowError, and the
        /// next tick tries again.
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
