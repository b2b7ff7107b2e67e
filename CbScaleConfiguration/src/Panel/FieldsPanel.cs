/*
 * Builds a settings page whose grid binds a range-mode combo, two capacity boxes, an external-feed
 * box and a switch to named parameters. It keeps the boxes' enable states in step with the chosen
 * range mode and the legal-instrument flag. The constructor fills the combo's list and binds the
 * switch. Init must then be called to arm the SelectedItemChanged handler and apply the states
 * once. InitKeyboard attaches one shared virtual keyboard to the three numeric boxes.
 */
using System;
using Resco.UIElements;
using System.Drawing;
using Resco.Drawing;
using TelriVan;
using CaldaRel;
using EVDELIX;

namespace CbScaleConfiguration.Panel
{
	/// <summary>
	/// Settings page for the range count and mode, range capacities, external feed and manual
	/// switching.
	/// </summary>
	internal class FieldsPanel : Resco.UIElements.UIUserPanel
	{
        /// <summary>
        /// Set only by Init and never cleared, so after the first Init every later selection change
        /// reapplies the enable states.
        /// </summary>
        private bool pInit;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private UIGridPanel pGridFields;
        private UILabel pLblFields;
        private UIComboBox pComboFileds;
        private UILabel pLblField1Capacity;
        private AdvUIControls.AdvUITextBox pTxtFiled1Capacity;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton9;
        private UILabel pLblField2Capacity;
        private AdvUIControls.AdvUITextBox pTxtFiled2Capacity;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton10;
        private UILabel pLblW1ExtFeed;
        private AdvUIControls.AdvUITextBox pTxtW1ExtFeed;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton11;
        private UILabel pLblMEMan;
        private UISwitchButton pSwitchMEMan;
        public UILabel pLblTitle;


		public FieldsPanel()
		{
			InitializeComponent();

            (pComboFileds.ListView as UIControl).Font = new Font("Tahoma", 18);
            pComboFileds.ListView.SelectedFont = new Font("Tahoma", 18);

            pComboFileds.DataSource = new String[] { "1", "2MD", "2ME", "3MD", "3ME" };

            // The manual-switching switch is bound here in code, and this handler never changes
            // whether it is enabled.
            this.pSwitchMEMan.DataBindings.Add(new ElementBinding("Checked", "PARAM_MEMANUAL_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
		}

        public void Init()
        {
            // The flag has to be set before the manual call, because the handler returns at once
            // while pInit is false.
            pInit = true;
            // Runs the handler once by hand so the enable states match the bound value as soon as
            // the panel is shown, since nothing may have been selected yet.
            pComboFileds_SelectedItemChanged(null, null);

        }
		

		private void pComboFileds_SelectedItemChanged(object sender, EventArgs e)
		{
            // The binding can set SelectedItem before Init, so until Init is called the handler
            // does nothing and leaves the designer's enable states in place.
            if (!pInit)
            {
                return;
            }

            // On a legal-for-trade instrument the range choice and every capacity and feed field
            // are locked.
            bool blnDisableField = EVDELIX.EVDELIX.IsLegalInstrument;

            // The combo's own state is set before the switch, so it follows the legal flag even
            // when the text matches no case.
            this.pComboFileds.Enabled = !blnDisableField;

			// The case labels must match the DataSource strings exactly. Any other text leaves
			// every field's enable state as it was.
			switch(pComboFileds.Text)
			{
                case "1":
                    {
                        // With a single range no capacity or feed entry applies, so these stay off
                        // whatever the legal flag says.
                        pTxtFiled1Capacity.Enabled = false;
                        pTxtFiled2Capacity.Enabled = false;
                        this.pTxtW1ExtFeed.Enabled = false;
                    }
                    break;
                case "2MD":
                case "2ME":
                    {
                        // For example, with "2ME" on an instrument that is not legal, the first
                        // capacity and the feed open while the second capacity stays off.
                        pTxtFiled1Capacity.Enabled = !blnDisableField; 
                        // Two ranges need only the first capacity, so the second one always stays
                        // off.
                        pTxtFiled2Capacity.Enabled = false;
                        this.pTxtW1ExtFeed.Enabled = !blnDisableField;
                    }
                    break;
                case "3ME":
                case "3MD":
                    {
                        // With "3MD" on a legal instrument, all three boxes end up off, the same
                        // as "1". Only on a non-legal instrument do all three open.
                        pTxtFiled1Capacity.Enabled = !blnDisableField;
                        pTxtFiled2Capacity.Enabled = !blnDisableField;
                        this.pTxtW1ExtFeed.Enabled = !blnDisableField; 
                    }
                    break;
            }
		}
	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldsPanel));
            this.pGridFields = new Resco.UIElements.UIGridPanel();
            this.pLblFields = new Resco.UIElements.UILabel();
            this.pComboFileds = new Resco.UIElements.UIComboBox();
            this.pLblField1Capacity = new Resco.UIElements.UILabel();
            this.pTxtFiled1Capacity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton9 = new Resco.UIElements.UITextBoxButton();
            this.pLblField2Capacity = new Resco.UIElements.UILabel();
            this.pTxtFiled2Capacity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton10 = new Resco.UIElements.UITextBoxButton();
            this.pLblW1ExtFeed = new Resco.UIElements.UILabel();
            this.pTxtW1ExtFeed = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton11 = new Resco.UIElements.UITextBoxButton();
            this.pLblMEMan = new Resco.UIElements.UILabel();
            this.pSwitchMEMan = new Resco.UIElements.UISwitchButton();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pGridFields
            // 
            this.pGridFields.Children.Add(this.pLblFields, 0, 0);
            this.pGridFields.Children.Add(this.pComboFileds, 1, 0);
            this.pGridFields.Children.Add(this.pLblField1Capacity, 0, 1);
            this.pGridFields.Children.Add(this.pTxtFiled1Capacity, 1, 1);
            this.pGridFields.Children.Add(this.pLblField2Capacity, 0, 2);
            this.pGridFields.Children.Add(this.pTxtFiled2Capacity, 1, 2);
            this.pGridFields.Children.Add(this.pLblW1ExtFeed, 0, 3);
            this.pGridFields.Children.Add(this.pTxtW1ExtFeed, 1, 3);
            this.pGridFields.Children.Add(this.pLblMEMan, 0, 4);
            this.pGridFields.Children.Add(this.pSwitchMEMan, 1, 4);
            this.pGridFields.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Scale, true));
            this.pGridFields.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Scale, true));
            this.pGridFields.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 35, 0, 0, 640, 445);
            this.pGridFields.Name = "pGridFields";
            this.pGridFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Scale, true));
            this.pGridFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Scale, true));
            this.pGridFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Scale, true));
            this.pGridFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Scale, true));
            this.pGridFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Scale, true));
            // 
            // pLblFields
            // 
            this.pLblFields.AutoSize = false;
            Resources.ApplyResources(this.pLblFields, "pLblFields");
            this.pLblFields.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
            this.pLblFields.Name = "pLblFields";
            this.pLblFields.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblFields.TabIndex = 6;
            this.pLblFields.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblFields.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboFileds
            // 
            this.pComboFileds.BackColor = System.Drawing.Color.Transparent;
            this.pComboFileds.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_N_RANG", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboFileds.DisabledBackground.BorderColor = System.Drawing.Color.Gainsboro;
            this.pComboFileds.DisabledBackground.BorderThickness = 0;
            this.pComboFileds.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboFileds.DisabledText.ForeColor = System.Drawing.Color.Black;
            Resources.ApplyResources(this.pComboFileds, "pComboFileds");
            this.pComboFileds.IsFocusable = false;
            this.pComboFileds.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
            this.pComboFileds.Name = "pComboFileds";
            this.pComboFileds.RoundedCornerRadius = 10;
            this.pComboFileds.TabIndex = 7;
            this.pComboFileds.SelectedItemChanged += new System.EventHandler(this.pComboFileds_SelectedItemChanged);
            // 
            // pLblField1Capacity
            // 
            this.pLblField1Capacity.AutoSize = false;
            Resources.ApplyResources(this.pLblField1Capacity, "pLblField1Capacity");
            this.pLblField1Capacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
            this.pLblField1Capacity.Name = "pLblField1Capacity";
            this.pLblField1Capacity.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblField1Capacity.TabIndex = 10;
            this.pLblField1Capacity.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblField1Capacity.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtFiled1Capacity
            // 
            this.pTxtFiled1Capacity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtFiled1Capacity.BorderColor = System.Drawing.Color.Black;
            this.pTxtFiled1Capacity.Buttons.Add(this.uiTextBoxButton9);
            this.pTxtFiled1Capacity.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX1", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtFiled1Capacity.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtFiled1Capacity.DefaultText = "0";
            this.pTxtFiled1Capacity.DefaultTextColor = System.Drawing.Color.Black;
            this.pTxtFiled1Capacity.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtFiled1Capacity.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtFiled1Capacity.DisabledBackground.BorderThickness = 0;
            this.pTxtFiled1Capacity.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtFiled1Capacity.DisabledText.ForeColor = System.Drawing.Color.Black;
            Resources.ApplyResources(this.pTxtFiled1Capacity, "pTxtFiled1Capacity");
            this.pTxtFiled1Capacity.ForeColor = System.Drawing.Color.Black;
            this.pTxtFiled1Capacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
            this.pTxtFiled1Capacity.MaxLength = 15;
            this.pTxtFiled1Capacity.MinValue = 0;
            this.pTxtFiled1Capacity.Name = "pTxtFiled1Capacity";
            this.pTxtFiled1Capacity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtFiled1Capacity.RoundedCornerRadius = 10;
            this.pTxtFiled1Capacity.TabIndex = 11;
            // 
            // uiTextBoxButton9
            // 
            this.uiTextBoxButton9.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton9.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton9.BorderThickness = 0;
            this.uiTextBoxButton9.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton9.Name = "uiTextBoxButton9";
            this.uiTextBoxButton9.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton9.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton9.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton9.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.InEdit;
            // 
            // pLblField2Capacity
            // 
            this.pLblField2Capacity.AutoSize = false;
            Resources.ApplyResources(this.pLblField2Capacity, "pLblField2Capacity");
            this.pLblField2Capacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
            this.pLblField2Capacity.Name = "pLblField2Capacity";
            this.pLblField2Capacity.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblField2Capacity.TabIndex = 12;
            this.pLblField2Capacity.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblField2Capacity.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtFiled2Capacity
            // 
            this.pTxtFiled2Capacity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtFiled2Capacity.BorderColor = System.Drawing.Color.Black;
            this.pTxtFiled2Capacity.Buttons.Add(this.uiTextBoxButton10);
            this.pTxtFiled2Capacity.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX2", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtFiled2Capacity.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtFiled2Capacity.DefaultText = "0";
            this.pTxtFiled2Capacity.DefaultTextColor = System.Drawing.Color.Black;
            this.pTxtFiled2Capacity.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtFiled2Capacity.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtFiled2Capacity.DisabledBackground.BorderThickness = 0;
            this.pTxtFiled2Capacity.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtFiled2Capacity.DisabledText.ForeColor = System.Drawing.Color.Black;
            Resources.ApplyResources(this.pTxtFiled2Capacity, "pTxtFiled2Capacity");
            this.pTxtFiled2Capacity.ForeColor = System.Drawing.Color.Black;
            this.pTxtFiled2Capacity.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtFiled2Capacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
            this.pTxtFiled2Capacity.MaxLength = 15;
            this.pTxtFiled2Capacity.MinValue = 0;
            this.pTxtFiled2Capacity.Name = "pTxtFiled2Capacity";
            this.pTxtFiled2Capacity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtFiled2Capacity.RoundedCornerRadius = 10;
            this.pTxtFiled2Capacity.TabIndex = 11;
            // 
            // uiTextBoxButton10
            // 
            this.uiTextBoxButton10.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton10.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton10.BorderThickness = 0;
            this.uiTextBoxButton10.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton10.Name = "uiTextBoxButton10";
            this.uiTextBoxButton10.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton10.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton10.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton10.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.InEdit;
            // 
            // pLblW1ExtFeed
            // 
            this.pLblW1ExtFeed.AutoSize = false;
            Resources.ApplyResources(this.pLblW1ExtFeed, "pLblW1ExtFeed");
            this.pLblW1ExtFeed.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
            this.pLblW1ExtFeed.Name = "pLblW1ExtFeed";
            this.pLblW1ExtFeed.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblW1ExtFeed.TabIndex = 12;
            this.pLblW1ExtFeed.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblW1ExtFeed.TextPadding = new Resco.UIElements.Thickness(10, 0, 5, 0);
            // 
            // pTxtW1ExtFeed
            // 
            this.pTxtW1ExtFeed.BackColor = System.Drawing.Color.Transparent;
            this.pTxtW1ExtFeed.BorderColor = System.Drawing.Color.Black;
            this.pTxtW1ExtFeed.Buttons.Add(this.uiTextBoxButton11);
            this.pTxtW1ExtFeed.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NCAM1EST", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtW1ExtFeed.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtW1ExtFeed.DefaultText = "0";
            this.pTxtW1ExtFeed.DefaultTextColor = System.Drawing.Color.Black;
            this.pTxtW1ExtFeed.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtW1ExtFeed.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtW1ExtFeed.DisabledBackground.BorderThickness = 0;
            this.pTxtW1ExtFeed.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtW1ExtFeed.DisabledText.ForeColor = System.Drawing.Color.Black;
            Resources.ApplyResources(this.pTxtW1ExtFeed, "pTxtW1ExtFeed");
            this.pTxtW1ExtFeed.ForeColor = System.Drawing.Color.Black;
            this.pTxtW1ExtFeed.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtW1ExtFeed.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 79);
            this.pTxtW1ExtFeed.MaxLength = 3;
            this.pTxtW1ExtFeed.MaxValue = 255;
            this.pTxtW1ExtFeed.MinValue = 0;
            this.pTxtW1ExtFeed.Name = "pTxtW1ExtFeed";
            this.pTxtW1ExtFeed.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtW1ExtFeed.RoundedCornerRadius = 10;
            this.pTxtW1ExtFeed.TabIndex = 11;
            // 
            // uiTextBoxButton11
            // 
            this.uiTextBoxButton11.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton11.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton11.BorderThickness = 0;
            this.uiTextBoxButton11.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton11.Name = "uiTextBoxButton11";
            this.uiTextBoxButton11.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton11.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton11.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton11.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.InEdit;
            // 
            // pLblMEMan
            // 
            this.pLblMEMan.AutoSize = false;
            Resources.ApplyResources(this.pLblMEMan, "pLblMEMan");
            this.pLblMEMan.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 89);
            this.pLblMEMan.Name = "pLblMEMan";
            this.pLblMEMan.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblMEMan.TabIndex = 12;
            this.pLblMEMan.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblMEMan.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchMEMan
            // 
            this.pSwitchMEMan.IsFocusable = false;
            this.pSwitchMEMan.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 5, 0, -1, 0, 75, 24);
            this.pSwitchMEMan.Name = "pSwitchMEMan";
            this.pSwitchMEMan.TabIndex = 13;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            Resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.BottomLeft;
            // 
            // FieldsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pGridFields);
            this.Children.Add(this.pLblTitle);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

		}		

		#endregion

        /// <summary>
        /// Only the three numeric boxes get the keyboard; the combo and the switch take no typed
        /// input. All three share the same keyboard instance.
        /// </summary>
        public void InitKeyboard(AdvUIControls.AdvKeyboard pKey)
        {
            this.pTxtW1ExtFeed.SetVirtualKeyboard(pKey);
            this.pTxtFiled1Capacity.SetVirtualKeyboard(pKey);
            this.pTxtFiled2Capacity.SetVirtualKeyboard(pKey);
        }
	}
}
