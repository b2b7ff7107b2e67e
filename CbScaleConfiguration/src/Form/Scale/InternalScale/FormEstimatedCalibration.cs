/*
 * Collects cell count, per-cell maximum load, initial tare and, for some scales, sensitivity,
 * turns them into estimated zero and full-scale counts, and writes these into the scale's
 * parameters before saving. Init must run before the form is used: it stores the scale that the
 * confirm handler reads, binds the grid to it, adds unit suffixes to the labels and wires the
 * shared keyboard. Both buttons close the form, and a failure while confirming is logged instead
 * of being shown as success.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.UIElements.Controls;
using AdvUIControls;
using Log;
using TelriVan;


namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormEstimatedCalibration : System.Windows.Forms.Form
    {
        #region properties
        private AdvKeyboard pKey;
        /// <summary>
        /// Starts at 20000. Init sets it to 20 for tonnes, and the confirm handler replaces it with
        /// the text box value when that box is not empty.
        /// </summary>
        private decimal pCellMaxLoad = 20000;
        private TelriVan.Scale pScale;
        #endregion

        #region methods
        public FormEstimatedCalibration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One keyboard instance is shared by the four editable boxes; the capacity box is disabled
        /// and bound to the scale, so it gets none.
        /// </summary>
        private void InitKeyboard()
        {
            this.pKey = new AdvKeyboard(this);
            this.pTxtCellNr.SetVirtualKeyboard(this.pKey);
            this.pTxtCellMaxLoad.SetVirtualKeyboard(this.pKey);
            this.pTxtInitialTare.SetVirtualKeyboard(this.pKey);
            this.pTxtSensitivity.SetVirtualKeyboard(this.pKey);
        }

        /// <summary>
        /// Worked example for a digital scale: s=200000, capacity 3000, tare 500, cell max load
        /// 20000, 4 cells gives allowLoad 80000, cZero 1250 and cFS 1250+7500=8750.
        /// </summary>
        private void uiButtonConfirm_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Non-numeric text throws here; the check below rejects 0 and negative counts.
                int cellNr = System.Convert.ToInt32(this.pTxtCellNr.Text);
                if (cellNr < 1)
                {
                    throw new Exception("Wrong cells nr!");
                }
                decimal s;
                if (pScale.IsDigital)
                {
                    s = 200000;
                }
                else
                {
                    // Example: model DILINK-A with sensitivity 2 gives 394000*2/2 = 394000.
                    switch (pScale.CmaRepeaterModel)
                    {
                        case "D404801":
                            s = 540000;
                            break;
                        case "DILINK-A":
                            s = 394000;
                            break;
                        default:
                            s = 320000;
                            break;
                    }
                    s *= System.Convert.ToDecimal(this.pTxtSensitivity.Text) / 2;
                }
                // Capacity is read from the scale, not from its read-only text box.
                decimal p = System.Convert.ToDecimal(pScale.Capacity);
                decimal t0 = 0;
                // With an empty tare box, t0 stays 0, so cZero is 0 and cFS is just s*p/allowLoad.
                if (!string.IsNullOrEmpty(this.pTxtInitialTare.Text))
                {
                    t0 = System.Convert.ToDecimal(this.pTxtInitialTare.Text);
                }
                if (!string.IsNullOrEmpty(this.pTxtCellMaxLoad.Text))
                {
                    pCellMaxLoad = System.Convert.ToDecimal(this.pTxtCellMaxLoad.Text);
                }
                // A cell max load of 0 makes this 0, and the division below then throws into the
                // catch.
                decimal allowLoad = pCellMaxLoad * cellNr;
                decimal cZero = s * t0 / allowLoad;

                decimal cFS = cZero + s * p / allowLoad;

                pScale.PARAM_P_FS = string.Format("{0}", p);
                pScale.PARAM_C_FS = string.Format("{0}", cFS);
                pScale.PARAM_C_ZERO = string.Format("{0}", cZero);

                pScale.PARAM_P_INTC = "0";
                pScale.PARAM_C_INTC = "0";
                pScale.PARAM_P_INT2C = "0";
                pScale.PARAM_C_INT2C = "0";

                pScale.PARAM_P_INTS = "0";
                pScale.PARAM_C_INTS = "0";
                pScale.PARAM_P_INT2S = "0";
                pScale.PARAM_C_INT2S = "0";

                pScale.PARAM_CORRECTION = "0";
                pScale.SaveParameters();
                AdvUIControls.Messagebox.OkMessage.ShowDialog(CbScaleConfiguration.Resource.Resource.CalibrationSuccess);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            // Reached on success and on failure alike, so a bad entry closes the form without a
            // retry.
            this.Close();
        }

        /// <summary>
        /// Label texts are appended with +=, so calling this twice repeats the title and unit
        /// suffixes.
        /// </summary>
        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            this.uiGridPanelEstimatedCalibration.DataContext = scale;
            this.uiLabelEstimatedCalibrationForm.Text += pScale.InstanceName.ToString();
            InitKeyboard();
            string measureUnit = pScale.MainMeasureUnit;
            this.uiLabelScaleMaxLoad.Text += " (" + measureUnit + ")";
            this.uiLabelCellMaxLoad.Text += " (" + measureUnit + ")";
            this.uiLabelInitialTare.Text += " (" + measureUnit + ")";
            this.pTxtCellNr.Text = pScale.PARAM_NCELLE;
            // Scales with cells hide sensitivity and keep the cell count fixed at the stored
            // value.
            if (pScale.HasCells)
            {
                this.pTxtSensitivity.Visible = false;
                this.pLblSensitivity.Visible = false;
                this.pTxtCellNr.Enabled = false;
            }
            else
            {
                this.pTxtSensitivity.Visible = true;
                this.pLblSensitivity.Visible = true;
                this.pTxtCellNr.Enabled = true;
            }

            // For other units the box and the field keep their existing values.
            if (measureUnit == "kg")
            {
                this.pTxtCellMaxLoad.Text = "20000";
            }
            else if (measureUnit == "t")
            {
                this.pTxtCellMaxLoad.Text = "20";
                pCellMaxLoad = 20;
            }

        }

        /// <summary>
        /// Closes without changing or saving the scale.
        /// </summary>
        private void uiButtonCancel_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
