using CbScaleConfiguration.Resource;
using EVDELIX;
using Resco.CommonControls;
using System;
using System.Collections.Generic;

namespace CbScaleConfiguration.Panel
{
    internal class StabilityPanel : Resco.UIElements.UIUserPanel
    {
        private global::TelriVan.Scale pScale;
        private bool isFiltFIR;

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

        #region Designer variable declarations

        private Resco.UIElements.UIGridPanel pGridStability;
        private Resco.UIElements.UILabel pLblDDStab;
        private Resco.UIElements.UIComboBox pComboDDStab;
        private Resco.UIElements.UILabel pLblNCSTAB;
        private Resco.UIElements.UIComboBox pComboNCSTAB;
        private Resco.UIElements.UILabel pLblFiltrd;
        private Resco.UIElements.UILabel pLblF_HIMON;
        private Resco.UIElements.UIGridPanel uiGridPanel7;
        private Resco.UIElements.UISwitchButton pSwitchF_HIMON;
        private Resco.UIElements.UILabel pLblFilt_som;
        private AdvUIControls.AdvUITextBox pTxtFilt_Som;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UILabel pLblFilt_Mon;
        private AdvUIControls.AdvUITextBox pTxtFilt_Mon;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UILabel pLblFilter_FIR;
        private Resco.UIElements.UIComboBox pComboFilt_FIR;
        public Resco.UIElements.UILabel pLblTitle;
        private Resco.UIElements.UIComboBox pComboFiltrd;
        #endregion
        #region Windows Form Designer generated code

        public void InitKeyboard(AdvUIControls.AdvKeyboard pKey)
        {
            pTxtFilt_Mon.SetVirtualKeyboard(pKey);
            pTxtFilt_Som.SetVirtualKeyboard(pKey);
        }

        public StabilityPanel()
        {
            InitializeComponent();
            this.pComboDDStab.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboDDStab.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboFiltrd.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboFiltrd.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboNCSTAB.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboNCSTAB.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboFilt_FIR.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboFilt_FIR.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            pComboNCSTAB.DataSource = new ComboResource[]
                                                    {
                                                        new ComboResource("5", Resource.Resource.val_NCSTAB_VeryQuick),
                                                        new ComboResource("10", Resource.Resource.val_NCSTAB_Quick),
                                                        new ComboResource("20", Resource.Resource.val_NCSTAB_Slow),
                                                        new ComboResource("40", Resource.Resource.val_NCSTAB_VerySlow),
                                                    };
        }


        public void Init(global::TelriVan.Scale scale)
        {
            pScale = scale;
            this.DataContext = scale;
            Boolean InstrumentIsLegal = EVDELIX.EVDELIX.IsLegalInstrument;

            List<string> strList;
            strList = new List<string>();
            strList.Add("0");
            strList.Add("1");
            strList.Add("2");
            strList.Add("4");
            if (EVDELIX.EVDELIX.IsLawNTEP) strList.Add("3");
            strList.Sort();
            pComboDDStab.StringData = strList.ToArray();
            isFiltFIR = !string.IsNullOrEmpty(pScale.GetSingleParameter(global::TelriVan.ScaleParameter.PARAM_FILT_FIR));
            if (pScale.IsDigital)
            {     
                pLblF_HIMON.Visible = isFiltFIR;
                pLblFilter_FIR.Visible = isFiltFIR;
                pComboFilt_FIR.Visible = isFiltFIR;
                pSwitchF_HIMON.Visible = isFiltFIR;
                pComboFiltrd.DataSource = new ComboResource[]
                                                    {
                                                        new ComboResource("NO"),
                                                        new ComboResource("4"),
                                                        new ComboResource("8"),
                                                        new ComboResource("16"),
                                                        new ComboResource("32"),
                                                        new ComboResource("64"),
                                                        new ComboResource("128"),
                                                        new ComboResource("ADVANCED", Resource.Resource.val_FIRAdvanced),
                                                    };
                 pComboFilt_FIR.DataSource = new ComboResource[]
                                                    {
                                                        new ComboResource("NO","No"),
                                                        new ComboResource("5Hz/60db", Resource.Resource.val_FIR_low),
                                                        new ComboResource("2Hz/60db", Resource.Resource.val_FIR_medium),
                                                        new ComboResource("2Hz/100db", Resource.Resource.val_FIR_high),
                                                    };

            }
            else
            {
                pComboFiltrd.DataSource = new ComboResource[]
                                                    {
                                                        new ComboResource("NO"),
                                                        new ComboResource("4"),
                                                        new ComboResource("8"),
                                                        new ComboResource("16"),
                                                        new ComboResource("32"),
                                                        new ComboResource("64"),
                                                        new ComboResource("128"),
                                                        new ComboResource("FIRHISI", Resource.Resource.val_FIRHISI),
                                                        new ComboResource("FIRHINO", Resource.Resource.val_FIRHINO),
                                                        new ComboResource("FIRLOSI", Resource.Resource.val_FIRLOSI),
                                                        new ComboResource("FIRLONO", Resource.Resource.val_FIRLONO),
                                                        new ComboResource("ADVANCED", Resource.Resource.val_FIRAdvanced),
                                                    };
                if (scale.IsDILINK)
                {
                    pLblF_HIMON.Visible = false;
                    pSwitchF_HIMON.Visible = false;
                }
                pComboFilt_FIR.DataSource = new ComboResource[]
                                                    {
                                                        new ComboResource("NO"),
                                                        new ComboResource("5Hz/60db"),
                                                        new ComboResource("2Hz/60db"),
                                                        new ComboResource("2Hz/100db"),
                                                    };            
            }
            if (isFiltFIR)
            {
                pSwitchF_HIMON.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "PARAM_F_HIMON_BOOL",
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
                pComboFilt_FIR.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_FILT_FIR",
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            }
            pComboFiltrd.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_FILTRD",
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            
            pComboDDStab.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_DDSTAB",
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            pSwitchF_HIMON.Enabled = pComboFilt_FIR.Enabled = !InstrumentIsLegal || !RalneNia.MetroVersionManager.IsLawNTEP;
            pTxtFilt_Som.Enabled = pTxtFilt_Mon.Enabled = pComboNCSTAB.Enabled = !InstrumentIsLegal || !RalneNia.MetroVersionManager.IsLawNTEP;
            pComboDDStab.Enabled = !InstrumentIsLegal;
            pComboFiltrd_SelectedItemChanged(null,null);
        }

        void pComboFiltrd_SelectedItemChanged(object sender, EventArgs e)
        {
            if ((pComboFiltrd.SelectedItem == null) || !(pComboFiltrd.SelectedItem is ComboResource)) return;
            if (pScale.PARAM_FILTRD != "ADVANCED")
            {
                pLblFilt_som.Visible = false;
                pTxtFilt_Som.Visible = false;
                pLblFilt_Mon.Visible = false;
                pTxtFilt_Mon.Visible = false;
                pLblF_HIMON.Visible = false;
                pLblFilter_FIR.Visible = false;
                pComboFilt_FIR.Visible = false;
                pSwitchF_HIMON.Visible = false; 
                return;
            }
            pLblFilt_Mon.Visible = true;
            pLblFilt_som.Visible = true;
            pTxtFilt_Som.Visible = true;
            pTxtFilt_Mon.Visible = true;
            if (!pScale.IsDigital || isFiltFIR)
            {
                pLblFilter_FIR.Visible = true; 
                pComboFilt_FIR.Visible = true;
                if (!pScale.IsDILINK)
                {
                    pLblF_HIMON.Visible = true;
                    pSwitchF_HIMON.Visible = true;    
                }
            }
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StabilityPanel));
            this.pGridStability = new Resco.UIElements.UIGridPanel();
            this.pLblDDStab = new Resco.UIElements.UILabel();
            this.pComboDDStab = new Resco.UIElements.UIComboBox();
            this.pLblNCSTAB = new Resco.UIElements.UILabel();
            this.pComboNCSTAB = new Resco.UIElements.UIComboBox();
            this.pLblFiltrd = new Resco.UIElements.UILabel();
            this.pLblF_HIMON = new Resco.UIElements.UILabel();
            this.uiGridPanel7 = new Resco.UIElements.UIGridPanel();
            this.pSwitchF_HIMON = new Resco.UIElements.UISwitchButton();
            this.pLblFilt_som = new Resco.UIElements.UILabel();
            this.pTxtFilt_Som = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pLblFilt_Mon = new Resco.UIElements.UILabel();
            this.pTxtFilt_Mon = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pLblFilter_FIR = new Resco.UIElements.UILabel();
            this.pComboFilt_FIR = new Resco.UIElements.UIComboBox();
            this.pComboFiltrd = new Resco.UIElements.UIComboBox();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pGridStability
            // 
            this.pGridStability.Children.Add(this.pLblDDStab, 0, 0);
            this.pGridStability.Children.Add(this.pComboDDStab, 1, 0);
            this.pGridStability.Children.Add(this.pLblNCSTAB, 0, 1);
            this.pGridStability.Children.Add(this.pComboNCSTAB, 1, 1);
            this.pGridStability.Children.Add(this.pLblFiltrd, 0, 2);
            this.pGridStability.Children.Add(this.pLblF_HIMON, 0, 6);
            this.pGridStability.Children.Add(this.uiGridPanel7, 0, 9);
            this.pGridStability.Children.Add(this.pSwitchF_HIMON, 1, 6);
            this.pGridStability.Children.Add(this.pLblFilt_som, 0, 3);
            this.pGridStability.Children.Add(this.pTxtFilt_Som, 1, 3);
            this.pGridStability.Children.Add(this.pLblFilt_Mon, 0, 4);
            this.pGridStability.Children.Add(this.pTxtFilt_Mon, 1, 4);
            this.pGridStability.Children.Add(this.pLblFilter_FIR, 0, 5);
            this.pGridStability.Children.Add(this.pComboFilt_FIR, 1, 5);
            this.pGridStability.Children.Add(this.pComboFiltrd, 1, 2);
            this.pGridStability.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Font = null;
            this.pGridStability.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 35, 0, 0, 640, 445);
            this.pGridStability.Name = "pGridStability";
            this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            // 
            // pLblDDStab
            // 
            this.pLblDDStab.AutoSize = false;
            resources.ApplyResources(this.pLblDDStab, "pLblDDStab");
            this.pLblDDStab.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 63);
            this.pLblDDStab.Name = "pLblDDStab";
            this.pLblDDStab.TextAlignment = Resco.Drawing.Alignment.Middle;
            this.pLblDDStab.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboDDStab
            // 
            this.pComboDDStab.BackColor = System.Drawing.Color.Transparent;
            this.pComboDDStab.BorderColor = System.Drawing.Color.Black;
            this.pComboDDStab.DisabledText.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.pComboDDStab, "pComboDDStab");
            this.pComboDDStab.ForeColor = System.Drawing.Color.Black;
            this.pComboDDStab.IsFocusable = false;
            this.pComboDDStab.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 53);
            this.pComboDDStab.Name = "pComboDDStab";
            this.pComboDDStab.RoundedCornerRadius = 10;
            this.pComboDDStab.TabIndex = 1;
            // 
            // pLblNCSTAB
            // 
            this.pLblNCSTAB.AutoSize = false;
            resources.ApplyResources(this.pLblNCSTAB, "pLblNCSTAB");
            this.pLblNCSTAB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 63);
            this.pLblNCSTAB.Name = "pLblNCSTAB";
            this.pLblNCSTAB.TabIndex = 2;
            this.pLblNCSTAB.TextAlignment = Resco.Drawing.Alignment.Middle;
            this.pLblNCSTAB.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboNCSTAB
            // 
            this.pComboNCSTAB.BackColor = System.Drawing.Color.Transparent;
            this.pComboNCSTAB.BorderColor = System.Drawing.Color.Black;
            this.pComboNCSTAB.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_NCSTAB", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboNCSTAB.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboNCSTAB, "pComboNCSTAB");
            this.pComboNCSTAB.ForeColor = System.Drawing.Color.Black;
            this.pComboNCSTAB.IsFocusable = false;
            this.pComboNCSTAB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 53);
            this.pComboNCSTAB.Name = "pComboNCSTAB";
            this.pComboNCSTAB.RoundedCornerRadius = 10;
            this.pComboNCSTAB.TabIndex = 3;
            this.pComboNCSTAB.ValueMember = "Value";
            // 
            // pLblFiltrd
            // 
            this.pLblFiltrd.AutoSize = false;
            resources.ApplyResources(this.pLblFiltrd, "pLblFiltrd");
            this.pLblFiltrd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 63);
            this.pLblFiltrd.Name = "pLblFiltrd";
            this.pLblFiltrd.TabIndex = 4;
            this.pLblFiltrd.TextAlignment = Resco.Drawing.Alignment.Middle;
            this.pLblFiltrd.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblF_HIMON
            // 
            this.pLblF_HIMON.AutoSize = false;
            resources.ApplyResources(this.pLblF_HIMON, "pLblF_HIMON");
            this.pLblF_HIMON.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 63);
            this.pLblF_HIMON.Name = "pLblF_HIMON";
            this.pLblF_HIMON.TabIndex = 8;
            this.pLblF_HIMON.TextAlignment = Resco.Drawing.Alignment.Middle;
            this.pLblF_HIMON.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // uiGridPanel7
            // 
            this.uiGridPanel7.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Font = null;
            this.uiGridPanel7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 0, 0);
            this.uiGridPanel7.Name = "uiGridPanel7";
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel7.TabIndex = 14;
            // 
            // pSwitchF_HIMON
            // 
            this.pSwitchF_HIMON.Font = null;
            this.pSwitchF_HIMON.IsFocusable = false;
            this.pSwitchF_HIMON.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 5, 0, -1, 0, 75, 24);
            this.pSwitchF_HIMON.Name = "pSwitchF_HIMON";
            this.pSwitchF_HIMON.TabIndex = 15;
            resources.ApplyResources(this.pSwitchF_HIMON, "pSwitchF_HIMON");
            // 
            // pLblFilt_som
            // 
            this.pLblFilt_som.AutoSize = false;
            resources.ApplyResources(this.pLblFilt_som, "pLblFilt_som");
            this.pLblFilt_som.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 63);
            this.pLblFilt_som.Name = "pLblFilt_som";
            this.pLblFilt_som.TabIndex = 8;
            this.pLblFilt_som.TextAlignment = Resco.Drawing.Alignment.Middle;
            this.pLblFilt_som.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtFilt_Som
            // 
            this.pTxtFilt_Som.BackColor = System.Drawing.Color.Transparent;
            this.pTxtFilt_Som.BorderColor = System.Drawing.Color.Black;
            this.pTxtFilt_Som.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtFilt_Som.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_FILT_SOM", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtFilt_Som.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtFilt_Som.DefaultText = "0";
            resources.ApplyResources(this.pTxtFilt_Som, "pTxtFilt_Som");
            this.pTxtFilt_Som.ForeColor = System.Drawing.Color.Black;
            this.pTxtFilt_Som.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 53);
            this.pTxtFilt_Som.MaxLength = 3;
            this.pTxtFilt_Som.MaxValue = 128;
            this.pTxtFilt_Som.MinValue = 0;
            this.pTxtFilt_Som.Name = "pTxtFilt_Som";
            this.pTxtFilt_Som.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtFilt_Som.RoundedCornerRadius = 10;
            this.pTxtFilt_Som.TabIndex = 16;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ResetText;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Font = null;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Center;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Close;
            resources.ApplyResources(this.uiTextBoxButton1, "uiTextBoxButton1");
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Editing;
            // 
            // pLblFilt_Mon
            // 
            this.pLblFilt_Mon.AutoSize = false;
            resources.ApplyResources(this.pLblFilt_Mon, "pLblFilt_Mon");
            this.pLblFilt_Mon.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 63);
            this.pLblFilt_Mon.Name = "pLblFilt_Mon";
            this.pLblFilt_Mon.TabIndex = 8;
            this.pLblFilt_Mon.TextAlignment = Resco.Drawing.Alignment.Middle;
            this.pLblFilt_Mon.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtFilt_Mon
            // 
            this.pTxtFilt_Mon.BackColor = System.Drawing.Color.Transparent;
            this.pTxtFilt_Mon.BorderColor = System.Drawing.Color.Black;
            this.pTxtFilt_Mon.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtFilt_Mon.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_FILT_MON", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtFilt_Mon.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtFilt_Mon.DefaultText = "0";
            resources.ApplyResources(this.pTxtFilt_Mon, "pTxtFilt_Mon");
            this.pTxtFilt_Mon.ForeColor = System.Drawing.Color.Black;
            this.pTxtFilt_Mon.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.pTxtFilt_Mon.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 53);
            this.pTxtFilt_Mon.MaxLength = 3;
            this.pTxtFilt_Mon.MaxValue = 128;
            this.pTxtFilt_Mon.MinValue = 0;
            this.pTxtFilt_Mon.Name = "pTxtFilt_Mon";
            this.pTxtFilt_Mon.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtFilt_Mon.RoundedCornerRadius = 10;
            this.pTxtFilt_Mon.TabIndex = 17;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.ResetText;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.Font = null;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Center;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Close;
            resources.ApplyResources(this.uiTextBoxButton2, "uiTextBoxButton2");
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Editing;
            // 
            // pLblFilter_FIR
            // 
            this.pLblFilter_FIR.AutoSize = false;
            resources.ApplyResources(this.pLblFilter_FIR, "pLblFilter_FIR");
            this.pLblFilter_FIR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 63);
            this.pLblFilter_FIR.Name = "pLblFilter_FIR";
            this.pLblFilter_FIR.TabIndex = 8;
            this.pLblFilter_FIR.TextAlignment = Resco.Drawing.Alignment.Middle;
            this.pLblFilter_FIR.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboFilt_FIR
            // 
            this.pComboFilt_FIR.BackColor = System.Drawing.Color.Transparent;
            this.pComboFilt_FIR.BorderColor = System.Drawing.Color.Black;
            this.pComboFilt_FIR.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboFilt_FIR, "pComboFilt_FIR");
            this.pComboFilt_FIR.ForeColor = System.Drawing.Color.Black;
            this.pComboFilt_FIR.IsFocusable = false;
            this.pComboFilt_FIR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 53);
            this.pComboFilt_FIR.Name = "pComboFilt_FIR";
            this.pComboFilt_FIR.RoundedCornerRadius = 10;
            this.pComboFilt_FIR.TabIndex = 3;
            this.pComboFilt_FIR.ValueMember = "Value";
            // 
            // pComboFiltrd
            // 
            this.pComboFiltrd.BackColor = System.Drawing.Color.Transparent;
            this.pComboFiltrd.BorderColor = System.Drawing.Color.Black;
            this.pComboFiltrd.DisplayMember = "Translated";
            this.pComboFiltrd.DropDownHeight = 400;
            this.pComboFiltrd.DropDownPosition = Resco.UIElements.DropDownPosition.Auto;
            resources.ApplyResources(this.pComboFiltrd, "pComboFiltrd");
            this.pComboFiltrd.ForeColor = System.Drawing.Color.Black;
            this.pComboFiltrd.IsFocusable = false;
            this.pComboFiltrd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 53);
            this.pComboFiltrd.Name = "pComboFiltrd";
            this.pComboFiltrd.RoundedCornerRadius = 10;
            this.pComboFiltrd.TabIndex = 3;
            this.pComboFiltrd.ValueMember = "Value";
            this.pComboFiltrd.SelectedItemChanged += new System.EventHandler(this.pComboFiltrd_SelectedItemChanged);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.ForeColor = System.Drawing.Color.Black;
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // StabilityPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pGridStability);
            this.Children.Add(this.pLblTitle);
            this.Font = null;
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        #endregion
    }
 }
