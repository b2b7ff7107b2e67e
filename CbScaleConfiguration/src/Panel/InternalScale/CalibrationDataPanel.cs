// CalibrationDataPanel
//-----------------------------------------------------------------------------------
using System;
using Resco.UIElements;
using System.Windows.Forms;
using AdvUIControls;

using TelriVan;

namespace CbScaleConfiguration.Panel.InternalScale
{
    //-----------------------------------------------------------------------------------
    /// <summary>
    /// Calibration data panel
    /// </summary>
    internal class CalibrationDataPanel : UIUserPanel
    {
        /// <summary>
        /// Container for designer-created components. Dispose releases it only when disposing is
        /// true; it may be null if no component used it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outer frame: row 0 is the title, filling 10%, and row 1 is uiGridPanel2. Only
        /// uiGridPanel2 gets the Scale DataContext in Init, so the title is not bound.
        /// </summary>
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        /// <summary>
        /// Public, unlike the other controls, so code outside the panel can reach it. Its text
        /// comes from the resource file through ApplyResources in InitializeComponent.
        /// </summary>
        public Resco.UIElements.UILabel pLblTitle;
        /// <summary>
        /// Six rows by three columns of equal weight. Column 0 holds the labels and column 1 the P_
        /// values, with C_ values in column 2. Row 0 has no P_ field, so cell (1,0) stays empty.
        /// </summary>
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        /// <summary>
        /// Labels row 0, the zero pair. Only the C_ box pTxtC_ZERO (column 2, default "0") sits in
        /// this row.
        /// </summary>
        private Resco.UIElements.UILabel pLblC_ZERO;
        /// <summary>
        /// Numeric box limited to 20 characters. It is bound with OnPropertyChanged, so each edit
        /// is written to the bound Scale property as it happens, not on leaving the field.
        /// </summary>
        private AdvUIControls.AdvUITextBox pTxtC_ZERO;
        /// <summary>
        /// Clear button attached to pTxtC_ZERO. Like every uiTextBoxButton here, it is shown only
        /// while its box has focus.
        /// </summary>
        private Resco.UIElements.UITextBoxButton uiTextBoxButton7;
        /// <summary>
        /// Labels row 1 despite its P_ name. That row holds pTxtP_FS in column 1 (default 20000)
        /// and pTxtC_FS in column 2 (default 350000).
        /// </summary>
        private Resco.UIElements.UILabel pLblP_FS;
        private AdvUIControls.AdvUITextBox pTxtC_FS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton8;
        private AdvUIControls.AdvUITextBox pTxtP_FS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton14;
        /// <summary>
        /// Labels row 2, the INTC pair of pTxtP_INTC and pTxtC_INTC.
        /// </summary>
        private Resco.UIElements.UILabel uiLabel1;
        private AdvUIControls.AdvUITextBox pTxtP_INTC;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton15;
        private AdvUIControls.AdvUITextBox pTxtC_INTC;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton16;
        /// <summary>
        /// Labels row 3, the INT2C pair, although its name carries only the C_ side.
        /// </summary>
        private Resco.UIElements.UILabel pLblC_INT2C;
        private AdvUIControls.AdvUITextBox pTxtP_INT2C;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton17;
        private AdvUIControls.AdvUITextBox pTxtC_INT2C;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton18;
        /// <summary>
        /// Labels row 4, the INT2S pair.
        /// </summary>
        private Resco.UIElements.UILabel pLblC_INT2S;
        /// <summary>
        /// The INT2S and INTS boxes in rows 4 and 5 set KeyboardPosition to TOP. The other seven
        /// boxes keep the control's default position.
        /// </summary>
        private AdvUIControls.AdvUITextBox pTxtP_INT2S;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton21;
        private AdvUIControls.AdvUITextBox pTxtC_INT2S;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton22;
        /// <summary>
        /// Labels row 5, the INTS pair.
        /// </summary>
        private Resco.UIElements.UILabel uiLabel2;
        private AdvUIControls.AdvUITextBox pTxtP_INTS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton19;
        private AdvUIControls.AdvUITextBox pTxtC_INTS;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton20;

        //-----------------------------------------------------------------------------------
        public CalibrationDataPanel()
        {
            // The bindings are created here against PARAM_* names but have no source until Init
            // sets DataContext. Each field shows its DefaultText until then.
            InitializeComponent();
        }

        //-----------------------------------------------------------------------------------
        // Init(Scale _scale)
        //-----------------------------------------------------------------------------------
        internal void Init(Scale _scale)
        {
            // Bind ConfigForm uiGridPanel2 to data context - the Scale
            uiGridPanel2.DataContext = _scale;

            // Make Table EVDELIX read-only
            bool enabled = !EVDELIX.EVDELIX.IsLegalInstrument;
            // Legal-for-trade instruments get every calibration field disabled. The check runs
            // only here in Init, so a change to IsLegalInstrument after Init is not reflected
            // until Init is called again.
            pTxtC_FS.Enabled = enabled;
            pTxtC_INT2C.Enabled = enabled;
            pTxtC_INT2S.Enabled = enabled;
            pTxtC_INTC.Enabled = enabled;
            pTxtC_INTS.Enabled = enabled;
            pTxtC_ZERO.Enabled = enabled;
            pTxtP_FS.Enabled = enabled;
            pTxtP_INT2C.Enabled = enabled;
            pTxtP_INT2S.Enabled = enabled;
            pTxtP_INTC.Enabled = enabled;
            // All eleven value boxes of the grid are listed here. A box added to the grid but not
            // to this list would stay editable on a legal instrument.
            pTxtP_INTS.Enabled = enabled;
        }

        //-----------------------------------------------------------------------------------
        // Clean up any resources being used.
        //-----------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, where disposing is true.
            // The null check covers a panel whose designer code never filled the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether disposing is true or false, and after the panel's own components, so
            // the base panel always gets its cleanup call.
            base.Dispose(disposing);
        }

        //-----------------------------------------------------------------------------------
        // InitializeComponent
        //-----------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationDataPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.pLblC_ZERO = new Resco.UIElements.UILabel();
            this.pTxtC_ZERO = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton7 = new Resco.UIElements.UITextBoxButton();
            this.pLblP_FS = new Resco.UIElements.UILabel();
            this.pTxtC_FS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton8 = new Resco.UIElements.UITextBoxButton();
            this.pTxtP_FS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton14 = new Resco.UIElements.UITextBoxButton();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.pTxtP_INTC = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton15 = new Resco.UIElements.UITextBoxButton();
            this.pTxtC_INTC = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton16 = new Resco.UIElements.UITextBoxButton();
            this.pLblC_INT2C = new Resco.UIElements.UILabel();
            this.pTxtP_INT2C = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton17 = new Resco.UIElements.UITextBoxButton();
            this.pTxtC_INT2C = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton18 = new Resco.UIElements.UITextBoxButton();
            this.pLblC_INT2S = new Resco.UIElements.UILabel();
            this.pTxtP_INT2S = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton21 = new Resco.UIElements.UITextBoxButton();
            this.pTxtC_INT2S = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton22 = new Resco.UIElements.UITextBoxButton();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.pTxtP_INTS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton19 = new Resco.UIElements.UITextBoxButton();
            this.pTxtC_INTS = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton20 = new Resco.UIElements.UITextBoxButton();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel1.Font = null;
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 630, 470);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 612, 32);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.pLblC_ZERO, 0, 0);
            this.uiGridPanel2.Children.Add(this.pTxtC_ZERO, 2, 0);
            this.uiGridPanel2.Children.Add(this.pLblP_FS, 0, 1);
            this.uiGridPanel2.Children.Add(this.pTxtC_FS, 2, 1);
            this.uiGridPanel2.Children.Add(this.pTxtP_FS, 1, 1);
            this.uiGridPanel2.Children.Add(this.uiLabel1, 0, 2);
            this.uiGridPanel2.Children.Add(this.pTxtP_INTC, 1, 2);
            this.uiGridPanel2.Children.Add(this.pTxtC_INTC, 2, 2);
            this.uiGridPanel2.Children.Add(this.pLblC_INT2C, 0, 3);
            this.uiGridPanel2.Children.Add(this.pTxtP_INT2C, 1, 3);
            this.uiGridPanel2.Children.Add(this.pTxtC_INT2C, 2, 3);
            this.uiGridPanel2.Children.Add(this.pLblC_INT2S, 0, 4);
            this.uiGridPanel2.Children.Add(this.pTxtP_INT2S, 1, 4);
            this.uiGridPanel2.Children.Add(this.pTxtC_INT2S, 2, 4);
            this.uiGridPanel2.Children.Add(this.uiLabel2, 0, 5);
            this.uiGridPanel2.Children.Add(this.pTxtP_INTS, 1, 5);
            this.uiGridPanel2.Children.Add(this.pTxtC_INTS, 2, 5);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Font = null;
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 622, 420);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentages, true));
            this.uiGridPanel2.TabIndex = 2;
            // 
            // pLblC_ZERO
            // 
            this.pLblC_ZERO.AutoSize = false;
            resources.ApplyResources(this.pLblC_ZERO, "pLblC_ZERO");
            this.pLblC_ZERO.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 207, 70);
            this.pLblC_ZERO.Name = "pLblC_ZERO";
            this.pLblC_ZERO.TabIndex = 4;
            this.pLblC_ZERO.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblC_ZERO.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_ZERO
            // 
            this.pTxtC_ZERO.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_ZERO.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_ZERO.Buttons.Add(this.uiTextBoxButton7);
            this.pTxtC_ZERO.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_ZERO", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_ZERO.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_ZERO.DefaultText = "0";
            resources.ApplyResources(this.pTxtC_ZERO, "pTxtC_ZERO");
            this.pTxtC_ZERO.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_ZERO.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtC_ZERO.MaxLength = 20;
            this.pTxtC_ZERO.Name = "pTxtC_ZERO";
            this.pTxtC_ZERO.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtC_ZERO.RoundedCornerRadius = 10;
            this.pTxtC_ZERO.TabIndex = 5;
            this.uiTextBoxButton7.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton7.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton7.BorderThickness = 0;
            this.uiTextBoxButton7.Font = null;
            this.uiTextBoxButton7.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton7.Name = "uiTextBoxButton7";
            this.uiTextBoxButton7.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton7.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton7.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton7, "uiTextBoxButton7");
            this.uiTextBoxButton7.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pLblP_FS
            // 
            this.pLblP_FS.AutoSize = false;
            resources.ApplyResources(this.pLblP_FS, "pLblP_FS");
            this.pLblP_FS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 207, 70);
            this.pLblP_FS.Name = "pLblP_FS";
            this.pLblP_FS.TabIndex = 8;
            this.pLblP_FS.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblP_FS.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtC_FS
            // 
            this.pTxtC_FS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_FS.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_FS.Buttons.Add(this.uiTextBoxButton8);
            this.pTxtC_FS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_FS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_FS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_FS.DefaultText = "350000";
            resources.ApplyResources(this.pTxtC_FS, "pTxtC_FS");
            this.pTxtC_FS.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_FS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtC_FS.MaxLength = 20;
            this.pTxtC_FS.Name = "pTxtC_FS";
            this.pTxtC_FS.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtC_FS.RoundedCornerRadius = 10;
            this.pTxtC_FS.TabIndex = 9;
            this.uiTextBoxButton8.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton8.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton8.BorderThickness = 0;
            this.uiTextBoxButton8.Font = null;
            this.uiTextBoxButton8.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton8.Name = "uiTextBoxButton8";
            this.uiTextBoxButton8.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton8.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton8.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton8, "uiTextBoxButton8");
            this.uiTextBoxButton8.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pTxtP_FS
            // 
            this.pTxtP_FS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_FS.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_FS.Buttons.Add(this.uiTextBoxButton14);
            this.pTxtP_FS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_FS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_FS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_FS.DefaultText = "20000";
            resources.ApplyResources(this.pTxtP_FS, "pTxtP_FS");
            this.pTxtP_FS.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_FS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtP_FS.MaxLength = 20;
            this.pTxtP_FS.Name = "pTxtP_FS";
            this.pTxtP_FS.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtP_FS.RoundedCornerRadius = 10;
            this.pTxtP_FS.TabIndex = 9;
            this.uiTextBoxButton14.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton14.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton14.BorderThickness = 0;
            this.uiTextBoxButton14.Font = null;
            this.uiTextBoxButton14.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton14.Name = "uiTextBoxButton14";
            this.uiTextBoxButton14.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton14.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton14.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton14, "uiTextBoxButton14");
            this.uiTextBoxButton14.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 207, 70);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 8;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabel1.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INTC
            // 
            this.pTxtP_INTC.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INTC.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INTC.Buttons.Add(this.uiTextBoxButton15);
            this.pTxtP_INTC.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INTC", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INTC.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INTC.DefaultText = "0";
            resources.ApplyResources(this.pTxtP_INTC, "pTxtP_INTC");
            this.pTxtP_INTC.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INTC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtP_INTC.MaxLength = 20;
            this.pTxtP_INTC.Name = "pTxtP_INTC";
            this.pTxtP_INTC.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtP_INTC.RoundedCornerRadius = 10;
            this.pTxtP_INTC.TabIndex = 9;
            this.uiTextBoxButton15.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton15.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton15.BorderThickness = 0;
            this.uiTextBoxButton15.Font = null;
            this.uiTextBoxButton15.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton15.Name = "uiTextBoxButton15";
            this.uiTextBoxButton15.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton15.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton15.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton15, "uiTextBoxButton15");
            this.uiTextBoxButton15.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pTxtC_INTC
            // 
            this.pTxtC_INTC.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INTC.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INTC.Buttons.Add(this.uiTextBoxButton16);
            this.pTxtC_INTC.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INTC", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INTC.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INTC.DefaultText = "0";
            resources.ApplyResources(this.pTxtC_INTC, "pTxtC_INTC");
            this.pTxtC_INTC.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INTC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtC_INTC.MaxLength = 20;
            this.pTxtC_INTC.Name = "pTxtC_INTC";
            this.pTxtC_INTC.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtC_INTC.RoundedCornerRadius = 10;
            this.pTxtC_INTC.TabIndex = 9;
            this.uiTextBoxButton16.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton16.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton16.BorderThickness = 0;
            this.uiTextBoxButton16.Font = null;
            this.uiTextBoxButton16.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton16.Name = "uiTextBoxButton16";
            this.uiTextBoxButton16.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton16.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton16.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton16, "uiTextBoxButton16");
            this.uiTextBoxButton16.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pLblC_INT2C
            // 
            this.pLblC_INT2C.AutoSize = false;
            resources.ApplyResources(this.pLblC_INT2C, "pLblC_INT2C");
            this.pLblC_INT2C.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 207, 70);
            this.pLblC_INT2C.Name = "pLblC_INT2C";
            this.pLblC_INT2C.TabIndex = 8;
            this.pLblC_INT2C.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblC_INT2C.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INT2C
            // 
            this.pTxtP_INT2C.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INT2C.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INT2C.Buttons.Add(this.uiTextBoxButton17);
            this.pTxtP_INT2C.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INT2C", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INT2C.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INT2C.DefaultText = "0";
            resources.ApplyResources(this.pTxtP_INT2C, "pTxtP_INT2C");
            this.pTxtP_INT2C.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INT2C.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtP_INT2C.MaxLength = 20;
            this.pTxtP_INT2C.Name = "pTxtP_INT2C";
            this.pTxtP_INT2C.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtP_INT2C.RoundedCornerRadius = 10;
            this.pTxtP_INT2C.TabIndex = 9;
            this.uiTextBoxButton17.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton17.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton17.BorderThickness = 0;
            this.uiTextBoxButton17.Font = null;
            this.uiTextBoxButton17.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton17.Name = "uiTextBoxButton17";
            this.uiTextBoxButton17.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton17.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton17.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton17, "uiTextBoxButton17");
            this.uiTextBoxButton17.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pTxtC_INT2C
            // 
            this.pTxtC_INT2C.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INT2C.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INT2C.Buttons.Add(this.uiTextBoxButton18);
            this.pTxtC_INT2C.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INT2C", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INT2C.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INT2C.DefaultText = "0";
            resources.ApplyResources(this.pTxtC_INT2C, "pTxtC_INT2C");
            this.pTxtC_INT2C.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INT2C.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtC_INT2C.MaxLength = 20;
            this.pTxtC_INT2C.Name = "pTxtC_INT2C";
            this.pTxtC_INT2C.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtC_INT2C.RoundedCornerRadius = 10;
            this.pTxtC_INT2C.TabIndex = 9;
            this.uiTextBoxButton18.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton18.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton18.BorderThickness = 0;
            this.uiTextBoxButton18.Font = null;
            this.uiTextBoxButton18.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton18.Name = "uiTextBoxButton18";
            this.uiTextBoxButton18.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton18.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton18.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton18, "uiTextBoxButton18");
            this.uiTextBoxButton18.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pLblC_INT2S
            // 
            this.pLblC_INT2S.AutoSize = false;
            resources.ApplyResources(this.pLblC_INT2S, "pLblC_INT2S");
            this.pLblC_INT2S.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 207, 70);
            this.pLblC_INT2S.Name = "pLblC_INT2S";
            this.pLblC_INT2S.TabIndex = 8;
            this.pLblC_INT2S.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblC_INT2S.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INT2S
            // 
            this.pTxtP_INT2S.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INT2S.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INT2S.Buttons.Add(this.uiTextBoxButton21);
            this.pTxtP_INT2S.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INT2S", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INT2S.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INT2S.DefaultText = "0";
            resources.ApplyResources(this.pTxtP_INT2S, "pTxtP_INT2S");
            this.pTxtP_INT2S.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INT2S.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.pTxtP_INT2S.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtP_INT2S.MaxLength = 20;
            this.pTxtP_INT2S.Name = "pTxtP_INT2S";
            this.pTxtP_INT2S.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtP_INT2S.RoundedCornerRadius = 10;
            this.pTxtP_INT2S.TabIndex = 9;
            this.uiTextBoxButton21.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton21.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton21.BorderThickness = 0;
            this.uiTextBoxButton21.Font = null;
            this.uiTextBoxButton21.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton21.Name = "uiTextBoxButton21";
            this.uiTextBoxButton21.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton21.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton21.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton21, "uiTextBoxButton21");
            this.uiTextBoxButton21.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pTxtC_INT2S
            // 
            this.pTxtC_INT2S.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INT2S.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INT2S.Buttons.Add(this.uiTextBoxButton22);
            this.pTxtC_INT2S.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INT2S", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INT2S.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INT2S.DefaultText = "0";
            resources.ApplyResources(this.pTxtC_INT2S, "pTxtC_INT2S");
            this.pTxtC_INT2S.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INT2S.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.pTxtC_INT2S.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtC_INT2S.MaxLength = 20;
            this.pTxtC_INT2S.Name = "pTxtC_INT2S";
            this.pTxtC_INT2S.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtC_INT2S.RoundedCornerRadius = 10;
            this.pTxtC_INT2S.TabIndex = 9;
            this.uiTextBoxButton22.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton22.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton22.BorderThickness = 0;
            this.uiTextBoxButton22.Font = null;
            this.uiTextBoxButton22.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton22.Name = "uiTextBoxButton22";
            this.uiTextBoxButton22.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton22.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton22.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton22, "uiTextBoxButton22");
            this.uiTextBoxButton22.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = false;
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 207, 70);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 8;
            this.uiLabel2.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabel2.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtP_INTS
            // 
            this.pTxtP_INTS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtP_INTS.BorderColor = System.Drawing.Color.Black;
            this.pTxtP_INTS.Buttons.Add(this.uiTextBoxButton19);
            this.pTxtP_INTS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_P_INTS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtP_INTS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtP_INTS.DefaultText = "0";
            resources.ApplyResources(this.pTxtP_INTS, "pTxtP_INTS");
            this.pTxtP_INTS.ForeColor = System.Drawing.Color.Black;
            this.pTxtP_INTS.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.pTxtP_INTS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtP_INTS.MaxLength = 20;
            this.pTxtP_INTS.Name = "pTxtP_INTS";
            this.pTxtP_INTS.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtP_INTS.RoundedCornerRadius = 10;
            this.pTxtP_INTS.TabIndex = 9;
            this.uiTextBoxButton19.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton19.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton19.BorderThickness = 0;
            this.uiTextBoxButton19.Font = null;
            this.uiTextBoxButton19.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton19.Name = "uiTextBoxButton19";
            this.uiTextBoxButton19.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton19.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton19.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton19, "uiTextBoxButton19");
            this.uiTextBoxButton19.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // pTxtC_INTS
            // 
            this.pTxtC_INTS.BackColor = System.Drawing.Color.Transparent;
            this.pTxtC_INTS.BorderColor = System.Drawing.Color.Black;
            this.pTxtC_INTS.Buttons.Add(this.uiTextBoxButton20);
            this.pTxtC_INTS.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_C_INTS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtC_INTS.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtC_INTS.DefaultText = "0";
            resources.ApplyResources(this.pTxtC_INTS, "pTxtC_INTS");
            this.pTxtC_INTS.ForeColor = System.Drawing.Color.Black;
            this.pTxtC_INTS.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.pTxtC_INTS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 205, 68);
            this.pTxtC_INTS.MaxLength = 20;
            this.pTxtC_INTS.Name = "pTxtC_INTS";
            this.pTxtC_INTS.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtC_INTS.RoundedCornerRadius = 10;
            this.pTxtC_INTS.TabIndex = 9;
            this.uiTextBoxButton20.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton20.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton20.BorderThickness = 0;
            this.uiTextBoxButton20.Font = null;
            this.uiTextBoxButton20.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton20.Name = "uiTextBoxButton20";
            this.uiTextBoxButton20.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton20.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton20.StateIcon = Resco.UIElements.StateIcon.Clear;
            resources.ApplyResources(this.uiTextBoxButton20, "uiTextBoxButton20");
            this.uiTextBoxButton20.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // CalibrationDataPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Font = null;
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        //-----------------------------------------------------------------------------------
        // Set the Keyboards
        //-----------------------------------------------------------------------------------
        public void InitKeyboard(AdvKeyboard pKey)
        {
            // Every field must get the keyboard, including the disabled ones, so that all fields
            // are ready for input after a later Init enables them. Leaving a field out here leaves
            // it with no on-screen keyboard to type with.
            this.pTxtC_FS.SetVirtualKeyboard(pKey);
            // The same eleven boxes that Init enables or disables. Each one receives the same pKey
            // object, so all fields share one keyboard instance.
            this.pTxtC_INT2C.SetVirtualKeyboard(pKey);
            this.pTxtC_INT2S.SetVirtualKeyboard(pKey);
            this.pTxtC_INTC.SetVirtualKeyboard(pKey);
            this.pTxtC_INTS.SetVirtualKeyboard(pKey);
            this.pTxtC_ZERO.SetVirtualKeyboard(pKey);
            this.pTxtP_FS.SetVirtualKeyboard(pKey);
            this.pTxtP_INT2C.SetVirtualKeyboard(pKey);
            this.pTxtP_INT2S.SetVirtualKeyboard(pKey);
            this.pTxtP_INTC.SetVirtualKeyboard(pKey);
            this.pTxtP_INTS.SetVirtualKeyboard(pKey);
        }
    } // class CalibrationDataPanel : Resco.UIElements.UIUserPanel
} // namespace CbScaleConfiguration.Panel.InternalScale
