/*
 * Shows and edits the stored legal region and seal type. Init loads both names through
 * MetroVersionManager.GetSealing, checks the matching radios and starts the seal element, whose
 * SealChanged event and the option view's ItemChanged both rerun ItemEnable. Confirm turns the
 * checked radios into names and integer codes and saves only when something changed and the user
 * agrees. Cancel and Confirm stop the seal element first, and every close resets user protection.
 */
using System;
using System.Windows.Forms;

using Resco.UIElements;
using Log;
using AdvUIControls.Messagebox;
using RalneNia.LanguageResources;

namespace RalneNia.Graphic
{
	internal partial class LawForm : Form
	{
		/// <summary>
		/// Stored names, matched exactly by SetSelection; any other string leaves that section with
		/// no radio checked.
		/// </summary>
		private string pLaw = string.Empty;
		private string pSeal = string.Empty;

		public LawForm()
		{
			InitializeComponent();
			this.pUiSeal.SealChanged += new UISeal.SealChangedHandler(this.pUiSeal_SealChanged);
			this.pOptSectionLaw.Text = Resource.str_Law;
			this.pOptSectionSeal.Text = Resource.str_sealType;

			this.pRadioEurope.Text = Resource.str_Europe;
			this.pRadioInational.Text = Resource.str_International;
			this.pRadioUSA.Text = Resource.str_USA;

			this.pRadioNotApproved.Text = Resource.str_NotApproved;

			this.pRadioSW.Text = Resource.str_SW;
			this.pRadioHW.Text = Resource.str_HW;

		}

		void pUiSeal_SealChanged(bool isSealed)
		{
			this.ItemEnable(isSealed);
		}

		internal void Init()
		{
			// Call Init after construction: GetSealing fills both fields by reference before
			// SetSelection reads them.
			bool legal = MetroVersionManager.GetSealing(ref this.pLaw, ref this.pSeal);
			this.SetSelection();
			this.ItemEnable(legal);
			this.pUiSeal.Start();
		}

		private void ItemEnable(bool pLegal)
		{
			// Shown only when legal and Software is checked, e.g. legal with Hardware checked
			// hides it.
			this.pBtnSoftware.Visible = pLegal
                && this.pRadioSW.Checked;

			// Seal choices are locked while Not Approved is checked.
			this.pRadioHW.Enabled = !this.pRadioNotApproved.Checked;
			this.pRadioSW.Enabled = !this.pRadioNotApproved.Checked;

			this.pOptionView.Enabled = !pLegal;
		}

		private void pBtnCancel_Click(object sender, UIMouseEventArgs e)
		{
			this.pUiSeal.Stop();
			Close();
		}

		private void pBtnConfirm_Click(object sender, UIMouseEventArgs e)
		{
			this.pUiSeal.Stop();
			try
			{
				string oldLaw = this.pLaw;
				string oldSeal = this.pSeal;
				// These locals shadow the fields; law codes run 0 to 3 in radio order, seal codes
				// are 0 Hardware and 1 Software.
				int pLaw = 0;
				int pSeal = 0;
				if (pRadioNotApproved.Checked)
				{
					this.pLaw = "NotApproved";
					pLaw = 0;
				}
				if (pRadioEurope.Checked)
				{
					this.pLaw = "Europe";
					pLaw = 1;
				}
				if (pRadioInational.Checked)
				{
					this.pLaw = "International";
					pLaw = 2;
				}
				if (pRadioUSA.Checked)
				{
					this.pLaw = "USA";
					pLaw = 3;
				}
				if (pRadioHW.Checked)
				{
					this.pSeal = "Hardware";
					pSeal = 0;
				}
				if (pRadioSW.Checked)
				{
					this.pSeal = "Software";
					pSeal = 1;
				}
				// Unchanged selection returns inside the try, so Close below is skipped.
				if (this.pLaw == oldLaw && this.pSeal == oldSeal)
				{
					return;
				}
				if (YesNoMessage.ShowDialog(Resource.str_SaveCurrentChanges) != DialogResult.Yes)
				{
					// Declining restores the names so they still match what is stored.
					this.pLaw = oldLaw;
					this.pSeal = oldSeal;
					return;
				}

				Cursor.Current = Cursors.WaitCursor;
				MetroVersionManager.SetSealing(pLaw, pSeal);
				Cursor.Current = Cursors.Default;
				OkMessage.ShowDialog(Resource.str_SaveSuccess);
				
			}
			catch (Exception ex)
			{
				// After logging, execution falls through to Close.
				LogFile.ShowError(ex);
			}
			Close();
		}

		private void SetSelection()
		{
			switch (pLaw)
			{
				case "NotApproved":
					pRadioNotApproved.Checked = true;
					break;
				case "Europe":
					pRadioEurope.Checked = true;
					break;
				case "International":
					pRadioInational.Checked = true;
					break;
				case "USA":
					pRadioUSA.Checked = true;
					break;
				default:
					break;
			}

		
			switch (pSeal)
			{
				case "Hardware":
					pRadioHW.Checked = true;
					break;
				case "Software":
					pRadioSW.Checked = true;
					break;
				default:
					break;
			}
		}

		private void pBtnSoftware_Click(object sender, UIMouseEventArgs e)
		{
			try
			{
				YearPwdForm yearDiag = new YearPwdForm(true);
				yearDiag.ShowDialog();
				// The counter is incremented only when the password dialog ends with OK.
				if (yearDiag.DialogResult == DialogResult.OK)
				{
					MetroVersionManager.IncrementCounter(yearDiag.User);

					OkMessage.ShowDialog(Resource.str_SWSealRemoved);

				}

			}
			catch (Exception ex)
			{
				LogFile.ShowError(ex);
			}
		}

		private void pOptionView_ItemChanged(object sender, UIOptionActionEventArgs e)
		{
			ItemEnable(MetroVersionManager.IsLegalInstrument);

		}

		private void LawForm_Closed(object sender, EventArgs e)
		{
			// Runs on every close path.
			MetroVersionManager.SetUserProtection("---");
		}
	}
}
