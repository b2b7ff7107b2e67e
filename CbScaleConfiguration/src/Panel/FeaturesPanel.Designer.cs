using Resco.UIElements;

namespace CbScaleConfiguration.Panel
{
    internal class FeaturesPanel : Resco.UIElements.UIUserPanel
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public void InitKeyboard(AdvUIControls.AdvKeyboard pKey)
        {
            pTxtCapacity.SetVirtualKeyboard(pKey);
            pTxtMin.SetVirtualKeyboard(pKey);
        }

        public FeaturesPanel()
        {
            this.InitializeComponent();

            // Fonts combobox
            pComboDD.ListView.Font = new System.Drawing.Font("Tahoma", 18F);
            pComboDD.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F);
            pComboUM.ListView.Font = new System.Drawing.Font("Tahoma", 18F);
            pComboUM.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F);

            pComboDD.StringData = new string[] { "0.001", "0.002", "0.005", "0.010", "0.020", "0.050", "0.01", "0.02", "0.05", "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "50", "100", "200" };
            pComboUM.DataSource = new string[] { "kg", " g", " t", "lb", "oz", "tn" };
            pCheckLegal.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "PARAM_LEGALE_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
        }

        public void Init()
        {
            bool bLocked = EVDELIX.EVDELIX.IsLegalInstrument;

            pComboDD.Enabled = !bLocked;
            pComboUM.Enabled = !bLocked;
            pTxtCapacity.Enabled = !bLocked;
            pTxtMin.Enabled = !bLocked;
        }


        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeaturesPanel));
            this.pGridFeautures = new Resco.UIElements.UIGridPanel();
            this.pLblDD = new Resco.UIElements.UILabel();
            this.pComboDD = new global::AdvUIControls.AdvUIComboBox();
            this.pLblUm = new Resco.UIElements.UILabel();
            this.pComboUM = new Resco.UIElements.UIComboBox();
            this.pLblMinWeight = new Resco.UIElements.UILabel();
            this.pTxtMin = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.pLblCapacity = new Resco.UIElements.UILabel();
            this.pTxtCapacity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pLblLegal = new Resco.UIElements.UILabel();
            this.pCheckLegal = new global::AdvUIControls.AdvUICheckBox();
            this.pLblLaw = new Resco.UIElements.UILabel();
            this.pLblLawValue = new Resco.UIElements.UILabel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pGridFeautures
            // 
            this.pGridFeautures.Children.Add(this.pLblDD, 0, 2);
            this.pGridFeautures.Children.Add(this.pComboDD, 1, 2);
            this.pGridFeautures.Children.Add(this.pLblUm, 0, 3);
            this.pGridFeautures.Children.Add(this.pComboUM, 1, 3);
            this.pGridFeautures.Children.Add(this.pLblMinWeight, 0, 0);
            this.pGridFeautures.Children.Add(this.pTxtMin, 1, 0);
            this.pGridFeautures.Children.Add(this.pLblCapacity, 0, 1);
            this.pGridFeautures.Children.Add(this.pTxtCapacity, 1, 1);
            this.pGridFeautures.Children.Add(this.pLblLegal, 0, 4);
            this.pGridFeautures.Children.Add(this.pCheckLegal, 1, 4);
            this.pGridFeautures.Children.Add(this.pLblLaw, 0, 5);
            this.pGridFeautures.Children.Add(this.pLblLawValue, 1, 5);
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Font = null;
            this.pGridFeautures.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 35, 0, 0, 640, 445);
            this.pGridFeautures.Name = "pGridFeautures";
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            // 
            // pLblDD
            // 
            this.pLblDD.AutoSize = false;
            resources.ApplyResources(this.pLblDD, "pLblDD");
            this.pLblDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 74);
            this.pLblDD.Name = "pLblDD";
            this.pLblDD.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblDD.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblDD.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboDD
            // 
            this.pComboDD.BackColor = System.Drawing.Color.Transparent;
            this.pComboDD.BorderColor = System.Drawing.Color.Black;
            this.pComboDD.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_DD", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboDD.DisabledBackground.BackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Gainsboro);
            this.pComboDD.DisabledBackground.BorderThickness = new Resco.UIElements.Thickness(0);
            this.pComboDD.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboDD.DisabledText.ForeColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Black);
            resources.ApplyResources(pComboDD, "pComboDD");
            this.pComboDD.IsFocusable = false;
            this.pComboDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 64);
            this.pComboDD.Name = "pComboDD";
            this.pComboDD.RoundedCornerRadius = 10;
            this.pComboDD.TabIndex = 1;
            // 
            // pLblUm
            // 
            this.pLblUm.AutoSize = false;
            resources.ApplyResources(this.pLblUm, "pLblUm");
            this.pLblUm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 74);
            this.pLblUm.Name = "pLblUm";
            this.pLblUm.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblUm.TabIndex = 2;            
            this.pLblUm.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblUm.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboUM
            // 
            this.pComboUM.BackColor = System.Drawing.Color.Transparent;
            this.pComboUM.BorderColor = System.Drawing.Color.Black;
            this.pComboUM.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_UNITM", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboUM.DisabledBackground.BackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Gainsboro);
            this.pComboUM.DisabledBackground.BorderThickness = new Resco.UIElements.Thickness(0);
            this.pComboUM.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboUM.DisabledText.ForeColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Black);
            resources.ApplyResources(this.pComboUM, "pComboUM");
            this.pComboUM.ForeColor = System.Drawing.Color.Black;
            this.pComboUM.IsFocusable = false;
            this.pComboUM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 64);
            this.pComboUM.Name = "pComboUM";
            this.pComboUM.RoundedCornerRadius = 10;
            this.pComboUM.TabIndex = 3;
            //
            // pLblMinWeight
            //
            this.pLblMinWeight.AutoSize = false;
            resources.ApplyResources(this.pLblMinWeight, "pLblMinWeight");
            this.pLblMinWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 74);
            this.pLblMinWeight.Name = "pLblMinWeight";
            this.pLblMinWeight.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblMinWeight.TabIndex = 4;
            this.pLblMinWeight.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblMinWeight.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtMin
            // 
            this.pTxtMin.BackColor = System.Drawing.Color.Transparent;
            this.pTxtMin.BorderColor = System.Drawing.Color.Black;
            this.pTxtMin.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtMin.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_PESMIN", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtMin.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtMin.DefaultText = "20";
            this.pTxtMin.DefaultTextColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Black);
            this.pTxtMin.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
            this.pTxtMin.DisabledBackground.BackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Gainsboro);
            this.pTxtMin.DisabledBackground.BorderThickness = new Resco.UIElements.Thickness(0);
            this.pTxtMin.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtMin.DisabledText.ForeColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Black);
            resources.ApplyResources(this.pTxtMin, "pTxtMin");
            this.pTxtMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtMin.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 64);
            this.pTxtMin.MaxLength = 10;
            this.pTxtMin.MaxValue = 32767;
            this.pTxtMin.MinValue = 0;
            this.pTxtMin.Name = "pTxtMin";
            this.pTxtMin.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMin.RoundedCornerRadius = 10;
            this.pTxtMin.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtMin.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtMin.TabIndex = 5;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.EditText;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = new Resco.UIElements.Thickness(0);
            this.uiTextBoxButton4.Font = null;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Transparent);
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Keyboard;
            resources.ApplyResources(this.uiTextBoxButton4, "uiTextBoxButton4");
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Always;            
            //
            // pLblCapacity
            //
            this.pLblCapacity.AutoSize = false;
            resources.ApplyResources(this.pLblCapacity, "pLblCapacity");
            this.pLblCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 74);
            this.pLblCapacity.Name = "pLblCapacity";
            this.pLblCapacity.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCapacity.TabIndex = 8;
            this.pLblCapacity.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblCapacity.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtCapacity
            // 
            this.pTxtCapacity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.BorderColor = System.Drawing.Color.Black;
            this.pTxtCapacity.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtCapacity.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtCapacity.DataType = global::AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtCapacity.DefaultText = "20000";
            this.pTxtCapacity.DisabledBackground.BackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Gainsboro);
            this.pTxtCapacity.DisabledBackground.BorderThickness = new Resco.UIElements.Thickness(0);
            this.pTxtCapacity.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtCapacity.DisabledText.ForeColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Black);
            resources.ApplyResources(this.pTxtCapacity, "pTxtCapacity");
            this.pTxtCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 64);
            this.pTxtCapacity.MaxLength = 20;
            this.pTxtCapacity.MinValue = 0;
            this.pTxtCapacity.Name = "pTxtCapacity";
            this.pTxtCapacity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCapacity.RoundedCornerRadius = 10;
            this.pTxtCapacity.SelectedBackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Transparent);
            this.pTxtCapacity.SelectedForeColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Black);
            this.pTxtCapacity.TabIndex = 9;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.EditText;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = new Resco.UIElements.Thickness(0);
            this.uiTextBoxButton2.Font = null;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Transparent);
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Keyboard;
            resources.ApplyResources(this.uiTextBoxButton2, "uiTextBoxButton2");
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Always;
            //
            // pLblLegal
            //
            this.pLblLegal.AutoSize = false;
            resources.ApplyResources(this.pLblLegal, "pLblLegal");
            this.pLblLegal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 74);
            this.pLblLegal.Name = "pLblLegal";
            this.pLblLegal.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblLegal.TabIndex = 2;
            this.pLblLegal.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblLegal.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pCheckLegal
            // 
            this.pCheckLegal.AutoSize = false;
            this.pCheckLegal.CheckedBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("pCheckLegal.CheckedBoxImage")));
            this.pCheckLegal.DisabledCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("pCheckLegal.DisabledCheckBoxImage")));
            this.pCheckLegal.Enabled = false;
            this.pCheckLegal.Font = null;
            this.pCheckLegal.ForeColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.pCheckLegal.ImageTransparentColor = System.Drawing.Color.Black;
            this.pCheckLegal.IsFocusable = false;
            this.pCheckLegal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 304, 74);
            this.pCheckLegal.Name = "pCheckLegal";
            this.pCheckLegal.TabIndex = 10;
            resources.ApplyResources(pCheckLegal, "pCheckLegal");
            this.pCheckLegal.UncheckedBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("pCheckLegal.UncheckedBoxImage")));
            //
            // pLblLaw
            //
            this.pLblLaw.AutoSize = false;
            resources.ApplyResources(this.pLblLaw, "pLblLaw");
            this.pLblLaw.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 74);
            this.pLblLaw.Name = "pLblLaw";
            this.pLblLaw.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblLaw.TabIndex = 2;
            this.pLblLaw.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblLaw.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            //
            // pLblLawValue
            //
            this.pLblLawValue.AutoSize = false;
            this.pLblLawValue.BackgroundImageProperties = new Resco.UIElements.ImageBrushProperties(System.Drawing.Color.Gainsboro);
            this.pLblLawValue.BorderColor = System.Drawing.Color.Black;
            this.pLblLawValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_LEGALE2", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pLblLawValue.DisabledBackground.BackColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Gainsboro);
            this.pLblLawValue.DisabledBackground.BorderThickness = new Resco.UIElements.Thickness(0);
            this.pLblLawValue.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblLawValue.DisabledText.ForeColor = new Resco.Drawing.AlternatingColor(System.Drawing.Color.Black);
            resources.ApplyResources(this.pLblLawValue, "pLblLawValue");
            this.pLblLawValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 64);
            this.pLblLawValue.Name = "pLblLawValue";
            this.pLblLawValue.Padding = new Resco.UIElements.Thickness(10, 0, 10, 0);
            this.pLblLawValue.RoundedCornerRadius = 10;
            this.pLblLawValue.TabIndex = 2;
            this.pLblLawValue.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblLawValue.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            //
            // pLblTitle
            //
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // FeaturesPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pGridFeautures);
            this.Children.Add(this.pLblTitle);
            this.Font = null;
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        #endregion

        public Resco.UIElements.UILabel pLblTitle;
        private Resco.UIElements.UIGridPanel pGridFeautures;
        private Resco.UIElements.UILabel pLblDD;
        private global::AdvUIControls.AdvUIComboBox pComboDD;
        private Resco.UIElements.UILabel pLblUm;
        private Resco.UIElements.UIComboBox pComboUM;
        private Resco.UIElements.UILabel pLblMinWeight;
        private AdvUIControls.AdvUITextBox pTxtMin;
        private UITextBoxButton uiTextBoxButton4;
        private Resco.UIElements.UILabel pLblCapacity;
        private AdvUIControls.AdvUITextBox pTxtCapacity;
        private UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UILabel pLblLegal;
        private global::AdvUIControls.AdvUICheckBox pCheckLegal;
        private Resco.UIElements.UILabel pLblLaw;
        private Resco.UIElements.UILabel pLblLawValue;
    }
}
