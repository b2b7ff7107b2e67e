namespace CbScaleConfiguration.Panel.InternalScale
{
    partial class SpecificPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecificPanel));
            this.pGridSpecific = new Resco.UIElements.UIGridPanel();
            this.pLblTLet = new Resco.UIElements.UILabel();
            this.pTxtTLet = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton12 = new Resco.UIElements.UITextBoxButton();
            this.pLblSpeed = new Resco.UIElements.UILabel();
            this.pTxtSpeed = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton13 = new Resco.UIElements.UITextBoxButton();
            this.pLblCellsNr = new Resco.UIElements.UILabel();
            this.pTxtCellsNr = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pGridSpecific
            // 
            this.pGridSpecific.Children.Add(this.pLblTLet, 0, 0);
            this.pGridSpecific.Children.Add(this.pTxtTLet, 1, 0);
            this.pGridSpecific.Children.Add(this.pLblSpeed, 0, 1);
            this.pGridSpecific.Children.Add(this.pTxtSpeed, 1, 1);
            this.pGridSpecific.Children.Add(this.pLblCellsNr, 0, 2);
            this.pGridSpecific.Children.Add(this.pTxtCellsNr, 1, 2);
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.pGridSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 31, 0, 0, 640, 449);
            this.pGridSpecific.Name = "pGridSpecific";
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Pixels, true));
            // 
            // pLblTLet
            // 
            this.pLblTLet.AutoSize = false;
            resources.ApplyResources(this.pLblTLet, "pLblTLet");
            this.pLblTLet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 149);
            this.pLblTLet.Name = "pLblTLet";
            this.pLblTLet.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTLet.TabIndex = 4;
            this.pLblTLet.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblTLet.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtTLet
            // 
            this.pTxtTLet.BackColor = System.Drawing.Color.Transparent;
            this.pTxtTLet.BorderColor = System.Drawing.Color.Black;
            this.pTxtTLet.Buttons.Add(this.uiTextBoxButton12);
            this.pTxtTLet.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_TEMPOLET", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtTLet.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtTLet.DefaultText = "50";
            this.pTxtTLet.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtTLet.DisabledBackground.BorderThickness = 0;
            this.pTxtTLet.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtTLet.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtTLet, "pTxtTLet");
            this.pTxtTLet.ForeColor = System.Drawing.Color.Black;
            this.pTxtTLet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 139);
            this.pTxtTLet.MaxLength = 3;
            this.pTxtTLet.MaxValue = 255;
            this.pTxtTLet.MinValue = 0;
            this.pTxtTLet.Name = "pTxtTLet";
            this.pTxtTLet.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtTLet.RoundedCornerRadius = 10;
            this.pTxtTLet.TabIndex = 5;
            // 
            // uiTextBoxButton12
            // 
            this.uiTextBoxButton12.Action = Resco.UIElements.TextBoxAction.NumPad;
            this.uiTextBoxButton12.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.BorderThickness = 0;
            this.uiTextBoxButton12.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton12.Name = "uiTextBoxButton12";
            this.uiTextBoxButton12.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton12.StateIcon = Resco.UIElements.StateIcon.DropDown;
            this.uiTextBoxButton12.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextBoxAlwaysVisible;
            // 
            // pLblSpeed
            // 
            this.pLblSpeed.AutoSize = false;
            resources.ApplyResources(this.pLblSpeed, "pLblSpeed");
            this.pLblSpeed.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 149);
            this.pLblSpeed.Name = "pLblSpeed";
            this.pLblSpeed.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSpeed.TabIndex = 8;
            this.pLblSpeed.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblSpeed.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtSpeed
            // 
            this.pTxtSpeed.BackColor = System.Drawing.Color.Transparent;
            this.pTxtSpeed.BorderColor = System.Drawing.Color.Black;
            this.pTxtSpeed.Buttons.Add(this.uiTextBoxButton13);
            this.pTxtSpeed.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_VCONV", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtSpeed.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtSpeed.DefaultText = "25";
            this.pTxtSpeed.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtSpeed.DisabledBackground.BorderThickness = 0;
            this.pTxtSpeed.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtSpeed.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtSpeed, "pTxtSpeed");
            this.pTxtSpeed.ForeColor = System.Drawing.Color.Black;
            this.pTxtSpeed.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 139);
            this.pTxtSpeed.MaxLength = 5;
            this.pTxtSpeed.MaxValue = 1000;
            this.pTxtSpeed.MinValue = 0;
            this.pTxtSpeed.Name = "pTxtSpeed";
            this.pTxtSpeed.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSpeed.RoundedCornerRadius = 10;
            this.pTxtSpeed.TabIndex = 9;
            // 
            // uiTextBoxButton13
            // 
            this.uiTextBoxButton13.Action = Resco.UIElements.TextBoxAction.NumPad;
            this.uiTextBoxButton13.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton13.BorderThickness = 0;
            this.uiTextBoxButton13.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton13.Name = "uiTextBoxButton13";
            this.uiTextBoxButton13.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton13.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton13.StateIcon = Resco.UIElements.StateIcon.DropDown;
            this.uiTextBoxButton13.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextBoxAlwaysVisible;
            // 
            // pLblCellsNr
            // 
            this.pLblCellsNr.AutoSize = false;
            resources.ApplyResources(this.pLblCellsNr, "pLblCellsNr");
            this.pLblCellsNr.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 149);
            this.pLblCellsNr.Name = "pLblCellsNr";
            this.pLblCellsNr.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCellsNr.TabIndex = 8;
            this.pLblCellsNr.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblCellsNr.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtCellsNr
            // 
            this.pTxtCellsNr.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCellsNr.BorderColor = System.Drawing.Color.Black;
            this.pTxtCellsNr.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtCellsNr.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtCellsNr.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtCellsNr.DisabledBackground.BorderThickness = 0;
            this.pTxtCellsNr.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtCellsNr.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtCellsNr, "pTxtCellsNr");
            this.pTxtCellsNr.ForeColor = System.Drawing.Color.Black;
            this.pTxtCellsNr.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtCellsNr.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 139);
            this.pTxtCellsNr.MaxLength = 2;
            this.pTxtCellsNr.MaxValue = 12;
            this.pTxtCellsNr.MinValue = 1;
            this.pTxtCellsNr.Name = "pTxtCellsNr";
            this.pTxtCellsNr.Padding = new Resco.UIElements.Thickness(3);
            this.pTxtCellsNr.RoundedCornerRadius = 10;
            this.pTxtCellsNr.TabIndex = 9;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.NumPad;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.DropDown;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextBoxAlwaysVisible;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 26);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // SpecificPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pGridSpecific);
            this.Children.Add(this.pLblTitle);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        #endregion

        private Resco.UIElements.UIGridPanel pGridSpecific;
        private Resco.UIElements.UILabel pLblTLet;
        private AdvUIControls.AdvUITextBox pTxtTLet;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton12;
        private Resco.UIElements.UILabel pLblSpeed;
        private AdvUIControls.AdvUITextBox pTxtSpeed;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton13;
        public Resco.UIElements.UILabel pLblTitle;
        private Resco.UIElements.UILabel pLblCellsNr;
        private AdvUIControls.AdvUITextBox pTxtCellsNr;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
    }
}
