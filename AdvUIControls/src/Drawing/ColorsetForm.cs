/*
 * Shows one radio option for each file in the colour-set folder and checks the option whose name
 * matches the active set. The chosen name is written back to ColorsSet.Current only when the user
 * saves. The constructor fills the options and records the active name, ItemChanged tracks each
 * new choice, and the two buttons close the form with OK or Cancel.
 */
using System;
using Resco.UIElements;
using System.Drawing;
using Resco.Drawing;
using System.IO;

namespace AdvUIControls.Drawing
{
	public partial class ColorsetForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the name of the selected set, and stays null until an option is picked if no file
		/// name equals the active set.
		/// </summary>
		private string pCurrent;

		public ColorsetForm()
		{
			this.InitializeComponent();
			string current = ColorsSet.Current;
			string sPath;
			// A non-empty custom folder is used in place of the environment's default folder.
			if (!string.IsNullOrEmpty(ColorsSet.CustomColorsSetFolder))
				sPath = ColorsSet.CustomColorsSetFolder;
			else
				sPath = Path.EnvironmentInfo.Instance.ColorsSetFolder;
			string[] ss = System.IO.Directory.GetFiles(sPath);
			foreach (string s in ss)
			{
				// The name is the text between the last backslash (or slash) and the last dot, so
				// "C:\\sets\\Blue.xml" gives "Blue"; a file with no dot makes the length negative
				// and Substring throws.
				int start = s.LastIndexOfAny(new char[] { '\\', '/' })+1;
				int length = s.LastIndexOf('.')-start;
				string name = s.Substring(start, length);
				OptionRadioBox o = new OptionRadioBox();
				o.Name = name;
				o.Text = name;
				if (name == current)
				{
					o.Checked = true;
					pCurrent = o.Text;
				}
				this.colorsetSection.Items.Add(o);
			}
			this.uiOptionView.InitColors();
			this.initResources();
		}

		private void initResources()
		{
			this.uiButtonBack.Image = Resource.Close;
			this.uiButtonBack.Text = Resource.uiButtonBack;
			this.uiButtonSaveExit.Image = Resource.Save;
			this.uiButtonSaveExit.Text = Resource.uiButtonSaveExit;
			this.uiLabelCaption.Text = Resource.uiLabelCaption;
		}

		private void uiButtonBack_Click(object sender, UIMouseEventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}

		private void uiButtonSaveExit_Click(object sender, UIMouseEventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			base.Close();
			// Only this handler assigns ColorsSet.Current, so closing with Cancel leaves the
			// active set unchanged.
			ColorsSet.Current = this.pCurrent;
		}

		private void uiOptionView_ItemChanged(object sender, UIOptionActionEventArgs e)
		{
			this.pCurrent = e.Item.Text;
		}
	}
}
