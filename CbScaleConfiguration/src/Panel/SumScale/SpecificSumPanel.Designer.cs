namespace CbScaleConfiguration.Panel.SumScale
{
    partial class SpecificSumPanel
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

        #region Resco UIControlles
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecificSumPanel));
            this.pGridSpecific = new Resco.UIElements.UIGridPanel();
            this.pLblNSomme = new Resco.UIElements.UILabel();
            this.pTxtTLet = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton12 = new Resco.UIElements.UITextBoxButton();
            this.pLblGESTPS = new Resco.UIElements.UILabel();
            this.pLblGESTTARA = new Resco.UIElements.UILabel();
            this.pSwitchTBLOC = new Resco.UIElements.UISwitchButton();
            this.pComboGESTPS = new Resco.UIElements.UIComboBox();
            this.pComboGESTTARA = new Resco.UIElements.UIComboBox();
            this.pLblTBLOC = new Resco.UIElements.UILabel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pGridSpecific
            // 
            this.pGridSpecific.Children.Add(this.pLblNSomme, 0, 0);
            this.pGridSpecific.Children.Add(this.pTxtTLet, 1, 0);
            this.pGridSpecific.Children.Add(this.pLblGESTPS, 0, 1);
            this.pGridSpecific.Children.Add(this.pLblGESTTARA, 0, 2);
            this.pGridSpecific.Children.Add(this.pSwitchTBLOC, 1, 3);
            this.pGridSpecific.Children.Add(this.pComboGESTPS, 1, 1);
            this.pGridSpecific.Children.Add(this.pComboGESTTARA, 1, 2);
            this.pGridSpecific.Children.Add(this.pLblTBLOC, 0, 3);
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(31), Resco.UIElements.Unit.Parent(0), Resco.UIElements.Unit.Parent(0), Resco.UIElements.Unit.Pixel(640), Resco.UIElements.Unit.Pixel(449));
            this.pGridSpecific.Name = "pGridSpecific";
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            // 
            // pLblNSomme
            // 
            this.pLblNSomme.AutoSize = false;
            resources.ApplyResources(this.pLblNSomme, "pLblNSomme");
            this.pLblNSomme.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(335), Resco.UIElements.Unit.Pixel(112));
            this.pLblNSomme.Name = "pLblNSomme";
            this.pLblNSomme.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblNSomme.TabIndex = 4;
            this.pLblNSomme.TextAlignment = Resco.Drawing.Alignment.Right;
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
            this.pTxtTLet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(294), Resco.UIElements.Unit.Pixel(102));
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
            this.uiTextBoxButton12.StateIcon = Resco.UIElements.StateIcon.RedCross;
            this.uiTextBoxButton12.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pLblGESTPS
            // 
            this.pLblGESTPS.AutoSize = false;
            resources.ApplyResources(this.pLblGESTPS, "pLblGESTPS");
            this.pLblGESTPS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(335), Resco.UIElements.Unit.Pixel(112));
            this.pLblGESTPS.Name = "pLblGESTPS";
            this.pLblGESTPS.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblGESTPS.TabIndex = 4;
            this.pLblGESTPS.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblGESTPS.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblGESTTARA
            // 
            this.pLblGESTTARA.AutoSize = false;
            resources.ApplyResources(this.pLblGESTTARA, "pLblGESTTARA");
            this.pLblGESTTARA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(335), Resco.UIElements.Unit.Pixel(112));
            this.pLblGESTTARA.Name = "pLblGESTTARA";
            this.pLblGESTTARA.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblGESTTARA.TabIndex = 4;
            this.pLblGESTTARA.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblGESTTARA.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchTBLOC
            // 
            this.pSwitchTBLOC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(75), Resco.UIElements.Unit.Pixel(24));
            this.pSwitchTBLOC.Name = "pSwitchTBLOC";
            this.pSwitchTBLOC.TabIndex = 7;
            // 
            // pComboGESTPS
            // 
            this.pComboGESTPS.BackColor = System.Drawing.Color.Transparent;
            this.pComboGESTPS.BorderColor = System.Drawing.Color.Black;
            this.pComboGESTPS.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_GESTPS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboGESTPS.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboGESTPS, "pComboGESTPS");
            this.pComboGESTPS.IsFocusable = false;
            this.pComboGESTPS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(294), Resco.UIElements.Unit.Pixel(102));
            this.pComboGESTPS.Name = "pComboGESTPS";
            this.pComboGESTPS.RoundedCornerRadius = 10;
            this.pComboGESTPS.TabIndex = 1;
            this.pComboGESTPS.ValueMember = "Value";
            // 
            // pComboGESTTARA
            // 
            this.pComboGESTTARA.BackColor = System.Drawing.Color.Transparent;
            this.pComboGESTTARA.BorderColor = System.Drawing.Color.Black;
            this.pComboGESTTARA.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_GESTTARA", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboGESTTARA.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboGESTTARA, "pComboGESTTARA");
            this.pComboGESTTARA.IsFocusable = false;
            this.pComboGESTTARA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(294), Resco.UIElements.Unit.Pixel(102));
            this.pComboGESTTARA.Name = "pComboGESTTARA";
            this.pComboGESTTARA.RoundedCornerRadius = 10;
            this.pComboGESTTARA.TabIndex = 1;
            this.pComboGESTTARA.ValueMember = "Value";
            // 
            // pLblTBLOC
            // 
            this.pLblTBLOC.AutoSize = false;
            resources.ApplyResources(this.pLblTBLOC, "pLblTBLOC");
            this.pLblTBLOC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(335), Resco.UIElements.Unit.Pixel(112));
            this.pLblTBLOC.Name = "pLblTBLOC";
            this.pLblTBLOC.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTBLOC.TabIndex = 4;
            this.pLblTBLOC.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblTBLOC.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(630), Resco.UIElements.Unit.Pixel(26));
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // SpecificSumPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pGridSpecific);
            this.Children.Add(this.pLblTitle);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        #endregion

        private TelriVan.Scale pScale;


        public void InitKeyboard(AdvUIControls.AdvKeyboard pKey)
        {
            this.pTxtTLet.SetVirtualKeyboard(pKey);
        }

        private Resco.UIElements.UIGridPanel pGridSpecific;
        private Resco.UIElements.UILabel pLblNSomme;
        private AdvUIControls.AdvUITextBox pTxtTLet;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton12;
        private Resco.UIElements.UILabel pLblGESTPS;
        private Resco.UIElements.UILabel pLblGESTTARA;
        private Resco.UIElements.UISwitchButton pSwitchTBLOC;
        private Resco.UIElements.UIComboBox pComboGESTPS;
        private Resco.UIElements.UIComboBox pComboGESTTARA;
        private Resco.UIElements.UILabel pLblTBLOC;

        public Resco.UIElements.UILabel pLblTitle;

        public SpecificSumPanel()
        {
            InitializeComponent();

            pComboGESTPS.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            pComboGESTPS.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            pComboGESTPS.DataSource = new CbScaleConfiguration.Resource.ComboResource[] {
                new CbScaleConfiguration.Resource.ComboResource("BILANCE", CbScaleConfiguration.Resource.Resource.BILANCE),
                new CbScaleConfiguration.Resource.ComboResource("INTERNA", CbScaleConfiguration.Resource.Resource.INTERNA)
            };

            pComboGESTTARA.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            pComboGESTTARA.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            pComboGESTTARA.DataSource = new CbScaleConfiguration.Resource.ComboResource[] {
                new CbScaleConfiguration.Resource.ComboResource("BILANCE", CbScaleConfiguration.Resource.Resource.BILANCE),
                new CbScaleConfiguration.Resource.ComboResource("INTERNA", CbScaleConfiguration.Resource.Resource.INTERNA)
            };

            this.pSwitchTBLOC.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "PARAM_TBLOC_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
        }

        public void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            this.DataContext = pScale;

            if (pScale.PARAM_GESTTARA == "INTERNA")
            {
                pLblTBLOC.Visible = true;
                pSwitchTBLOC.Visible = true;

            }
            else
            {
                pLblTBLOC.Visible = true;
                pSwitchTBLOC.Visible = true;
            }
        }

    }
}
