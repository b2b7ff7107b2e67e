namespace AdvUIControls
{
    partial class DeleteDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteDataForm));
			this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
			this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
			this.uiCaptionData = new AdvUIControls.AdvUICaption();
			this.uiUniformGridCmd = new Resco.UIElements.UIUniformGrid();
			this.uiButtonClose = new AdvUIControls.AdvUIButton();
			this.uiButtonDelete = new AdvUIControls.AdvUIButton();
			this.uiGridPanel = new Resco.UIElements.UIGridPanel();
			this.uiRadioButtonRange = new AdvUIControls.AdvUIRadioButton();
			this.uiGridPanelRange = new Resco.UIElements.UIGridPanel();
			this.uiLabelFrom = new AdvUIControls.AdvUILabel();
			this.uiLabelTo = new AdvUIControls.AdvUILabel();
			this.uiTextBoxFrom = new AdvUIControls.AdvUITextBox();
			this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
			this.uiTextBoxTo = new AdvUIControls.AdvUITextBox();
			this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
			this.uiRadioButtonAll = new AdvUIControls.AdvUIRadioButton();
			((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).SuspendElementLayout();
			this.SuspendLayout();
			// 
			// uiElementPanelControl
			// 
			this.uiElementPanelControl.AutoColors = true;
			((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
			this.uiElementPanelControl.Children.Add(this.uiGridPanelBack);
			this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiElementPanelControl.Name = "uiElementPanelControl";
			this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
			// 
			// uiGridPanelBack
			// 
			this.uiGridPanelBack.Children.Add(this.uiCaptionData, 0, 0);
			this.uiGridPanelBack.Children.Add(this.uiUniformGridCmd, 0, 2);
			this.uiGridPanelBack.Children.Add(this.uiGridPanel, 0, 1);
			this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
			this.uiGridPanelBack.Name = "uiGridPanelBack";
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Absolute, true));
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(60, Resco.UIElements.GridLineValueType.Absolute, true));
			// 
			// uiCaptionData
			// 
			this.uiCaptionData.AutoColors = true;
			this.uiCaptionData.AutoSize = false;
			this.uiCaptionData.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.uiCaptionData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 30);
			this.uiCaptionData.Name = "uiCaptionData";
			this.uiCaptionData.RoundedCornerRadius = 10;
			this.uiCaptionData.TabIndex = 8;
			this.uiCaptionData.Text = "CAPTION";
			this.uiCaptionData.TextAlignment = Resco.Drawing.Alignment.Center;
			// 
			// uiUniformGridCmd
			// 
			this.uiUniformGridCmd.Children.Add(this.uiButtonClose);
			this.uiUniformGridCmd.Children.Add(this.uiButtonDelete);
			this.uiUniformGridCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
			this.uiUniformGridCmd.Name = "uiUniformGridCmd";
			this.uiUniformGridCmd.Rows = 1;
			this.uiUniformGridCmd.TabIndex = 9;
			// 
			// uiButtonClose
			// 
			this.uiButtonClose.AutoColors = true;
			this.uiButtonClose.BorderThickness = 0;
			this.uiButtonClose.DisabledBackground.BorderThickness = 0;
			this.uiButtonClose.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
			this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonClose.IsFocusable = false;
			this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 60);
			this.uiButtonClose.Name = "uiButtonClose";
			this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
			this.uiButtonClose.RoundedCornerRadius = 10;
			this.uiButtonClose.TabIndex = 4;
			this.uiButtonClose.Text = "Close";
			this.uiButtonClose.TextImageSpacing = 5;
			this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
			// 
			// uiButtonDelete
			// 
			this.uiButtonDelete.AutoColors = true;
			this.uiButtonDelete.BorderThickness = 0;
			this.uiButtonDelete.DisabledBackground.BorderThickness = 0;
			this.uiButtonDelete.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiButtonDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDelete.Image")));
			this.uiButtonDelete.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonDelete.IsFocusable = false;
			this.uiButtonDelete.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 60);
			this.uiButtonDelete.Name = "uiButtonDelete";
			this.uiButtonDelete.Padding = new Resco.UIElements.Thickness(3);
			this.uiButtonDelete.RoundedCornerRadius = 10;
			this.uiButtonDelete.TabIndex = 4;
			this.uiButtonDelete.Text = "Delete";
			this.uiButtonDelete.TextImageSpacing = 5;
			this.uiButtonDelete.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonDelete_Click);
			// 
			// uiGridPanel
			// 
			this.uiGridPanel.Children.Add(this.uiRadioButtonRange, 0, 1);
			this.uiGridPanel.Children.Add(this.uiGridPanelRange, 0, 2);
			this.uiGridPanel.Children.Add(this.uiRadioButtonAll, 0, 0);
			this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 380);
			this.uiGridPanel.Name = "uiGridPanel";
			this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(50, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(50, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel.TabIndex = 10;
			// 
			// uiRadioButtonRange
			// 
			this.uiRadioButtonRange.AutoColors = true;
			this.uiRadioButtonRange.AutoSize = false;
			this.uiRadioButtonRange.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiRadioButtonRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiRadioButtonRange.IsFocusable = false;
			this.uiRadioButtonRange.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 91);
			this.uiRadioButtonRange.Name = "uiRadioButtonRange";
			this.uiRadioButtonRange.RoundedCornerRadius = 10;
			this.uiRadioButtonRange.TabIndex = 3;
			this.uiRadioButtonRange.Text = "Range";
			this.uiRadioButtonRange.CheckedChanged += new System.EventHandler(this.uiRadioButtonRange_CheckedChanged);
			// 
			// uiGridPanelRange
			// 
			this.uiGridPanelRange.CellPadding = new Resco.UIElements.Thickness(2);
			this.uiGridPanelRange.Children.Add(this.uiLabelFrom, 0, 0);
			this.uiGridPanelRange.Children.Add(this.uiLabelTo, 0, 1);
			this.uiGridPanelRange.Children.Add(this.uiTextBoxFrom, 1, 0);
			this.uiGridPanelRange.Children.Add(this.uiTextBoxTo, 1, 1);
			this.uiGridPanelRange.Columns.Add(new Resco.UIElements.GridLinePosition(50, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelRange.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelRange.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 190);
			this.uiGridPanelRange.Name = "uiGridPanelRange";
			this.uiGridPanelRange.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelRange.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelRange.TabIndex = 4;
			this.uiGridPanelRange.Visible = false;
			// 
			// uiLabelFrom
			// 
			this.uiLabelFrom.AutoColors = true;
			this.uiLabelFrom.AutoSize = false;
			this.uiLabelFrom.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelFrom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 91);
			this.uiLabelFrom.Name = "uiLabelFrom";
			this.uiLabelFrom.RoundedCornerRadius = 10;
			this.uiLabelFrom.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
			this.uiLabelFrom.TabIndex = 11;
			this.uiLabelFrom.Text = "From code";
			this.uiLabelFrom.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
			// 
			// uiLabelTo
			// 
			this.uiLabelTo.AutoColors = true;
			this.uiLabelTo.AutoSize = false;
			this.uiLabelTo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelTo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 91);
			this.uiLabelTo.Name = "uiLabelTo";
			this.uiLabelTo.RoundedCornerRadius = 10;
			this.uiLabelTo.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
			this.uiLabelTo.TabIndex = 11;
			this.uiLabelTo.Text = "To code";
			this.uiLabelTo.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
			// 
			// uiTextBoxFrom
			// 
			this.uiTextBoxFrom.AutoColors = true;
			this.uiTextBoxFrom.BorderThickness = 0;
			this.uiTextBoxFrom.Buttons.Add(this.uiTextBoxButton1);
			this.uiTextBoxFrom.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiTextBoxFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiTextBoxFrom.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
			this.uiTextBoxFrom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 422, 91);
			this.uiTextBoxFrom.Name = "uiTextBoxFrom";
			this.uiTextBoxFrom.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.uiTextBoxFrom.RoundedCornerRadius = 10;
			this.uiTextBoxFrom.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
			this.uiTextBoxFrom.TabIndex = 14;
			// 
			// uiTextBoxButton1
			// 
			this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ClearText;
			this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.BorderThickness = 0;
			this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
			this.uiTextBoxButton1.Name = "uiTextBoxButton1";
			this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
			this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Picture;
			this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.InFocus;
			// 
			// uiTextBoxTo
			// 
			this.uiTextBoxTo.AutoColors = true;
			this.uiTextBoxTo.BorderThickness = 0;
			this.uiTextBoxTo.Buttons.Add(this.uiTextBoxButton2);
			this.uiTextBoxTo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiTextBoxTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiTextBoxTo.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
			this.uiTextBoxTo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 422, 91);
			this.uiTextBoxTo.Name = "uiTextBoxTo";
			this.uiTextBoxTo.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.uiTextBoxTo.RoundedCornerRadius = 10;
			this.uiTextBoxTo.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
			this.uiTextBoxTo.TabIndex = 14;
			// 
			// uiTextBoxButton2
			// 
			this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.ClearText;
			this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton2.BorderThickness = 0;
			this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
			this.uiTextBoxButton2.Name = "uiTextBoxButton2";
			this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
			this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Picture;
			this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.InFocus;
			// 
			// uiRadioButtonAll
			// 
			this.uiRadioButtonAll.AutoColors = true;
			this.uiRadioButtonAll.AutoSize = false;
			this.uiRadioButtonAll.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiRadioButtonAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiRadioButtonAll.IsFocusable = false;
			this.uiRadioButtonAll.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 91);
			this.uiRadioButtonAll.Name = "uiRadioButtonAll";
			this.uiRadioButtonAll.RoundedCornerRadius = 10;
			this.uiRadioButtonAll.TabIndex = 3;
			this.uiRadioButtonAll.Text = "All items";
			this.uiRadioButtonAll.CheckedChanged += new System.EventHandler(this.uiRadioButtonRange_CheckedChanged);
			// 
			// DeleteDataForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "DeleteDataForm";
			this.Text = "DeleteDataForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).ResumeElementLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private AdvUIElementPanelControl uiElementPanelControl;
		private Resco.UIElements.UIGridPanel uiGridPanelBack;
		private AdvUICaption uiCaptionData;
		private Resco.UIElements.UIUniformGrid uiUniformGridCmd;
		private AdvUIButton uiButtonClose;
		private AdvUIButton uiButtonDelete;
		private Resco.UIElements.UIGridPanel uiGridPanel;
		private AdvUIRadioButton uiRadioButtonRange;
		private Resco.UIElements.UIGridPanel uiGridPanelRange;
		private AdvUILabel uiLabelFrom;
		private AdvUILabel uiLabelTo;
		private AdvUITextBox uiTextBoxFrom;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
		private AdvUITextBox uiTextBoxTo;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
		private AdvUIRadioButton uiRadioButtonAll;
    }
}
