namespace CbScaleConfiguration.Panel.SumScale
{
    class SpecificCfgPanel : Resco.UIElements.UIUserPanel
    {
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIGridPanel pGridSpecific;
        private Resco.UIElements.UILabel pLblNSomme;
        private AdvUIControls.AdvUITextBox pTxtTLet;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton12;
        private Resco.UIElements.UILabel pLblSovSom;
        private Resco.UIElements.UISwitchButton pSwitchSovSom;
        private Resco.UIElements.UILabel pLblAzzBilSom;
        private Resco.UIElements.UISwitchButton pSwitchAzz;

        public Resco.UIElements.UILabel pLblTitle;

        public void InitKeyboard(AdvUIControls.AdvKeyboard pKey)
        {
            this.pTxtTLet.SetVirtualKeyboard(pKey);
        }

        public SpecificCfgPanel()
        {
            this.InitializeComponent();
            this.pSwitchAzz.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "PARAM_AZZBILSOM", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pSwitchSovSom.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "PARAM_SOVSOM", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecificCfgPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pGridSpecific = new Resco.UIElements.UIGridPanel();
            this.pLblNSomme = new Resco.UIElements.UILabel();
            this.pTxtTLet = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton12 = new Resco.UIElements.UITextBoxButton();
            this.pLblSovSom = new Resco.UIElements.UILabel();
            this.pSwitchSovSom = new Resco.UIElements.UISwitchButton();
            this.pLblAzzBilSom = new Resco.UIElements.UILabel();
            this.pSwitchAzz = new Resco.UIElements.UISwitchButton();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridSpecific, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percents, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Percents, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percents, true));
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 33);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TextAlignment = ((Resco.Drawing.Alignment)((Resco.Drawing.Alignment.XLeft | Resco.Drawing.Alignment.YCenter)));
            // 
            // pGridSpecific
            // 
            this.pGridSpecific.Children.Add(this.pLblNSomme, 0, 0);
            this.pGridSpecific.Children.Add(this.pTxtTLet, 1, 0);
            this.pGridSpecific.Children.Add(this.pLblSovSom, 0, 1);
            this.pGridSpecific.Children.Add(this.pSwitchSovSom, 1, 1);
            this.pGridSpecific.Children.Add(this.pLblAzzBilSom, 0, 2);
            this.pGridSpecific.Children.Add(this.pSwitchAzz, 1, 2);
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Percents, true));
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percents, true));
            this.pGridSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 436);
            this.pGridSpecific.Name = "pGridSpecific";
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percents, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percents, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percents, true));
            this.pGridSpecific.TabIndex = 1;
            // 
            // pLblNSomme
            // 
            this.pLblNSomme.AutoSize = false;
            resources.ApplyResources(this.pLblNSomme, "pLblNSomme");
            this.pLblNSomme.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 145);
            this.pLblNSomme.Name = "pLblNSomme";
            this.pLblNSomme.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblNSomme.TabIndex = 4;
            this.pLblNSomme.TextAlignment = ((Resco.Drawing.Alignment)(((Resco.Drawing.Alignment.XRight | Resco.Drawing.Alignment.YCenter) 
            | Resco.Drawing.Alignment.YCenterText)));
            this.pLblNSomme.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtTLet
            // 
            this.pTxtTLet.BackColor = System.Drawing.Color.Transparent;
            this.pTxtTLet.BorderColor = System.Drawing.Color.Black;
            this.pTxtTLet.Buttons.Add(this.uiTextBoxButton12);
            this.pTxtTLet.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NSOMME", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtTLet.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtTLet.DefaultText = "10";
            resources.ApplyResources(this.pTxtTLet, "pTxtTLet");
            this.pTxtTLet.ForeColor = System.Drawing.Color.Black;
            this.pTxtTLet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 135);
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
            this.uiTextBoxButton12.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton12.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.BorderThickness = 0;
            this.uiTextBoxButton12.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton12.Name = "uiTextBoxButton12";
            this.uiTextBoxButton12.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton12.StateIcon = Resco.UIElements.StateIcon.Error;
            this.uiTextBoxButton12.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnKeyboardInput;
            // 
            // pLblSovSom
            // 
            this.pLblSovSom.AutoSize = false;
            resources.ApplyResources(this.pLblSovSom, "pLblSovSom");
            this.pLblSovSom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 145);
            this.pLblSovSom.Name = "pLblSovSom";
            this.pLblSovSom.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSovSom.TabIndex = 4;
            this.pLblSovSom.TextAlignment = ((Resco.Drawing.Alignment)(((Resco.Drawing.Alignment.XRight | Resco.Drawing.Alignment.YCenter) 
            | Resco.Drawing.Alignment.YCenterText)));
            this.pLblSovSom.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchSovSom
            // 
            this.pSwitchSovSom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pSwitchSovSom.Name = "pSwitchSovSom";
            this.pSwitchSovSom.TabIndex = 6;
            // 
            // pLblAzzBilSom
            // 
            this.pLblAzzBilSom.AutoSize = false;
            resources.ApplyResources(this.pLblAzzBilSom, "pLblAzzBilSom");
            this.pLblAzzBilSom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 145);
            this.pLblAzzBilSom.Name = "pLblAzzBilSom";
            this.pLblAzzBilSom.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblAzzBilSom.TabIndex = 4;
            this.pLblAzzBilSom.TextAlignment = ((Resco.Drawing.Alignment)(((Resco.Drawing.Alignment.XRight | Resco.Drawing.Alignment.YCenter) 
            | Resco.Drawing.Alignment.YCenterText)));
            this.pLblAzzBilSom.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchAzz
            // 
            this.pSwitchAzz.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pSwitchAzz.Name = "pSwitchAzz";
            this.pSwitchAzz.TabIndex = 7;
            // 
            // SpecificCfgPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }

        #endregion
    }
}
