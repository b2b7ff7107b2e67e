/*
 * Shows a current weight and a points value in two read-only text boxes next to Confirm and Cancel
 * buttons, so the hosting code can react to the buttons without reaching into them. The owner sets
 * the displayed text through WeightValue and PointsValue and turns Confirm on or off through
 * EnableButtonConfirm. It subscribes to ButtonCancel_Click and ButtonConfirm_Click, which the
 * private click handlers raise with this panel as sender.
 */
using System;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
	internal class DataCurrentGenericScalePanel : Resco.UIElements.UIUserPanel
	{
		private global::System.EventHandler buttonCancelClick;

		private global::System.EventHandler buttonConfirmClick;

		private global::System.ComponentModel.IContainer components;

		private Resco.UIElements.UIGridPanel uiGridPanelCurrentComplete;

		private Resco.UIElements.UIGridPanel uiGridPanelCurrentDataValue;

		private Resco.UIElements.UILabel uiLabelCurrentWeight;

		private Resco.UIElements.UILabel uiLabelCurrentPoints;

		internal Resco.UIElements.UIButton BtnCancel;

		internal Resco.UIElements.UIButton uiButtonConfirm;

		private Resco.UIElements.UITextBox uiTextBoxCurrentWeight;

		private Resco.UIElements.UITextBox uiTextBoxCurrentPoints;

		/// <summary>
		/// The custom accessors keep the delegate in buttonCancelClick so that uiButtonCancel_Click
		/// can invoke it. Synchronized locks the instance, so concurrent add and remove calls
		/// cannot overwrite each other's subscriber list.
		/// </summary>
		public event global::System.EventHandler ButtonCancel_Click
		{
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				buttonCancelClick = (global::System.EventHandler)global::System.Delegate.Combine(buttonCancelClick, value);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				buttonCancelClick = (global::System.EventHandler)global::System.Delegate.Remove(buttonCancelClick, value);
			}
		}

		public event global::System.EventHandler ButtonConfirm_Click
		{
			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				buttonConfirmClick = (global::System.EventHandler)global::System.Delegate.Combine(buttonConfirmClick, value);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(
				global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				buttonConfirmClick = (global::System.EventHandler)global::System.Delegate.Remove(buttonConfirmClick, value);
			}
		}

		public DataCurrentGenericScalePanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reads and writes the Confirm button's Enabled flag directly; a disabled button is drawn
		/// with the DisabledBackground and DisabledText colors set in InitializeComponent.
		/// </summary>
		public bool EnableButtonConfirm
		{
			get
			{
				return uiButtonConfirm.Enabled;
			}
			set
			{
				uiButtonConfirm.Enabled = value;
			}
		}

		/// <summary>
		/// Write-only: the text box is read-only and not focusable, so the value it shows comes
		/// only from this setter.
		/// </summary>
		public string WeightValue
		{
			set
			{
				uiTextBoxCurrentWeight.Text = value;
			}
		}

		public string PointsValue
		{
			set
			{
				uiTextBoxCurrentPoints.Text = value;
			}
		}

		private void uiButtonCancel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
            // Raises ButtonCancel_Click with null EventArgs, so subscribers must not read e. With
            // no subscriber, the click does nothing.
            if (buttonCancelClick != null)
			{
				buttonCancelClick(this, null);
			}
        }

		private void uiButtonConfirm_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
            if (buttonConfirmClick != null)
			{
				buttonConfirmClick(this, null);
			}
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form.Scale.InternalScale.DataCurrentGenericScalePanel));
            this.uiGridPanelCurrentComplete = new Resco.UIElements.UIGridPanel();
            this.BtnCancel = new Resco.UIElements.UIButton();
            this.uiButtonConfirm = new Resco.UIElements.UIButton();
            this.uiGridPanelCurrentDataValue = new Resco.UIElements.UIGridPanel();
            this.uiLabelCurrentWeight = new Resco.UIElements.UILabel();
            this.uiLabelCurrentPoints = new Resco.UIElements.UILabel();
            this.uiTextBoxCurrentWeight = new Resco.UIElements.UITextBox();
            this.uiTextBoxCurrentPoints = new Resco.UIElements.UITextBox();
            this.SuspendLayout();
            // 
            // uiGridPanelCurrentComplete
            // 
            this.uiGridPanelCurrentComplete.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanelCurrentComplete.BorderThickness = 1;
            this.uiGridPanelCurrentComplete.Children.Add(this.BtnCancel, 2, 0);
            this.uiGridPanelCurrentComplete.Children.Add(this.uiButtonConfirm, 1, 0);
            this.uiGridPanelCurrentComplete.Children.Add(this.uiGridPanelCurrentDataValue, 0, 0);
            this.uiGridPanelCurrentComplete.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelCurrentComplete.Columns.Add(new Resco.UIElements.GridLinePosition(30D));
            this.uiGridPanelCurrentComplete.Columns.Add(new Resco.UIElements.GridLinePosition(30D));
            this.uiGridPanelCurrentComplete.Font = null;
            this.uiGridPanelCurrentComplete.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 150);
            this.uiGridPanelCurrentComplete.Name = "uiGridPanelCurrentComplete";
            this.uiGridPanelCurrentComplete.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanelCurrentComplete.RoundedCornerRadius = 10;
            this.uiGridPanelCurrentComplete.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtnCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGoldenrodYellow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Right);
            this.BtnCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.ForeColor = System.Drawing.Color.Black;
            this.BtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 2, 2, 2, 114, 138);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Right);
            this.BtnCancel.RoundedCornerRadius = 10;
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCancel_Click);
            // 
            // uiButtonConfirm
            // 
            this.uiButtonConfirm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Right);
            this.uiButtonConfirm.BorderColor = System.Drawing.Color.Turquoise;
            this.uiButtonConfirm.DisabledBackground.BackColor = System.Drawing.Color.White;
            this.uiButtonConfirm.DisabledBackground.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonConfirm.DisabledText.ForeColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonConfirm, "uiButtonConfirm");
            this.uiButtonConfirm.ForeColor = System.Drawing.Color.Black;
            this.uiButtonConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 2, 2, 2, 114, 138);
            this.uiButtonConfirm.Name = "uiButtonConfirm";
            this.uiButtonConfirm.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Right);
            this.uiButtonConfirm.RoundedCornerRadius = 10;
            this.uiButtonConfirm.TabIndex = 1;
            this.uiButtonConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonConfirm_Click);
            // 
            // uiGridPanelCurrentDataValue
            // 
            this.uiGridPanelCurrentDataValue.Children.Add(this.uiLabelCurrentWeight, 0, 0);
            this.uiGridPanelCurrentDataValue.Children.Add(this.uiLabelCurrentPoints, 1, 0);
            this.uiGridPanelCurrentDataValue.Children.Add(this.uiTextBoxCurrentWeight, 0, 1);
            this.uiGridPanelCurrentDataValue.Children.Add(this.uiTextBoxCurrentPoints, 1, 1);
            this.uiGridPanelCurrentDataValue.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelCurrentDataValue.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            resources.ApplyResources(this.uiGridPanelCurrentDataValue, "uiGridPanelCurrentDataValue");
            this.uiGridPanelCurrentDataValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 395, 142);
            this.uiGridPanelCurrentDataValue.Name = "uiGridPanelCurrentDataValue";
            this.uiGridPanelCurrentDataValue.Rows.Add(new Resco.UIElements.GridLinePosition(75D));
            this.uiGridPanelCurrentDataValue.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelCurrentDataValue.TabIndex = 2;
            // 
            // uiLabelCurrentWeight
            // 
            this.uiLabelCurrentWeight.AutoSize = false;
            resources.ApplyResources(this.uiLabelCurrentWeight, "uiLabelCurrentWeight");
            this.uiLabelCurrentWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 197, 60);
            this.uiLabelCurrentWeight.Name = "uiLabelCurrentWeight";
            this.uiLabelCurrentWeight.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // uiLabelCurrentPoints
            // 
            this.uiLabelCurrentPoints.AutoSize = false;
            resources.ApplyResources(this.uiLabelCurrentPoints, "uiLabelCurrentPoints");
            this.uiLabelCurrentPoints.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 197, 60);
            this.uiLabelCurrentPoints.Name = "uiLabelCurrentPoints";
            this.uiLabelCurrentPoints.TabIndex = 1;
            this.uiLabelCurrentPoints.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // uiTextBoxCurrentWeight
            // 
            this.uiTextBoxCurrentWeight.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxCurrentWeight.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCurrentWeight.DisabledBackground.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCurrentWeight.DisabledBackground.BorderThickness = 1;
            this.uiTextBoxCurrentWeight.DisabledText.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCurrentWeight.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCurrentWeight, "uiTextBoxCurrentWeight");
            this.uiTextBoxCurrentWeight.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCurrentWeight.IsFocusable = false;
            this.uiTextBoxCurrentWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 3, 3, 3, 3, 191, 75);
            this.uiTextBoxCurrentWeight.MaxLength = 16;
            this.uiTextBoxCurrentWeight.Name = "uiTextBoxCurrentWeight";
            this.uiTextBoxCurrentWeight.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxCurrentWeight.ReadOnly = true;
            this.uiTextBoxCurrentWeight.RoundedCornerRadius = 10;
            this.uiTextBoxCurrentWeight.TabIndex = 2;
            this.uiTextBoxCurrentWeight.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.None;
            // 
            // uiTextBoxCurrentPoints
            // 
            this.uiTextBoxCurrentPoints.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxCurrentPoints.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCurrentPoints.DisabledBackground.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCurrentPoints.DisabledBackground.BorderThickness = 1;
            this.uiTextBoxCurrentPoints.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiTextBoxCurrentPoints, "uiTextBoxCurrentPoints");
            this.uiTextBoxCurrentPoints.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCurrentPoints.IsFocusable = false;
            this.uiTextBoxCurrentPoints.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 3, 3, 3, 3, 191, 75);
            this.uiTextBoxCurrentPoints.MaxLength = 16;
            this.uiTextBoxCurrentPoints.Name = "uiTextBoxCurrentPoints";
            this.uiTextBoxCurrentPoints.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxCurrentPoints.ReadOnly = true;
            this.uiTextBoxCurrentPoints.RoundedCornerRadius = 10;
            this.uiTextBoxCurrentPoints.TabIndex = 3;
            this.uiTextBoxCurrentPoints.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.None;
            // 
            // DataCurrentGenericScalePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Children.Add(this.uiGridPanelCurrentComplete);
            resources.ApplyResources(this, "$this");
            this.ForeColor = System.Drawing.Color.Black;
            this.Size = new System.Drawing.Size(640, 150);
            this.ResumeLayout();

        }
    }
}
