/*
 * Lets the user choose, from ScaleManager's summable scale names, which scales are summed, shown
 * as checkable items in the panel's list. The second constructor pre-checks the names found in the
 * given scale's '+'-joined SumSetting and can disable the list. Confirm joins the checked names
 * with '+', stores them in Setting and on that scale, then closes; Cancel closes with
 * DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using TelriVan;
using CbScaleConfiguration.Panel;
using RalneNia;
using Log;

namespace CbScaleConfiguration.Form.Scale
{
	sealed partial class SumSettingForm : System.Windows.Forms.Form
	{
        TelriVan.Scale pScale = null;
		List<ScaleCheck> pList = new List<ScaleCheck>();
		/// <summary>
		/// Holds the joined result after Confirm; stays empty if the form closes any other way.
		/// </summary>
		string pSetting = string.Empty;

		public string Setting
		{
			get { return pSetting; }
		}

		#region Constructor & Destructor

		public SumSettingForm()
		{
			InitializeComponent();

			List<string> pScaleNameList = ScaleManager.Instance.SummableScaleNameList;
			foreach(string pName in pScaleNameList)
			{
				ScaleCheck pItem = new ScaleCheck(pName);
				pList.Add(pItem);
			}
			this.checkScalePanel1.ScaleList.DataSource = pList;
			this.checkScalePanel1.TitleLabel = Resource.Resource.SumSettings;
		}

        public SumSettingForm(TelriVan.Scale scale, bool enabled)
        {
            InitializeComponent();

            this.pScale = scale;

            List<string> pScaleNameList = ScaleManager.Instance.SummableScaleNameList;
            // For example, "A+B" splits into "A" and "B"; a listed name is checked only on an
            // exact, case-sensitive match.
            string[] sumSetting = scale.SumSetting.Split('+');

            foreach (string pName in pScaleNameList)
            {
                ScaleCheck pItem = new ScaleCheck(pName);
                foreach (string s in sumSetting)
                {
                    if (pName == s)
                    {
                        pItem.Checked = true;
                    }
                }

                pList.Add(pItem);
            }

            this.checkScalePanel1.ScaleList.Enabled = enabled;
            this.checkScalePanel1.ScaleList.DataSource = pList;
            this.checkScalePanel1.TitleLabel = Resource.Resource.SumSettings;
        }
        #endregion

		private void pBtnConfirm_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				foreach (ScaleCheck pItem in pList)
				{
					if (pItem.Checked)
					{
						this.pSetting += pItem.Name + "+";
					}
				}

				// With nothing checked, the form stays open and nothing is stored.
				if (string.IsNullOrEmpty(this.pSetting))
				{
					Cursor.Current = Cursors.Default;
					return;
				}
				else
				{
					// Checking A and C builds "A+C+", which is trimmed to "A+C".
					this.pSetting = this.pSetting.TrimEnd('+');

                    // pScale is null after the parameterless constructor, so then the caller reads
                    // the result from Setting.
                    if (this.pScale != null)
                    {
                        this.pScale.SumSetting = this.pSetting;
                    }

					this.Close();
				}
			}
			catch (Exception err)
			{
				LogFile.ShowError(err);
			}

			Cursor.Current = Cursors.Default;
		}

		private void pBtnCancel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
