using System;
using ManagedFramework.Localization.Resources;


namespace ManagedFramework.Device.Setpoint
{
    partial class SetpointEditorForm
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
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetpointEditorForm));
        	this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
        	this.uiLabelCaption = new AdvUIControls.AdvUICaption();
        	this.uiUniformGridCmd = new Resco.UIElements.UIUniformGrid();
        	this.uiButtonClose = new AccessLvl.AdvUIButton();
        	this.uiButtonSaveExit = new AccessLvl.AdvUIButton();
        	this.uiGridPanel = new Resco.UIElements.UIGridPanel();
        	this.uiLabelOutputNumber = new AdvUIControls.AdvUILabel();
        	this.uiLabelOutputNumberValue = new AdvUIControls.AdvUILabel();
        	this.uiLabelWeightValue = new AdvUIControls.AdvUILabel();
        	this.uiTextBoxWeightValue = new AdvUIControls.AdvUITextBox();
        	this.uiTextBoxButtonClearDescription = new Resco.UIElements.UITextBoxButton();
        	this.uiElementPanelControl.SuspendElementLayout();
        	this.SuspendLayout();
        	// 
        	// uiElementPanelControl
        	// 
        	this.uiElementPanelControl.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
        	this.uiElementPanelControl.AutoColors = true;
        	this.uiElementPanelControl.BackgroundImageLayout = global::Resco.UIElements.ImageLayout.Zoom;
        	this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
        	this.uiElementPanelControl.Children.Add(this.uiUniformGridCmd);
        	this.uiElementPanelControl.Children.Add(this.uiGridPanel);
        	this.uiElementPanelControl.Name = "uiElementPanelControl";
        	this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
        	// 
        	// uiLabelCaption
        	// 
        	this.uiLabelCaption.AutoColors = true;
        	this.uiLabelCaption.AutoSize = false;
        	this.uiLabelCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
        	this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 24);
        	this.uiLabelCaption.Name = "uiLabelCaption";
        	this.uiLabelCaption.Padding = new Resco.UIElements.Thickness(3);
        	this.uiLabelCaption.RoundedCornerRadius = 10;
        	this.uiLabelCaption.TabIndex = 8;
        	this.uiLabelCaption.Text = "Setpoint";
        	this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
        	// 
        	// uiUniformGridCmd
        	// 
        	this.uiUniformGridCmd.Children.Add(this.uiButtonClose);
        	this.uiUniformGridCmd.Children.Add(this.uiButtonSaveExit);
        	this.uiUniformGridCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 280, 5, 5, 630, 65);
        	this.uiUniformGridCmd.Name = "uiUniformGridCmd";
        	this.uiUniformGridCmd.Rows = 1;
        	this.uiUniformGridCmd.TabIndex = 10;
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
        	this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 65);
        	this.uiButtonClose.Name = "uiButtonClose";
        	this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
        	this.uiButtonClose.RoundedCornerRadius = 10;
        	this.uiButtonClose.TabIndex = 4;
        	this.uiButtonClose.Text = "Close";
        	this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
        	// 
        	// uiButtonSaveExit
        	// 
        	this.uiButtonSaveExit.AutoColors = true;
        	this.uiButtonSaveExit.BorderThickness = 0;
        	this.uiButtonSaveExit.DisabledBackground.BorderThickness = 0;
        	this.uiButtonSaveExit.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
        	this.uiButtonSaveExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        	this.uiButtonSaveExit.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSaveExit.Image")));
        	this.uiButtonSaveExit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        	this.uiButtonSaveExit.IsFocusable = false;
        	this.uiButtonSaveExit.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 65);
        	this.uiButtonSaveExit.Name = "uiButtonSaveExit";
        	this.uiButtonSaveExit.Padding = new Resco.UIElements.Thickness(3);
        	this.uiButtonSaveExit.RoundedCornerRadius = 10;
        	this.uiButtonSaveExit.TabIndex = 4;
        	this.uiButtonSaveExit.Text = "Save and exit";
        	this.uiButtonSaveExit.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSaveExit_Click);
        	// 
        	// uiGridPanel
        	// 
        	this.uiGridPanel.Children.Add(this.uiLabelOutputNumber, 0, 0);
        	this.uiGridPanel.Children.Add(this.uiLabelOutputNumberValue, 1, 0);
        	this.uiGridPanel.Children.Add(this.uiLabelWeightValue, 0, 1);
        	this.uiGridPanel.Children.Add(this.uiTextBoxWeightValue, 1, 1);
        	this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
        	this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
        	this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 75, 630, 365);
        	this.uiGridPanel.Name = "uiGridPanel";
        	this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
        	this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
        	this.uiGridPanel.TabIndex = 11;
        	// 
        	// uiLabelOutputNumber
        	// 
        	this.uiLabelOutputNumber.AutoColors = true;
        	this.uiLabelOutputNumber.AutoSize = false;
        	this.uiLabelOutputNumber.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
        	this.uiLabelOutputNumber.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 178);
        	this.uiLabelOutputNumber.Name = "uiLabelOutputNumber";
        	this.uiLabelOutputNumber.Padding = new Resco.UIElements.Thickness(3);
        	this.uiLabelOutputNumber.RoundedCornerRadius = 10;
        	this.uiLabelOutputNumber.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
        	this.uiLabelOutputNumber.TabIndex = 8;
        	this.uiLabelOutputNumber.Text = "Output number";
        	this.uiLabelOutputNumber.TextAlignment = Resco.Drawing.Alignment.CenterRight;
        	// 
        	// uiLabelOutputNumberValue
        	// 
        	this.uiLabelOutputNumberValue.AutoColors = true;
        	this.uiLabelOutputNumberValue.AutoSize = false;
        	this.uiLabelOutputNumberValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_OutputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
        	this.uiLabelOutputNumberValue.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
        	this.uiLabelOutputNumberValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 178);
        	this.uiLabelOutputNumberValue.Name = "uiLabelOutputNumberValue";
        	this.uiLabelOutputNumberValue.Padding = new Resco.UIElements.Thickness(3);
        	this.uiLabelOutputNumberValue.RoundedCornerRadius = 10;
        	this.uiLabelOutputNumberValue.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
        	this.uiLabelOutputNumberValue.TabIndex = 8;
        	this.uiLabelOutputNumberValue.TextAlignment = Resco.Drawing.Alignment.CenterRight;
        	// 
        	// uiLabelWeightValue
        	// 
        	this.uiLabelWeightValue.AutoColors = true;
        	this.uiLabelWeightValue.AutoSize = false;
        	this.uiLabelWeightValue.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
        	this.uiLabelWeightValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 178);
        	this.uiLabelWeightValue.Name = "uiLabelWeightValue";
        	this.uiLabelWeightValue.Padding = new Resco.UIElements.Thickness(3);
        	this.uiLabelWeightValue.RoundedCornerRadius = 10;
        	this.uiLabelWeightValue.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
        	this.uiLabelWeightValue.TabIndex = 8;
        	this.uiLabelWeightValue.Text = "Weight value";
        	this.uiLabelWeightValue.TextAlignment = Resco.Drawing.Alignment.CenterRight;
        	// 
        	// uiTextBoxWeightValue
        	// 
        	this.uiTextBoxWeightValue.AutoColors = true;
        	this.uiTextBoxWeightValue.BorderThickness = 0;
        	this.uiTextBoxWeightValue.Buttons.Add(this.uiTextBoxButtonClearDescription);
        	this.uiTextBoxWeightValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Threshold", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
        	this.uiTextBoxWeightValue.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
        	this.uiTextBoxWeightValue.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
        	this.uiTextBoxWeightValue.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
        	this.uiTextBoxWeightValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        	this.uiTextBoxWeightValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 178);
        	this.uiTextBoxWeightValue.Name = "uiTextBoxWeightValue";
        	this.uiTextBoxWeightValue.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
        	this.uiTextBoxWeightValue.RoundedCornerRadius = 10;
        	this.uiTextBoxWeightValue.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
        	this.uiTextBoxWeightValue.ShowKeyboardOnFocus = true;
        	this.uiTextBoxWeightValue.TabIndex = 1;
        	// 
        	// uiTextBoxButtonClearDescription
        	// 
        	this.uiTextBoxButtonClearDescription.Action = Resco.UIElements.TextBoxAction.Clear;
        	this.uiTextBoxButtonClearDescription.BackColor = System.Drawing.Color.Transparent;
        	this.uiTextBoxButtonClearDescription.BorderThickness = 0;
        	this.uiTextBoxButtonClearDescription.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
        	this.uiTextBoxButtonClearDescription.Name = "uiTextBoxButtonClearDescription";
        	this.uiTextBoxButtonClearDescription.PressedBackground.BackColor = System.Drawing.Color.Transparent;
        	this.uiTextBoxButtonClearDescription.RoundedCornerRadius = 10;
        	this.uiTextBoxButtonClearDescription.Size = new System.Drawing.Size(50, 50);
        	this.uiTextBoxButtonClearDescription.StateIcon = Resco.UIElements.StateIcon.Normal;
        	this.uiTextBoxButtonClearDescription.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NonEmptyText;
        	// 
        	// SetpointEditorForm
        	// 
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        	this.ClientSize = new System.Drawing.Size(640, 480);
        	this.ControlBox = false;
        	this.Controls.Add(this.uiElementPanelControl);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        	this.Name = "SetpointEditorForm";
        	this.Text = "Editor";
        	this.uiElementPanelControl.ResumeElementLayout(false);
        	this.ResumeLayout(false);
        }

        #endregion

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private AdvUIControls.AdvUICaption uiLabelCaption;
        private Resco.UIElements.UIUniformGrid uiUniformGridCmd;
        private AccessLvl.AdvUIButton uiButtonClose;
        private AccessLvl.AdvUIButton uiButtonSaveExit;
        private Resco.UIElements.UIGridPanel uiGridPanel;
        private AdvUIControls.AdvUILabel uiLabelOutputNumber;
        private AdvUIControls.AdvUILabel uiLabelOutputNumberValue;
        private AdvUIControls.AdvUILabel uiLabelWeightValue;
        private AdvUIControls.AdvUITextBox uiTextBoxWeightValue;
        private Resco.UIElements.UITextBoxButton uiTextBoxButtonClearDescription;
    }
}
