using System;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    partial class FormCorrection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCorrection));
            this.uiElementPanelControlCorrection = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiLabelCorrectionForm = new Resco.UIElements.UILabel();
            this.uiGridPanelCorrection = new Resco.UIElements.UIGridPanel();
            this.uiLabelCorrectionValue = new Resco.UIElements.UILabel();
            this.uiButtonOk = new Resco.UIElements.UIButton();
            this.uiButtonCancel = new Resco.UIElements.UIButton();
            this.pTxtCorrection = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControlCorrection.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlCorrection
            // 
            this.uiElementPanelControlCorrection.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControlCorrection.Children.Add(this.uiLabelCorrectionForm);
            this.uiElementPanelControlCorrection.Children.Add(this.uiGridPanelCorrection);
            resources.ApplyResources(this.uiElementPanelControlCorrection, "uiElementPanelControlCorrection");
            this.uiElementPanelControlCorrection.Name = "uiElementPanelControlCorrection";
            // 
            // uiLabelCorrectionForm
            // 
            this.uiLabelCorrectionForm.AutoSize = false;
            this.uiLabelCorrectionForm.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelCorrectionForm, "uiLabelCorrectionForm");
            this.uiLabelCorrectionForm.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCorrectionForm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.uiLabelCorrectionForm.Name = "uiLabelCorrectionForm";
            this.uiLabelCorrectionForm.RoundedCornerRadius = 10;
            this.uiLabelCorrectionForm.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiGridPanelCorrection
            // 
            this.uiGridPanelCorrection.Children.Add(this.uiLabelCorrectionValue, 0, 0);
            this.uiGridPanelCorrection.Children.Add(this.uiButtonOk, 0, 4);
            this.uiGridPanelCorrection.Children.Add(this.uiButtonCancel, 0, 4);
            this.uiGridPanelCorrection.Children.Add(this.pTxtCorrection, 0, 2);
            this.uiGridPanelCorrection.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCorrection.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 115, 0, 114, 0, 405, 253);
            this.uiGridPanelCorrection.Name = "uiGridPanelCorrection";
            this.uiGridPanelCorrection.Rows.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCorrection.Rows.Add(new Resco.UIElements.GridLinePosition(3D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCorrection.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCorrection.Rows.Add(new Resco.UIElements.GridLinePosition(30D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCorrection.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCorrection.TabIndex = 1;
            // 
            // uiLabelCorrectionValue
            // 
            this.uiLabelCorrectionValue.AutoSize = false;
            this.uiLabelCorrectionValue.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCorrectionValue.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCorrectionValue, "uiLabelCorrectionValue");
            this.uiLabelCorrectionValue.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCorrectionValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 405, 44);
            this.uiLabelCorrectionValue.Name = "uiLabelCorrectionValue";
            this.uiLabelCorrectionValue.RoundedCornerRadius = 10;
            this.uiLabelCorrectionValue.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiButtonOk
            // 
            this.uiButtonOk.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonOk.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.uiButtonOk, "uiButtonOk");
            this.uiButtonOk.ForeColor = System.Drawing.Color.Black;
            this.uiButtonOk.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 0, 0, 217, 0, 185, 89);
            this.uiButtonOk.Name = "uiButtonOk";
            this.uiButtonOk.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonOk.RoundedCornerRadius = 10;
            this.uiButtonOk.TabIndex = 1;
            this.uiButtonOk.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonOk_Click);
            // 
            // uiButtonCancel
            // 
            this.uiButtonCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.uiButtonCancel, "uiButtonCancel");
            this.uiButtonCancel.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 185, 89);
            this.uiButtonCancel.Name = "uiButtonCancel";
            this.uiButtonCancel.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCancel.RoundedCornerRadius = 10;
            this.uiButtonCancel.TabIndex = 2;
            this.uiButtonCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCancel_Click);
            // 
            // pTxtCorrection
            // 
            this.pTxtCorrection.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCorrection.BorderColor = System.Drawing.Color.Black;
            this.pTxtCorrection.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtCorrection.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_CORRECTION", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtCorrection.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.pTxtCorrection, "pTxtCorrection");
            this.pTxtCorrection.ForeColor = System.Drawing.Color.Black;
            this.pTxtCorrection.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 405, 89);
            this.pTxtCorrection.MaxLength = 15;
            this.pTxtCorrection.Name = "pTxtCorrection";
            this.pTxtCorrection.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCorrection.RoundedCornerRadius = 10;
            this.pTxtCorrection.TabIndex = 11;
            this.pTxtCorrection.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Reset;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Error;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Both;
            // 
            // FormCorrection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlCorrection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormCorrection";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlCorrection.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlCorrection;
        private Resco.UIElements.UIGridPanel uiGridPanelCorrection;
        private Resco.UIElements.UILabel uiLabelCorrectionValue;
        private Resco.UIElements.UIButton uiButtonOk;
        private Resco.UIElements.UIButton uiButtonCancel;
        private Resco.UIElements.UILabel uiLabelCorrectionForm;
        private AdvUIControls.AdvUITextBox pTxtCorrection;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
    }
}
