namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    partial class FormEstimatedCalibration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEstimatedCalibration));
            this.uiElementPanelControlEstimatedCalibration = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelEstimatedCalibrationForm = new Resco.UIElements.UILabel();
            this.uiGridPanelEstimatedCalibration = new Resco.UIElements.UIGridPanel();
            this.uiLabelCells = new Resco.UIElements.UILabel();
            this.uiLabelScaleMaxLoad = new Resco.UIElements.UILabel();
            this.uiLabelCellMaxLoad = new Resco.UIElements.UILabel();
            this.uiLabelInitialTare = new Resco.UIElements.UILabel();
            this.pLblSensitivity = new Resco.UIElements.UILabel();
            this.pTxtCellNr = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton9 = new Resco.UIElements.UITextBoxButton();
            this.pTxtCapacity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pTxtCellMaxLoad = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pTxtInitialTare = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pTxtSensitivity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.uiButtonCancel = new Resco.UIElements.UIButton();
            this.uiButtonConfirm = new Resco.UIElements.UIButton();
            this.uiElementPanelControlEstimatedCalibration.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlEstimatedCalibration
            // 
            resources.ApplyResources(this.uiElementPanelControlEstimatedCalibration, "uiElementPanelControlEstimatedCalibration");
            this.uiElementPanelControlEstimatedCalibration.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel2);
            this.uiElementPanelControlEstimatedCalibration.Name = "uiElementPanelControlEstimatedCalibration";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelEstimatedCalibrationForm, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanelEstimatedCalibration, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel1.Font = null;
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 85, 630, 390);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40F, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            // 
            // uiLabelEstimatedCalibrationForm
            // 
            this.uiLabelEstimatedCalibrationForm.AutoSize = false;
            this.uiLabelEstimatedCalibrationForm.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelEstimatedCalibrationForm.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelEstimatedCalibrationForm, "uiLabelEstimatedCalibrationForm");
            this.uiLabelEstimatedCalibrationForm.ForeColor = System.Drawing.Color.Black;
            this.uiLabelEstimatedCalibrationForm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 30);
            this.uiLabelEstimatedCalibrationForm.Name = "uiLabelEstimatedCalibrationForm";
            this.uiLabelEstimatedCalibrationForm.RoundedCornerRadius = 10;
            this.uiLabelEstimatedCalibrationForm.TextAlignment = Resco.Drawing.Alignment.BottomLeft;
            // 
            // uiGridPanelEstimatedCalibration
            // 
            this.uiGridPanelEstimatedCalibration.Children.Add(this.uiLabelCells, 0, 0);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.uiLabelScaleMaxLoad, 0, 1);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.uiLabelCellMaxLoad, 0, 2);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.uiLabelInitialTare, 0, 3);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.pLblSensitivity, 0, 4);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.pTxtCellNr, 1, 0);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.pTxtCapacity, 1, 1);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.pTxtCellMaxLoad, 1, 2);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.pTxtInitialTare, 1, 3);
            this.uiGridPanelEstimatedCalibration.Children.Add(this.pTxtSensitivity, 1, 4);
            this.uiGridPanelEstimatedCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelEstimatedCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelEstimatedCalibration.Font = null;
            this.uiGridPanelEstimatedCalibration.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 342);
            this.uiGridPanelEstimatedCalibration.Name = "uiGridPanelEstimatedCalibration";
            this.uiGridPanelEstimatedCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelEstimatedCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelEstimatedCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelEstimatedCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelEstimatedCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelEstimatedCalibration.TabIndex = 1;
            // 
            // uiLabelCells
            // 
            this.uiLabelCells.AutoSize = false;
            this.uiLabelCells.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCells, "uiLabelCells");
            this.uiLabelCells.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCells.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 68);
            this.uiLabelCells.Name = "uiLabelCells";
            this.uiLabelCells.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.uiLabelCells.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // uiLabelScaleMaxLoad
            // 
            this.uiLabelScaleMaxLoad.AutoSize = false;
            this.uiLabelScaleMaxLoad.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleMaxLoad, "uiLabelScaleMaxLoad");
            this.uiLabelScaleMaxLoad.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleMaxLoad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 68);
            this.uiLabelScaleMaxLoad.Name = "uiLabelScaleMaxLoad";
            this.uiLabelScaleMaxLoad.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.uiLabelScaleMaxLoad.TabIndex = 1;
            this.uiLabelScaleMaxLoad.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // uiLabelCellMaxLoad
            // 
            this.uiLabelCellMaxLoad.AutoSize = false;
            this.uiLabelCellMaxLoad.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCellMaxLoad, "uiLabelCellMaxLoad");
            this.uiLabelCellMaxLoad.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCellMaxLoad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 68);
            this.uiLabelCellMaxLoad.Name = "uiLabelCellMaxLoad";
            this.uiLabelCellMaxLoad.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.uiLabelCellMaxLoad.TabIndex = 2;
            this.uiLabelCellMaxLoad.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // uiLabelInitialTare
            // 
            this.uiLabelInitialTare.AutoSize = false;
            this.uiLabelInitialTare.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelInitialTare, "uiLabelInitialTare");
            this.uiLabelInitialTare.ForeColor = System.Drawing.Color.Black;
            this.uiLabelInitialTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 68);
            this.uiLabelInitialTare.Name = "uiLabelInitialTare";
            this.uiLabelInitialTare.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.uiLabelInitialTare.TabIndex = 3;
            this.uiLabelInitialTare.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // pLblSensitivity
            // 
            this.pLblSensitivity.AutoSize = false;
            this.pLblSensitivity.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pLblSensitivity, "pLblSensitivity");
            this.pLblSensitivity.ForeColor = System.Drawing.Color.Black;
            this.pLblSensitivity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 68);
            this.pLblSensitivity.Name = "pLblSensitivity";
            this.pLblSensitivity.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pLblSensitivity.TabIndex = 3;
            this.pLblSensitivity.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // pTxtCellNr
            // 
            this.pTxtCellNr.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCellNr.BorderColor = System.Drawing.Color.Black;
            this.pTxtCellNr.Buttons.Add(this.uiTextBoxButton9);
            this.pTxtCellNr.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtCellNr.DefaultText = "1";
            this.pTxtCellNr.DefaultTextColor = System.Drawing.Color.Black;
            this.pTxtCellNr.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtCellNr.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtCellNr.DisabledBackground.BorderColor = System.Drawing.Color.Black;
            this.pTxtCellNr.DisabledBackground.BorderThickness = 0;
            this.pTxtCellNr.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtCellNr.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtCellNr, "pTxtCellNr");
            this.pTxtCellNr.ForeColor = System.Drawing.Color.Black;
            this.pTxtCellNr.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 58);
            this.pTxtCellNr.MaxLength = 2;
            this.pTxtCellNr.MaxValue = 12;
            this.pTxtCellNr.MinValue = 1;
            this.pTxtCellNr.Name = "pTxtCellNr";
            this.pTxtCellNr.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCellNr.RoundedCornerRadius = 10;
            this.pTxtCellNr.ShowKeyboardOnFocus = false;
            this.pTxtCellNr.TabIndex = 11;
            // 
            // uiTextBoxButton9
            // 
            this.uiTextBoxButton9.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton9.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton9.BorderThickness = 0;
            this.uiTextBoxButton9.Font = null;
            this.uiTextBoxButton9.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton9.Name = "uiTextBoxButton9";
            this.uiTextBoxButton9.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton9.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton9.StateIcon = Resco.UIElements.StateIcon.OK;
            resources.ApplyResources(this.uiTextBoxButton9, "uiTextBoxButton9");
            this.uiTextBoxButton9.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextEmpty;
            // 
            // pTxtCapacity
            // 
            this.pTxtCapacity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.BorderColor = System.Drawing.Color.Black;
            this.pTxtCapacity.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtCapacity.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Capacity"));
            this.pTxtCapacity.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            this.pTxtCapacity.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtCapacity.DisabledBackground.BorderThickness = 0;
            this.pTxtCapacity.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtCapacity.DisabledText.ForeColor = System.Drawing.Color.Black;
            this.pTxtCapacity.Enabled = false;
            resources.ApplyResources(this.pTxtCapacity, "pTxtCapacity");
            this.pTxtCapacity.ForeColor = System.Drawing.Color.Black;
            this.pTxtCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 58);
            this.pTxtCapacity.MaxLength = 15;
            this.pTxtCapacity.MinValue = 0;
            this.pTxtCapacity.Name = "pTxtCapacity";
            this.pTxtCapacity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCapacity.RoundedCornerRadius = 10;
            this.pTxtCapacity.ShowKeyboardOnFocus = false;
            this.pTxtCapacity.TabIndex = 11;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Font = null;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.OK;
            resources.ApplyResources(this.uiTextBoxButton1, "uiTextBoxButton1");
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextEmpty;
            // 
            // pTxtCellMaxLoad
            // 
            this.pTxtCellMaxLoad.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCellMaxLoad.BorderColor = System.Drawing.Color.Black;
            this.pTxtCellMaxLoad.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtCellMaxLoad.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.pTxtCellMaxLoad, "pTxtCellMaxLoad");
            this.pTxtCellMaxLoad.ForeColor = System.Drawing.Color.Black;
            this.pTxtCellMaxLoad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 58);
            this.pTxtCellMaxLoad.MaxLength = 15;
            this.pTxtCellMaxLoad.MinValue = 0;
            this.pTxtCellMaxLoad.Name = "pTxtCellMaxLoad";
            this.pTxtCellMaxLoad.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCellMaxLoad.RoundedCornerRadius = 10;
            this.pTxtCellMaxLoad.ShowKeyboardOnFocus = false;
            this.pTxtCellMaxLoad.TabIndex = 11;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.Font = null;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.OK;
            resources.ApplyResources(this.uiTextBoxButton2, "uiTextBoxButton2");
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextEmpty;
            // 
            // pTxtInitialTare
            // 
            this.pTxtInitialTare.BackColor = System.Drawing.Color.Transparent;
            this.pTxtInitialTare.BorderColor = System.Drawing.Color.Black;
            this.pTxtInitialTare.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtInitialTare.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.pTxtInitialTare, "pTxtInitialTare");
            this.pTxtInitialTare.ForeColor = System.Drawing.Color.Black;
            this.pTxtInitialTare.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtInitialTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 58);
            this.pTxtInitialTare.MaxLength = 15;
            this.pTxtInitialTare.MinValue = 0;
            this.pTxtInitialTare.Name = "pTxtInitialTare";
            this.pTxtInitialTare.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtInitialTare.RoundedCornerRadius = 10;
            this.pTxtInitialTare.ShowKeyboardOnFocus = false;
            this.pTxtInitialTare.TabIndex = 11;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.Font = null;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.OK;
            resources.ApplyResources(this.uiTextBoxButton3, "uiTextBoxButton3");
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextEmpty;
            // 
            // pTxtSensitivity
            // 
            this.pTxtSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtSensitivity.BorderColor = System.Drawing.Color.Black;
            this.pTxtSensitivity.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtSensitivity.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.pTxtSensitivity, "pTxtSensitivity");
            this.pTxtSensitivity.ForeColor = System.Drawing.Color.Black;
            this.pTxtSensitivity.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtSensitivity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 58);
            this.pTxtSensitivity.MaxLength = 15;
            this.pTxtSensitivity.MinValue = 0;
            this.pTxtSensitivity.Name = "pTxtSensitivity";
            this.pTxtSensitivity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSensitivity.RoundedCornerRadius = 10;
            this.pTxtSensitivity.ShowKeyboardOnFocus = false;
            this.pTxtSensitivity.TabIndex = 11;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.Font = null;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.OK;
            resources.ApplyResources(this.uiTextBoxButton4, "uiTextBoxButton4");
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextEmpty;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.uiButtonCancel, 0, 0);
            this.uiGridPanel2.Children.Add(this.uiButtonConfirm, 1, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel2.Font = null;
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 81);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel2.TabIndex = 1;
            // 
            // uiButtonCancel
            // 
            this.uiButtonCancel.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiButtonCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.uiButtonCancel, "uiButtonCancel");
            this.uiButtonCancel.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 71);
            this.uiButtonCancel.Name = "uiButtonCancel";
            this.uiButtonCancel.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiButtonCancel.RoundedCornerRadius = 10;
            this.uiButtonCancel.TabIndex = 9;
            this.uiButtonCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCancel_Click);
            // 
            // uiButtonConfirm
            // 
            this.uiButtonConfirm.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiButtonConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.uiButtonConfirm, "uiButtonConfirm");
            this.uiButtonConfirm.ForeColor = System.Drawing.Color.Black;
            this.uiButtonConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 71);
            this.uiButtonConfirm.Name = "uiButtonConfirm";
            this.uiButtonConfirm.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiButtonConfirm.RoundedCornerRadius = 10;
            this.uiButtonConfirm.TabIndex = 8;
            this.uiButtonConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonConfirm_Click);
            // 
            // FormEstimatedCalibration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlEstimatedCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormEstimatedCalibration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlEstimatedCalibration.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlEstimatedCalibration;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelEstimatedCalibrationForm;
        private Resco.UIElements.UIGridPanel uiGridPanelEstimatedCalibration;
        private Resco.UIElements.UILabel uiLabelCells;
        private Resco.UIElements.UILabel uiLabelScaleMaxLoad;
        private Resco.UIElements.UILabel uiLabelCellMaxLoad;
        private Resco.UIElements.UILabel uiLabelInitialTare;
        private Resco.UIElements.UILabel pLblSensitivity;
        private AdvUIControls.AdvUITextBox pTxtCellNr;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton9;
        private AdvUIControls.AdvUITextBox pTxtCapacity;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private AdvUIControls.AdvUITextBox pTxtCellMaxLoad;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private AdvUIControls.AdvUITextBox pTxtInitialTare;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private AdvUIControls.AdvUITextBox pTxtSensitivity;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        private Resco.UIElements.UIButton uiButtonCancel;
        private Resco.UIElements.UIButton uiButtonConfirm;
    }
}
