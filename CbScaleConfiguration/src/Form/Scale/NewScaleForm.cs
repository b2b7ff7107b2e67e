/*
 * Lets the user choose which kind of scale to add, then hands off to the matching setup. The
 * constructor enables or disables the radio options based on the scales ScaleManager already
 * holds. The confirm handler closes this form before acting on the checked option: some choices
 * add a scale directly, the sum choices first collect a setting from SumSettingForm, and the rest
 * open their own dialog. Cancel only reports DialogResult.Cancel and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Resco.UIElements;
using Log;
using RalneNia;
using CbScaleConfiguration.Form.Scale.SerialScale;
using TelriVan;
using ScaleDefinition;
using CbScaleConfiguration.Form.Scale.NetScale;
using CbScaleConfiguration.Form.Scale.Emula;

namespace CbScaleConfiguration.Form.Scale
{
    partial class NewScaleForm : System.Windows.Forms.Form
    {
        public NewScaleForm()
        {
            InitializeComponent();
            // If all four names are already in ScaleNameList, every non-sum option is disabled and
            // pBtnInternal (checked by default in InitializeComponent) is unchecked, so only the
            // sum options can stay selectable.
            var list = new List<string>() { "A","B","C","D" };
            bool all = list.All(q => ScaleManager.Instance.ScaleNameList.Contains(q));
            this.pBtnInternal.Checked = !all;
            this.pBtnEmulaAD.Enabled = !all;
            this.pBtnEmulaS.Enabled = !all;
            this.pBtnInternal.Enabled = !all;
            this.pBtnNetwork.Enabled = !all;
            this.pBtnSerial.Enabled = !all;

            // Sum options need at least two non-sum scales. For example, two serial scales plus
            // one SUM_CFG give snum true. pBtnSum is then false because a sum scale exists, and
            // pBtnSumCfg is true because no SUM_STD exists and one SUM_CFG is under the limit of
            // four.
            bool snum = ScaleManager.Instance.ScaleList.Count(q => q.Type != ScaleType.SUM_CFG && q.Type != ScaleType.SUM_STD) >= 2;
            pBtnSum.Enabled = snum && !ScaleManager.Instance.ScaleList.Exists(q => q.Type == ScaleType.SUM_STD || q.Type == ScaleType.SUM_CFG);
            pBtnSumCfg.Enabled = snum && !ScaleManager.Instance.ScaleList.Exists(q => q.Type == ScaleType.SUM_STD) && ScaleManager.Instance.ScaleList.Count(t => t.Type == ScaleType.SUM_CFG) < 4;
        }

        private void pBtnCancel_Click(object sender, UIMouseEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void pBtnConfirm_Click(object sender, UIMouseEventArgs e)
        {
            // The finally block resets the cursor, so it returns to default even when an empty sum
            // setting causes an early return or an exception is logged.
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            try
            {
                // If no option is checked, for instance because all were disabled, no branch runs
                // and nothing is added.
                if (pBtnInternal.Checked || pBtnEmulaS.Checked)
                {
                    ScaleManager.Instance.AddInternalScale();
                }
                else
                {
                    if (pBtnSum.Checked)
                    {
                        SumSettingForm sumSettingForm = new SumSettingForm();
                        sumSettingForm.ShowDialog();
                        if (string.IsNullOrEmpty(sumSettingForm.Setting)) return;
                        ScaleManager.Instance.AddSumScale(sumSettingForm.Setting);
                    }
                    else if (pBtnSumCfg.Checked)
                    {
                        SumSettingForm sumSettingForm = new SumSettingForm();
                        sumSettingForm.ShowDialog();
                        if (string.IsNullOrEmpty(sumSettingForm.Setting)) return;
                        ScaleManager.Instance.AddCfgSumScale(sumSettingForm.Setting);
                    }
                    else if (pBtnSerial.Checked)
                    {
                        SerialScaleForm form = new SerialScaleForm();
                        form.ShowDialog();
                    }
                    else if (pBtnNetwork.Checked)
                    {
                        NetScaleForm form = new NetScaleForm();
                        form.ShowDialog();
                    }
                    else if (pBtnEmulaAD.Checked)
                    {
                        EmulaForm form = new EmulaForm();
                        form.ShowDialog();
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


    }
}
