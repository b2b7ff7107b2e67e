/*
 * Edits a set of secondary scale parameters: three numeric capacity boxes bound to PARAM_2_MAX,
 * PARAM_2_MAX1 and PARAM_2_MAX2, plus division and unit combo boxes bound to PARAM_2_DD and
 * PARAM_2_UNITM. Init sets which controls are enabled from a mode string and
 * EVDELIX.EVDELIX.IsLegalInstrument. Typing in the first capacity box then re-decides whether the
 * two combos are enabled. InitKeyboard must be called separately to give the three boxes a virtual
 * keyboard.
 */
using AdvUIControls;
using Resco.UIElements;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CbScaleConfiguration.Panel
{
	internal class SecondaryPanel : UIUserPanel
	{
		private IContainer components;

		private UIGridPanel pGridSecondary;

		private UILabel pLbl2MAX;

		private AdvUITextBox pTxt2Max;

		private UITextBoxButton uiTextBoxButton3;

		private UILabel pLbl2MAX1;

		private AdvUITextBox pTxt2Max1;

		private UITextBoxButton uiTextBoxButton5;

		private UILabel pLbl2Max2;

		private AdvUITextBox pTxt2Max2;

		private UITextBoxButton uiTextBoxButton6;

		private UILabel pLblDDSec;

		private UIComboBox pCombo2_DD;

		private UILabel pLblUm;

		private UIComboBox pCombo2_UM;

		public UILabel pLblTitle;

		/// <summary>
		/// The same keyboard instance is shared by all three capacity boxes.
		/// </summary>
		public void InitKeyboard(AdvKeyboard pKey)
		{
			this.pTxt2Max.SetVirtualKeyboard(pKey);
			this.pTxt2Max2.SetVirtualKeyboard(pKey);
			this.pTxt2Max1.SetVirtualKeyboard(pKey);
		}

		public SecondaryPanel()
		{
			this.InitializeComponent();
			// These list fonts can only be set after InitializeComponent, because that is where
			// the combos are created.
			this.pCombo2_DD.ListView.Font = new Font("Tahoma", 18f, FontStyle.Regular);
			this.pCombo2_DD.ListView.SelectedFont = new Font("Tahoma", 18f, FontStyle.Regular);
			this.pCombo2_UM.ListView.Font = new Font("Tahoma", 18f, FontStyle.Regular);
			this.pCombo2_UM.ListView.SelectedFont = new Font("Tahoma", 18f, FontStyle.Regular);
			// The list holds both "0.010" and "0.01"; the bound SelectedItem is a string, so these
			// are separate choices.
			this.pCombo2_DD.DataSource = (new string[]
			{
				"0.001",
				"0.002",
				"0.005",
				"0.010",
				"0.020",
				"0.050",
				"0.01",
				"0.02",
				"0.05",
				"0.1",
				"0.2",
				"0.5",
				"1",
				"2",
				"5",
				"10",
				"20",
				"50",
				"100",
				"200"
			});
			// " g" and " t" carry a leading space, so a bound value must match that exact text.
			this.pCombo2_UM.DataSource = (new string[]
			{
				"kg",
				" g",
				" t",
				"lb",
				"oz",
				"tn"
			});
		}

		public void Init(string fields)
		{
			// The flag is read once, so every control set in this call uses the same value.
			bool isLegalInstrument = EVDELIX.EVDELIX.IsLegalInstrument;
			this.pCombo2_DD.Enabled = !isLegalInstrument;
			this.pCombo2_UM.Enabled = !isLegalInstrument;
			string a = fields;
			if (a != null)
			{
				// Mode "1" locks both extra capacity fields whatever the legal state; "2MD"/"2ME"
				// open only the second; "3ME"/"3MD" open both, unless the instrument is legal.
				if (!(a == "1"))
				{
					if (a != "2MD" && a != "2ME")
					{
						if (a != "3ME" && a != "3MD")
						{
							// Any other mode string, like a null one, leaves the three capacity
							// fields' Enabled state untouched; only the two combo boxes have been
							// set so far.
							return;
						}
						this.pTxt2Max1.Enabled = !isLegalInstrument;
						this.pTxt2Max2.Enabled = !isLegalInstrument;
					}
					else
					{
						this.pTxt2Max1.Enabled = !isLegalInstrument;
						this.pTxt2Max2.Enabled = false;
					}
				}
				else
				{
					this.pTxt2Max1.Enabled = false;
					this.pTxt2Max2.Enabled = false;
				}
			}
		}

		private void pTxt2Max_TextChanged(object sender, EventArgs e)
		{
			try
			{
				bool isLegalInstrument = EVDELIX.EVDELIX.IsLegalInstrument;
				// Empty text changes nothing, so clearing the field keeps the combos' last state.
				if (!string.IsNullOrEmpty(this.pTxt2Max.Text))
				{
					// A first capacity of zero or less locks division and unit even on a non-legal
					// instrument. Text that will not convert throws, and the empty catch then
					// leaves both combos as they were.
					if (Convert.ToDecimal(this.pTxt2Max.Text) > 0m)
					{
						// With a positive capacity the combos follow the legal flag. For example,
						// "3000" enables them on a non-legal instrument and disables them on a
						// legal one.
						this.pCombo2_DD.Enabled = !isLegalInstrument;
						this.pCombo2_UM.Enabled = !isLegalInstrument;
					}
					else
					{
						this.pCombo2_DD.Enabled = false;
						this.pCombo2_UM.Enabled = false;
					}
				}
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only the components container is disposed here; the child elements go through
			// base.Dispose.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 5-row, 2-column grid with labels in column 0 and inputs in column 1, and label
		/// texts applied from resources. Only pTxt2Max gets a TextChanged handler, so edits in the
		/// other two boxes never change the combos.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SecondaryPanel));
			this.pGridSecondary = new UIGridPanel();
			this.pLbl2MAX = new UILabel();
			this.pTxt2Max = new AdvUITextBox();
			this.uiTextBoxButton3 = new UITextBoxButton();
			this.pLbl2MAX1 = new UILabel();
			this.pTxt2Max1 = new AdvUITextBox();
			this.uiTextBoxButton5 = new UITextBoxButton();
			this.pLbl2Max2 = new UILabel();
			this.pTxt2Max2 = new AdvUITextBox();
			this.uiTextBoxButton6 = new UITextBoxButton();
			this.pLblDDSec = new UILabel();
			this.pCombo2_DD = new UIComboBox();
			this.pLblUm = new UILabel();
			this.pCombo2_UM = new UIComboBox();
			this.pLblTitle = new UILabel();
			this.SuspendLayout();
			this.pGridSecondary.Children.Add(this.pLbl2MAX, 0, 0);
			this.pGridSecondary.Children.Add(this.pTxt2Max, 1, 0);
			this.pGridSecondary.Children.Add(this.pLbl2MAX1, 0, 1);
			this.pGridSecondary.Children.Add(this.pTxt2Max1, 1, 1);
			this.pGridSecondary.Children.Add(this.pLbl2Max2, 0, 2);
			this.pGridSecondary.Children.Add(this.pTxt2Max2, 1, 2);
			this.pGridSecondary.Children.Add(this.pLblDDSec, 0, 3);
			this.pGridSecondary.Children.Add(this.pCombo2_DD, 1, 3);
			this.pGridSecondary.Children.Add(this.pLblUm, 0, 4);
			this.pGridSecondary.Children.Add(this.pCombo2_UM, 1, 4);
			this.pGridSecondary.Columns.Add(new GridLinePosition(110.0, GridLineValueType.Relative, true));
			this.pGridSecondary.Columns.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
			this.pGridSecondary.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 35, 0, 0, 640, 445);
			this.pGridSecondary.Name = "pGridSecondary";
			this.pGridSecondary.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
			this.pGridSecondary.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
			this.pGridSecondary.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
			this.pGridSecondary.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
			this.pGridSecondary.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
			this.pLbl2MAX.AutoSize = false;
			componentResourceManager.ApplyResources(this.pLbl2MAX, "pLbl2MAX");
			this.pLbl2MAX.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
			this.pLbl2MAX.Name = "pLbl2MAX";
			this.pLbl2MAX.TabIndex = 4;
			this.pLbl2MAX.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			this.pLbl2MAX.TextPadding = new Thickness(0, 0, 10, 0);
			this.pTxt2Max.BackColor = Color.Transparent;
			this.pTxt2Max.BorderColor = Color.Black;
			this.pTxt2Max.Buttons.Add(this.uiTextBoxButton3);
			this.pTxt2Max.DataBindings.Add(new ElementBinding("Text", "PARAM_2_MAX", DataSourceUpdateMode.OnPropertyChanged, false));
			this.pTxt2Max.DataType = AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
			this.pTxt2Max.DisabledBackground.BackColor = Color.Gainsboro;
			this.pTxt2Max.DisabledBackground.BorderThickness = 0;
			this.pTxt2Max.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
			this.pTxt2Max.DisabledText.ForeColor = Color.Black;
			componentResourceManager.ApplyResources(this.pTxt2Max, "pTxt2Max");
			this.pTxt2Max.ForeColor = Color.Black;
			this.pTxt2Max.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
			this.pTxt2Max.MaxLength = 15;
			this.pTxt2Max.MinValue = 0;
			this.pTxt2Max.Name = "pTxt2Max";
			this.pTxt2Max.Padding = new Thickness(5, 3, 5, 3);
			this.pTxt2Max.RoundedCornerRadius = 10;
			this.pTxt2Max.TabIndex = 5;
			this.pTxt2Max.TextChanged += new EventHandler(this.pTxt2Max_TextChanged);
			this.uiTextBoxButton3.Action = TextBoxAction.Clear;
			this.uiTextBoxButton3.BackColor = Color.Transparent;
			this.uiTextBoxButton3.BorderThickness = 0;
			this.uiTextBoxButton3.HorizontalAlignment = HAlignment.Right;
			this.uiTextBoxButton3.Name = "uiTextBoxButton3";
			this.uiTextBoxButton3.PressedBackground.BackColor = Color.Transparent;
			this.uiTextBoxButton3.Size = new Size(18, 18);
			this.uiTextBoxButton3.StateIcon = StateIcon.Default;
			this.uiTextBoxButton3.VisibleMode = UITextBoxButtonVisibleMode.WhileFocused;
			this.pLbl2MAX1.AutoSize = false;
			componentResourceManager.ApplyResources(this.pLbl2MAX1, "pLbl2MAX1");
			this.pLbl2MAX1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
			this.pLbl2MAX1.Name = "pLbl2MAX1";
			this.pLbl2MAX1.TabIndex = 8;
			this.pLbl2MAX1.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			this.pLbl2MAX1.TextPadding = new Thickness(0, 0, 10, 0);
			this.pTxt2Max1.BackColor = Color.Transparent;
			this.pTxt2Max1.BorderColor = Color.Black;
			this.pTxt2Max1.Buttons.Add(this.uiTextBoxButton5);
			this.pTxt2Max1.DataBindings.Add(new ElementBinding("Text", "PARAM_2_MAX1", DataSourceUpdateMode.OnPropertyChanged, false));
			this.pTxt2Max1.DataType = AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
			this.pTxt2Max1.DisabledBackground.BackColor = Color.Gainsboro;
			this.pTxt2Max1.DisabledBackground.BorderThickness = 0;
			this.pTxt2Max1.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
			this.pTxt2Max1.DisabledText.ForeColor = Color.Black;
			componentResourceManager.ApplyResources(this.pTxt2Max1, "pTxt2Max1");
			this.pTxt2Max1.ForeColor = Color.Black;
			this.pTxt2Max1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
			this.pTxt2Max1.MaxLength = 15;
			this.pTxt2Max1.MinValue = 0;
			this.pTxt2Max1.Name = "pTxt2Max1";
			this.pTxt2Max1.Padding = new Thickness(5, 3, 5, 3);
			this.pTxt2Max1.RoundedCornerRadius = 10;
			this.pTxt2Max1.TabIndex = 9;
			this.uiTextBoxButton5.Action = TextBoxAction.Clear;
			this.uiTextBoxButton5.BackColor = Color.Transparent;
			this.uiTextBoxButton5.BorderThickness = 0;
			this.uiTextBoxButton5.HorizontalAlignment = HAlignment.Right;
			this.uiTextBoxButton5.Name = "uiTextBoxButton5";
			this.uiTextBoxButton5.PressedBackground.BackColor = Color.Transparent;
			this.uiTextBoxButton5.Size = new Size(18, 18);
			this.uiTextBoxButton5.StateIcon = StateIcon.Default;
			this.uiTextBoxButton5.VisibleMode = UITextBoxButtonVisibleMode.WhileFocused;
			this.pLbl2Max2.AutoSize = false;
			componentResourceManager.ApplyResources(this.pLbl2Max2, "pLbl2Max2");
			this.pLbl2Max2.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
			this.pLbl2Max2.Name = "pLbl2Max2";
			this.pLbl2Max2.TabIndex = 8;
			this.pLbl2Max2.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			this.pLbl2Max2.TextPadding = new Thickness(0, 0, 10, 0);
			this.pTxt2Max2.BackColor = Color.Transparent;
			this.pTxt2Max2.BorderColor = Color.Black;
			this.pTxt2Max2.Buttons.Add(this.uiTextBoxButton6);
			this.pTxt2Max2.DataBindings.Add(new ElementBinding("Text", "PARAM_2_MAX2", DataSourceUpdateMode.OnPropertyChanged, false));
			this.pTxt2Max2.DataType = AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
			this.pTxt2Max2.DisabledBackground.BackColor = Color.Gainsboro;
			this.pTxt2Max2.DisabledBackground.BorderThickness = 0;
			this.pTxt2Max2.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
			this.pTxt2Max2.DisabledText.ForeColor = Color.Black;
			componentResourceManager.ApplyResources(this.pTxt2Max2, "pTxt2Max2");
			this.pTxt2Max2.ForeColor = Color.Black;
			this.pTxt2Max2.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
			this.pTxt2Max2.MaxLength = 15;
			this.pTxt2Max2.MinValue = 0;
			this.pTxt2Max2.Name = "pTxt2Max2";
			this.pTxt2Max2.Padding = new Thickness(5, 3, 5, 3);
			this.pTxt2Max2.RoundedCornerRadius = 10;
			this.pTxt2Max2.TabIndex = 9;
			this.uiTextBoxButton6.Action = TextBoxAction.Clear;
			this.uiTextBoxButton6.BackColor = Color.Transparent;
			this.uiTextBoxButton6.BorderThickness = 0;
			this.uiTextBoxButton6.HorizontalAlignment = HAlignment.Right;
			this.uiTextBoxButton6.Name = "uiTextBoxButton6";
			this.uiTextBoxButton6.PressedBackground.BackColor = Color.Transparent;
			this.uiTextBoxButton6.Size = new Size(18, 18);
			this.uiTextBoxButton6.StateIcon = StateIcon.Default;
			this.uiTextBoxButton6.VisibleMode = UITextBoxButtonVisibleMode.WhileFocused;
			this.pLblDDSec.AutoSize = false;
			componentResourceManager.ApplyResources(this.pLblDDSec, "pLblDDSec");
			this.pLblDDSec.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
			this.pLblDDSec.Name = "pLblDDSec";
			this.pLblDDSec.TabIndex = 8;
			this.pLblDDSec.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			this.pLblDDSec.TextPadding = new Thickness(0, 0, 10, 0);
			this.pCombo2_DD.BackColor = Color.Transparent;
			this.pCombo2_DD.BorderColor = Color.Black;
			this.pCombo2_DD.DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_2_DD", DataSourceUpdateMode.OnPropertyChanged, false));
			this.pCombo2_DD.DisabledBackground.BackColor = Color.Black;
			this.pCombo2_DD.DisabledBackground.BorderThickness = 0;
			this.pCombo2_DD.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
			this.pCombo2_DD.DisabledText.ForeColor = Color.Gainsboro;
			componentResourceManager.ApplyResources(this.pCombo2_DD, "pCombo2_DD");
			this.pCombo2_DD.ForeColor = Color.Black;
			this.pCombo2_DD.IsFocusable = false;
			this.pCombo2_DD.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
			this.pCombo2_DD.Name = "pCombo2_DD";
			this.pCombo2_DD.RoundedCornerRadius = 10;
			this.pCombo2_DD.TabIndex = 1;
			this.pLblUm.AutoSize = false;
			componentResourceManager.ApplyResources(this.pLblUm, "pLblUm");
			this.pLblUm.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
			this.pLblUm.Name = "pLblUm";
			this.pLblUm.TabIndex = 2;
			this.pLblUm.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			this.pLblUm.TextPadding = new Thickness(0, 0, 10, 0);
			this.pCombo2_UM.BackColor = Color.Transparent;
			this.pCombo2_UM.BorderColor = Color.Black;
			this.pCombo2_UM.DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_2_UNITM", DataSourceUpdateMode.OnPropertyChanged, false));
			this.pCombo2_UM.DisabledBackground.BorderColor = Color.Gainsboro;
			this.pCombo2_UM.DisabledBackground.BorderThickness = 0;
			this.pCombo2_UM.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
			this.pCombo2_UM.DisabledText.ForeColor = Color.Black;
			componentResourceManager.ApplyResources(this.pCombo2_UM, "pCombo2_UM");
			this.pCombo2_UM.ForeColor = Color.Black;
			this.pCombo2_UM.IsFocusable = false;
			this.pCombo2_UM.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
			this.pCombo2_UM.Name = "pCombo2_UM";
			this.pCombo2_UM.RoundedCornerRadius = 10;
			this.pCombo2_UM.TabIndex = 3;
			this.pLblTitle.AutoSize = false;
			this.pLblTitle.BackColor = Color.Aqua;
			this.pLblTitle.BorderColor = Color.Aqua;
			componentResourceManager.ApplyResources(this.pLblTitle, "pLblTitle");
			this.pLblTitle.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Top, 5, 5, 5, 5, 630, 30);
			this.pLblTitle.Name = "pLblTitle";
			this.pLblTitle.RoundedCornerRadius = 10;
			this.pLblTitle.TabIndex = 1;
			this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
			base.AutoScaleMode = AutoScaleMode.Inherit;
			base.Children.Add(this.pGridSecondary);
			base.Children.Add(this.pLblTitle);
			base.Size = new Size(640, 480);
			this.ResumeLayout();
		}
	}
}
