namespace CbScaleConfiguration.Panel.InternalScale
{
    partial class CalibrationParamPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.UIGridPanel pGridCalibration;
        private Resco.UIElements.UILabel pLblC_ZERO;
        private AdvUIControls.AdvUITextBox pTxtC_ZERO;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton7;
        private Resco.UIElements.UILabel pLblC_FS;
        private AdvUIControls.AdvUITextBox pTxtC_FS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton8;
        private Resco.UIElements.UILabel pLblP_FS;
        private AdvUIControls.AdvUITextBox pTxtP_FS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton14;
        private Resco.UIElements.UILabel pLblP_INTC;
        private AdvUIControls.AdvUITextBox pTxtP_INTC;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton15;
        private Resco.UIElements.UILabel pLblC_INTC;
        private AdvUIControls.AdvUITextBox pTxtC_INTC;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton16;
        private Resco.UIElements.UILabel pLblP_INT2C;
        private AdvUIControls.AdvUITextBox pTxtP_INT2C;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton17;
        private Resco.UIElements.UILabel pLblC_INT2C;
        private AdvUIControls.AdvUITextBox pTxtC_INT2C;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton18;
        private Resco.UIElements.UILabel pLblP_INTS;
        private AdvUIControls.AdvUITextBox pTxtP_INTS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton19;
        private Resco.UIElements.UILabel pLblC_INTS;
        private AdvUIControls.AdvUITextBox pTxtC_INTS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton20;
        private Resco.UIElements.UILabel pLblP_INT2S;
        private AdvUIControls.AdvUITextBox pTxtP_INT2S;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton21;
        private Resco.UIElements.UILabel pLblC_INT2S;
        private AdvUIControls.AdvUITextBox pTxtC_INT2S;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton22;

        public void InitKeyboard(AdvUIControls.AdvKeyboard pKey)
        {
            pTxtC_FS.SetVirtualKeyboard(pKey);
            pTxtC_INT2C.SetVirtualKeyboard(pKey);
            pTxtC_INT2S.SetVirtualKeyboard(pKey);
            pTxtC_INTC.SetVirtualKeyboard(pKey);
            pTxtC_INTS.SetVirtualKeyboard(pKey);
            pTxtC_ZERO.SetVirtualKeyboard(pKey);
            pTxtP_FS.SetVirtualKeyboard(pKey);
            pTxtP_INT2C.SetVirtualKeyboard(pKey);
            pTxtP_INT2S.SetVirtualKeyboard(pKey);
            pTxtP_INTC.SetVirtualKeyboard(pKey);
            pTxtP_INTS.SetVirtualKeyboard(pKey);
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pGridCalibration = new Resco.UIElements.UIGridPanel();
            this.pLblC_ZERO = new Resco.UIElements.UILabel();
            this.pTxtC_ZERO = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton7 = new Resco.UIElements.UITextBoxButton();
            this.pLblC_FS = new Resco.UIElements.UILabel();
            this.pTxtC_FS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton8 = new Resco.UIElements.UITextBoxButton();
            this.pLblP_FS = new Resco.UIElements.UILabel();
            this.pTxtP_FS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton14 = new Resco.UIElements.UITextBoxButton();
            this.pLblP_INTC = new Resco.UIElements.UILabel();
            this.pTxtP_INTC = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton15 = new Resco.UIElements.UITextBoxButton();
            this.pLblC_INTC = new Resco.UIElements.UILabel();
            this.pTxtC_INTC = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton16 = new Resco.UIElements.UITextBoxButton();
            this.pLblP_INT2C = new Resco.UIElements.UILabel();
            this.pTxtP_INT2C = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton17 = new Resco.UIElements.UITextBoxButton();
            this.pLblC_INT2C = new Resco.UIElements.UILabel();
            this.pTxtC_INT2C = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton18 = new Resco.UIElements.UITextBoxButton();
            this.pLblP_INTS = new Resco.UIElements.UILabel();
            this.pTxtP_INTS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton19 = new Resco.UIElements.UITextBoxButton();
            this.pLblC_INTS = new Resco.UIElements.UILabel();
            this.pTxtC_INTS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton20 = new Resco.UIElements.UITextBoxButton();
            this.pLblP_INT2S = new Resco.UIElements.UILabel();
            this.pTxtP_INT2S = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton21 = new Resco.UIElements.UITextBoxButton();
            this.pLblC_INT2S = new Resco.UIElements.UILabel();
            this.pTxtC_INT2S = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton22 = new Resco.UIElements.UITextBoxButton();
            this.SuspendLayout();

            // 
            // pGridCalibration
            // 
            this.pGridCalibration.Children.Add(this.pLblC_ZERO, 0, 0);
            this.pGridCalibration.Children.Add(this.pTxtC_ZERO, 1, 0);
            this.pGridCalibration.Children.Add(this.pLblC_FS, 0, 1);
            this.pGridCalibration.Children.Add(this.pTxtC_FS, 1, 1);
            this.pGridCalibration.Children.Add(this.pLblP_FS, 0, 2);
            this.pGridCalibration.Children.Add(this.pTxtP_FS, 1, 2);
            this.pGridCalibration.Children.Add(this.pLblP_INTC, 0, 3);
            this.pGridCalibration.Children.Add(this.pTxtP_INTC, 1, 3);
            this.pGridCalibration.Children.Add(this.pLblC_INTC, 0, 4);
            this.pGridCalibration.Children.Add(this.pTxtC_INTC, 1, 4);
            this.pGridCalibration.Children.Add(this.pLblP_INT2C, 2, 0);
            this.pGridCalibration.Children.Add(this.pTxtP_INT2C, 3, 0);
            this.pGridCalibration.Children.Add(this.pLblC_INT2C, 2, 1);
            this.pGridCalibration.Children.Add(this.pTxtC_INT2C, 3, 1);
            this.pGridCalibration.Children.Add(this.pLblP_INTS, 2, 2);
            this.pGridCalibration.Children.Add(this.pTxtP_INTS, 3, 2);
            this.pGridCalibration.Children.Add(this.pLblC_INTS, 2, 3);
            this.pGridCalibration.Children.Add(this.pTxtC_INTS, 3, 3);
            this.pGridCalibration.Children.Add(this.pLblP_INT2S, 2, 4);
            this.pGridCalibration.Children.Add(this.pTxtP_INT2S, 3, 4);
            this.pGridCalibration.Children.Add(this.pLblC_INT2S, 4, 0);
            this.pGridCalibration.Children.Add(this.pTxtC_INT2S, 5, 0);

            // 
            // pGridCalibration
            // 
            this.pGridCalibration.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.pGridCalibration.Name = "pGridCalibration";
            this.pGridCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(80, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(80, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(80, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // pLblC_ZERO
            // 
            this.pLblC_ZERO.AutoSize = false;
            this.pLblC_ZERO.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblC_ZERO.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblC_ZERO.Name = "pLblC_ZERO";
            this.pLblC_ZERO.TabIndex = 4;
            this.pLblC_ZERO.Text = "C_ZERO";
            this.pLblC_ZERO.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblC_ZERO.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_ZERO
            // 
            this.pTxtC_ZERO.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_ZERO.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_ZERO.Buttons.Add(this.uiTextBoxButton7);
            this.pTxtC_ZERO.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_ZERO", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_ZERO.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_ZERO.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtC_ZERO.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_ZERO.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtC_ZERO.MaxLength = 20;
            this.pTxtC_ZERO.Name = "pTxtC_ZERO";
            this.pTxtC_ZERO.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtC_ZERO.RoundedCornerRadius = 10;
            this.pTxtC_ZERO.TabIndex = 5;
            // 
            // uiTextBoxButton7
            // 
            this.uiTextBoxButton7.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton7.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton7.BorderThickness = 0;
            this.uiTextBoxButton7.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton7.Name = "uiTextBoxButton7";
            this.uiTextBoxButton7.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton7.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton7.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton7.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblC_FS
            // 
            this.pLblC_FS.AutoSize = false;
            this.pLblC_FS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblC_FS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblC_FS.Name = "pLblC_FS";
            this.pLblC_FS.TabIndex = 8;
            this.pLblC_FS.Text = "C_FS";
            this.pLblC_FS.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblC_FS.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_FS
            // 
            this.pTxtC_FS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_FS.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_FS.Buttons.Add(this.uiTextBoxButton8);
            this.pTxtC_FS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_FS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_FS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_FS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtC_FS.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_FS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 108, 86);
            this.pTxtC_FS.MaxLength = 20;
            this.pTxtC_FS.Name = "pTxtC_FS";
            this.pTxtC_FS.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtC_FS.RoundedCornerRadius = 10;
            this.pTxtC_FS.TabIndex = 9;
            // 
            // uiTextBoxButton8
            // 
            this.uiTextBoxButton8.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton8.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton8.BorderThickness = 0;
            this.uiTextBoxButton8.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton8.Name = "uiTextBoxButton8";
            this.uiTextBoxButton8.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton8.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton8.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton8.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblP_FS
            // 
            this.pLblP_FS.AutoSize = false;
            this.pLblP_FS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblP_FS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblP_FS.Name = "pLblP_FS";
            this.pLblP_FS.TabIndex = 8;
            this.pLblP_FS.Text = "P_FS";
            this.pLblP_FS.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblP_FS.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_FS
            // 
            this.pTxtP_FS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_FS.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_FS.Buttons.Add(this.uiTextBoxButton14);
            this.pTxtP_FS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_FS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_FS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_FS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtP_FS.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_FS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtP_FS.MaxLength = 20;
            this.pTxtP_FS.Name = "pTxtP_FS";
            this.pTxtP_FS.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtP_FS.RoundedCornerRadius = 10;
            this.pTxtP_FS.TabIndex = 9;
            // 
            // uiTextBoxButton14
            // 
            this.uiTextBoxButton14.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton14.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton14.BorderThickness = 0;
            this.uiTextBoxButton14.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton14.Name = "uiTextBoxButton14";
            this.uiTextBoxButton14.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton14.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton14.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton14.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblP_INTC
            // 
            this.pLblP_INTC.AutoSize = false;
            this.pLblP_INTC.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblP_INTC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblP_INTC.Name = "pLblP_INTC";
            this.pLblP_INTC.TabIndex = 8;
            this.pLblP_INTC.Text = "P_INTC";
            this.pLblP_INTC.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblP_INTC.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INTC
            // 
            this.pTxtP_INTC.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INTC.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INTC.Buttons.Add(this.uiTextBoxButton15);
            this.pTxtP_INTC.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INTC", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INTC.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INTC.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtP_INTC.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INTC.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtP_INTC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtP_INTC.MaxLength = 20;
            this.pTxtP_INTC.Name = "pTxtP_INTC";
            this.pTxtP_INTC.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtP_INTC.RoundedCornerRadius = 10;
            this.pTxtP_INTC.TabIndex = 9;
            // 
            // uiTextBoxButton15
            // 
            this.uiTextBoxButton15.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton15.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton15.BorderThickness = 0;
            this.uiTextBoxButton15.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton15.Name = "uiTextBoxButton15";
            this.uiTextBoxButton15.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton15.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton15.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton15.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblC_INTC
            // 
            this.pLblC_INTC.AutoSize = false;
            this.pLblC_INTC.BorderColor = System.Drawing.Color.Black;
            this.pLblC_INTC.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblC_INTC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblC_INTC.Name = "pLblC_INTC";
            this.pLblC_INTC.TabIndex = 8;
            this.pLblC_INTC.Text = "C_INTC";
            this.pLblC_INTC.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblC_INTC.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_INTC
            // 
            this.pTxtC_INTC.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INTC.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INTC.Buttons.Add(this.uiTextBoxButton16);
            this.pTxtC_INTC.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INTC", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INTC.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INTC.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtC_INTC.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INTC.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtC_INTC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtC_INTC.MaxLength = 20;
            this.pTxtC_INTC.Name = "pTxtC_INTC";
            this.pTxtC_INTC.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtC_INTC.RoundedCornerRadius = 10;
            this.pTxtC_INTC.TabIndex = 9;
            // 
            // uiTextBoxButton16
            // 
            this.uiTextBoxButton16.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton16.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton16.BorderThickness = 0;
            this.uiTextBoxButton16.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton16.Name = "uiTextBoxButton16";
            this.uiTextBoxButton16.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton16.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton16.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton16.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblP_INT2C
            // 
            this.pLblP_INT2C.AutoSize = false;
            this.pLblP_INT2C.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblP_INT2C.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblP_INT2C.Name = "pLblP_INT2C";
            this.pLblP_INT2C.TabIndex = 8;
            this.pLblP_INT2C.Text = "P_INT2C";
            this.pLblP_INT2C.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblP_INT2C.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INT2C
            // 
            this.pTxtP_INT2C.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INT2C.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INT2C.Buttons.Add(this.uiTextBoxButton17);
            this.pTxtP_INT2C.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INT2C", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INT2C.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INT2C.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtP_INT2C.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INT2C.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 108, 86);
            this.pTxtP_INT2C.MaxLength = 20;
            this.pTxtP_INT2C.Name = "pTxtP_INT2C";
            this.pTxtP_INT2C.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtP_INT2C.RoundedCornerRadius = 10;
            this.pTxtP_INT2C.TabIndex = 9;
            // 
            // uiTextBoxButton17
            // 
            this.uiTextBoxButton17.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton17.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton17.BorderThickness = 0;
            this.uiTextBoxButton17.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton17.Name = "uiTextBoxButton17";
            this.uiTextBoxButton17.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton17.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton17.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton17.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblC_INT2C
            // 
            this.pLblC_INT2C.AutoSize = false;
            this.pLblC_INT2C.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblC_INT2C.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblC_INT2C.Name = "pLblC_INT2C";
            this.pLblC_INT2C.TabIndex = 8;
            this.pLblC_INT2C.Text = "C_INT2C";
            this.pLblC_INT2C.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblC_INT2C.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_INT2C
            // 
            this.pTxtC_INT2C.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INT2C.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INT2C.Buttons.Add(this.uiTextBoxButton18);
            this.pTxtC_INT2C.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INT2C", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INT2C.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INT2C.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtC_INT2C.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INT2C.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtC_INT2C.MaxLength = 20;
            this.pTxtC_INT2C.Name = "pTxtC_INT2C";
            this.pTxtC_INT2C.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtC_INT2C.RoundedCornerRadius = 10;
            this.pTxtC_INT2C.TabIndex = 9;
            // 
            // uiTextBoxButton18
            // 
            this.uiTextBoxButton18.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton18.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton18.BorderThickness = 0;
            this.uiTextBoxButton18.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton18.Name = "uiTextBoxButton18";
            this.uiTextBoxButton18.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton18.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton18.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton18.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblP_INTS
            // 
            this.pLblP_INTS.AutoSize = false;
            this.pLblP_INTS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblP_INTS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblP_INTS.Name = "pLblP_INTS";
            this.pLblP_INTS.TabIndex = 8;
            this.pLblP_INTS.Text = "P_INTS";
            this.pLblP_INTS.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblP_INTS.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INTS
            // 
            this.pTxtP_INTS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INTS.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INTS.Buttons.Add(this.uiTextBoxButton19);
            this.pTxtP_INTS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INTS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INTS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INTS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtP_INTS.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INTS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtP_INTS.MaxLength = 20;
            this.pTxtP_INTS.Name = "pTxtP_INTS";
            this.pTxtP_INTS.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtP_INTS.RoundedCornerRadius = 10;
            this.pTxtP_INTS.TabIndex = 9;
            // 
            // uiTextBoxButton19
            // 
            this.uiTextBoxButton19.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton19.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton19.BorderThickness = 0;
            this.uiTextBoxButton19.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton19.Name = "uiTextBoxButton19";
            this.uiTextBoxButton19.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton19.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton19.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton19.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblC_INTS
            // 
            this.pLblC_INTS.AutoSize = false;
            this.pLblC_INTS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblC_INTS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblC_INTS.Name = "pLblC_INTS";
            this.pLblC_INTS.TabIndex = 8;
            this.pLblC_INTS.Text = "C_INTS";
            this.pLblC_INTS.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblC_INTS.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_INTS
            // 
            this.pTxtC_INTS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INTS.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INTS.Buttons.Add(this.uiTextBoxButton20);
            this.pTxtC_INTS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INTS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INTS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INTS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtC_INTS.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INTS.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtC_INTS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtC_INTS.MaxLength = 20;
            this.pTxtC_INTS.Name = "pTxtC_INTS";
            this.pTxtC_INTS.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtC_INTS.RoundedCornerRadius = 10;
            this.pTxtC_INTS.TabIndex = 9;
            // 
            // uiTextBoxButton20
            // 
            this.uiTextBoxButton20.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton20.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton20.BorderThickness = 0;
            this.uiTextBoxButton20.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton20.Name = "uiTextBoxButton20";
            this.uiTextBoxButton20.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton20.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton20.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton20.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblP_INT2S
            // 
            this.pLblP_INT2S.AutoSize = false;
            this.pLblP_INT2S.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblP_INT2S.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblP_INT2S.Name = "pLblP_INT2S";
            this.pLblP_INT2S.TabIndex = 8;
            this.pLblP_INT2S.Text = "P_INT2S";
            this.pLblP_INT2S.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblP_INT2S.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INT2S
            // 
            this.pTxtP_INT2S.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INT2S.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INT2S.Buttons.Add(this.uiTextBoxButton21);
            this.pTxtP_INT2S.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INT2S", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INT2S.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INT2S.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtP_INT2S.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INT2S.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtP_INT2S.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtP_INT2S.MaxLength = 20;
            this.pTxtP_INT2S.Name = "pTxtP_INT2S";
            this.pTxtP_INT2S.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtP_INT2S.RoundedCornerRadius = 10;
            this.pTxtP_INT2S.TabIndex = 9;
            // 
            // uiTextBoxButton21
            // 
            this.uiTextBoxButton21.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton21.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton21.BorderThickness = 0;
            this.uiTextBoxButton21.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton21.Name = "uiTextBoxButton21";
            this.uiTextBoxButton21.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton21.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton21.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton21.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // pLblC_INT2S
            // 
            this.pLblC_INT2S.AutoSize = false;
            this.pLblC_INT2S.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblC_INT2S.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 94, 96);
            this.pLblC_INT2S.Name = "pLblC_INT2S";
            this.pLblC_INT2S.TabIndex = 8;
            this.pLblC_INT2S.Text = "C_INT2S";
            this.pLblC_INT2S.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblC_INT2S.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_INT2S
            // 
            this.pTxtC_INT2S.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INT2S.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INT2S.Buttons.Add(this.uiTextBoxButton22);
            this.pTxtC_INT2S.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INT2S", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INT2S.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INT2S.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtC_INT2S.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INT2S.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 108, 86);
            this.pTxtC_INT2S.MaxLength = 20;
            this.pTxtC_INT2S.Name = "pTxtC_INT2S";
            this.pTxtC_INT2S.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtC_INT2S.RoundedCornerRadius = 10;
            this.pTxtC_INT2S.TabIndex = 9;
            // 
            // uiTextBoxButton22
            // 
            this.uiTextBoxButton22.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton22.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton22.BorderThickness = 0;
            this.uiTextBoxButton22.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton22.Name = "uiTextBoxButton22";
            this.uiTextBoxButton22.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton22.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton22.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton22.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;


            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(pGridCalibration);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }
        #endregion
    }
}
