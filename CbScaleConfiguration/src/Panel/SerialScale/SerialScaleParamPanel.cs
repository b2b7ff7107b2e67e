/*
 * A 640x480 settings page for a serial scale: a title row above a six-row grid of label and editor
 * pairs (capacity, division, unit, tare release, keep tare, port). Each editor is bound by name to
 * a PARAM_* property of whatever data source the caller attaches, and pushes changes on every
 * property change. The constructor builds the controls and their fixed item lists. Init must
 * follow to fill the port list and lock fields on a certified instrument. InitKeyboard can then
 * attach the on-screen keyboard.
 */
using System;
using System.Drawing;
using Resco.UIElements;

using Resco.CommonControls.Messagebox;

using CaldaRel;

using AdvUIControls;

namespace CbScaleConfiguration.Panel.SerialScale
{
    /// <summary>
    /// Summary description for SerialScaleParamPanel.
    /// </summary>
    internal class SerialScaleParamPanel : Resco.UIElements.UIUserPanel
    {
        #region Membri Privati
        //********************************************************************************
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outer grid: the title takes the first row (10%) and the feature grid fills the second.
        /// </summary>
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        /// <summary>
        /// Column 0 holds right-aligned labels and column 1 the editors. Rows are ordered capacity
        /// (0), division (1), unit (2), tare release (3), keep tare (4) and port (5), which differs
        /// from the field order here.
        /// </summary>
        private Resco.UIElements.UIGridPanel pGridFeautures;

        private Resco.UIElements.UILabel pLblDD;
        /// <summary>
        /// Bound through SelectedItem to PARAM_DD, so the stored value is the chosen string itself.
        /// </summary>
        private AdvUIControls.AdvUIComboBox pComboDD;
        private Resco.UIElements.UILabel pLblUm;
        private Resco.UIElements.UIComboBox pComboUM;
        private Resco.UIElements.UILabel pLblCapacity;
        /// <summary>
        /// Numeric box bound through Text to PARAM_MAX, with MinValue 0, at most 20 characters and
        /// default text "20000".
        /// </summary>
        private AdvUIControls.AdvUITextBox pTxtCapacity;
        /// <summary>
        /// Clear-action button placed inside the capacity box.
        /// </summary>
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;

        private Resco.UIElements.UILabel pLblActivation;
        /// <summary>
        /// Bound through SelectedValue, so PARAM_DISTARA receives the item's Value while the list
        /// shows its Translated text.
        /// </summary>
        private Resco.UIElements.UIComboBox pComboDistara;

        private Resco.UIElements.UILabel pLblKeepTare;
        private Resco.UIElements.UISwitchButton pSwitchKeepTare;

        private Resco.UIElements.UILabel pLblCom;
        /// <summary>
        /// Bound through SelectedItem to PARAM_PORT; its items come only from Init.
        /// </summary>
        private Resco.UIElements.UIComboBox pComboPort;


        //********************************************************************************

		#endregion

        #region Membri Pubblici
        //********************************************************************************

        public Resco.UIElements.UILabel pLblTitle;

        //********************************************************************************
        #endregion

        #region Metodi Pubblici
        //********************************************************************************
        public void InitKeyboard(AdvKeyboard pKey)
        {
            // Only the capacity field takes typed input, so it is the only control given the
            // on-screen keyboard.
            this.pTxtCapacity.SetVirtualKeyboard(pKey);
        }
        
        /// <summary>
        /// Controls exist only after InitializeComponent, so every line that follows depends on
        /// running after it.
        /// </summary>
        public SerialScaleParamPanel()
        {
            InitializeComponent();

            // Port, division and unit lists share the same 18pt font for both normal and selected
            // rows.
            this.pComboPort.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            this.pComboPort.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);


            this.pComboDD.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            this.pComboDD.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);


            this.pComboUM.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            this.pComboUM.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);

            // Items are matched to PARAM_DD as exact strings, so "0.010" and "0.01" are separate
            // entries and the stored value must use the same spelling to be selected.
            pComboDD.StringData = new string[] { "0.001", "0.002", "0.005", "0.010", "0.020", "0.050", "0.01", "0.02", "0.05", "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "50", "100", "200" };
            // " g" and " t" keep a leading space; the stored PARAM_UNITM must carry the same
            // space, or no item is selected.
            this.pComboUM.DataSource = new string[] { "kg", " g"," t", "lb", "oz", "tn" };

            // The tare-release list uses the same 18pt font as the other drop-downs.
            pComboDistara.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            pComboDistara.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);

            // Only the code (SI, AUTOP, PREDET, NO) is written to PARAM_DISTARA through
            // ValueMember "Value"; the translated text is only for display, so the codes must not
            // be translated.
            this.pComboDistara.DataSource = new Resource.ComboResource[] {
                new Resource.ComboResource("SI",Resource.Resource.val_DISTARA_Activate),
                new Resource.ComboResource("AUTOP",Resource.Resource.val_DISTARA_OnlyAuto),
                new Resource.ComboResource("PREDET",Resource.Resource.val_DISTARA_OnlyPred),
                new Resource.ComboResource("NO",Resource.Resource.val_DISTARA_Deactivate)
            };

            // The keep-tare switch stores its Checked state in PARAM_TBLOC_BOOL as soon as it is
            // toggled.
            this.pSwitchKeepTare.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "PARAM_TBLOC_BOOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Call after the constructor, once per panel; it reads the port list and certification
        /// state at that moment only.
        /// </summary>
        public void Init()
        {
            // PARAM_PORT is bound here only when InitializeComponent has not bound it.
            if (pComboPort.DataBindings.Count == 0)
                pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Ports are read when Init runs, so a port that appears later is not listed until Init
            // runs again.
            this.pComboPort.DataSource = Command.GetCOMList().ToArray();
            // The certification flag is read once per call, so a later change is not reflected
            // until Init runs again.
            bool isEVDELIXInstrument = EVDELIX.EVDELIX.IsLegalInstrument;

            // On a certified instrument, division, port and capacity become read-only; unit, tare
            // release and tare keeping stay editable.
            this.pComboDD.Enabled = false == isEVDELIXInstrument;

            // The unit, tare-release and keep-tare controls are left unchanged here.
            this.pComboPort.Enabled = false == isEVDELIXInstrument;
            this.pTxtCapacity.Enabled = false == isEVDELIXInstrument;
        }
        //********************************************************************************
        #endregion

        #region Implementazione Classe
        //********************************************************************************
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// The base panel is disposed whether or not disposing is true.
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialScaleParamPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pGridFeautures = new Resco.UIElements.UIGridPanel();
            this.pLblDD = new Resco.UIElements.UILabel();
            this.pComboDD = new AdvUIControls.AdvUIComboBox();
            this.pLblUm = new Resco.UIElements.UILabel();
            this.pComboUM = new Resco.UIElements.UIComboBox();
            this.pLblCapacity = new Resco.UIElements.UILabel();
            this.pTxtCapacity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pLblActivation = new Resco.UIElements.UILabel();
            this.pComboDistara = new Resco.UIElements.UIComboBox();
            this.pLblKeepTare = new Resco.UIElements.UILabel();
            this.pSwitchKeepTare = new Resco.UIElements.UISwitchButton();
            this.pLblCom = new Resco.UIElements.UILabel();
            this.pComboPort = new Resco.UIElements.UIComboBox();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridFeautures, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.TabIndex = 1;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 630, 33);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // pGridFeautures
            // 
            this.pGridFeautures.Children.Add(this.pLblDD, 0, 1);
            this.pGridFeautures.Children.Add(this.pComboDD, 1, 1);

            this.pGridFeautures.Children.Add(this.pLblUm, 0, 2);
            this.pGridFeautures.Children.Add(this.pComboUM, 1, 2);

            this.pGridFeautures.Children.Add(this.pLblCapacity, 0, 0);
            this.pGridFeautures.Children.Add(this.pTxtCapacity, 1, 0);

            this.pGridFeautures.Children.Add(this.pLblActivation, 0, 3);
            this.pGridFeautures.Children.Add(this.pComboDistara, 1, 3);

            this.pGridFeautures.Children.Add(this.pLblKeepTare, 0, 4);
            this.pGridFeautures.Children.Add(this.pSwitchKeepTare, 1, 4);

            this.pGridFeautures.Children.Add(this.pLblCom, 0, 5);
            this.pGridFeautures.Children.Add(this.pComboPort, 1, 5);

            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(110, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));

            this.pGridFeautures.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 436);
            this.pGridFeautures.Name = "pGridFeautures";
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.pGridFeautures.TabIndex = 1;
            // 
            // pLblDD
            // 
            this.pLblDD.AutoSize = false;
            resources.ApplyResources(this.pLblDD, "pLblDD");
            this.pLblDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 72);
            this.pLblDD.Name = "pLblDD";
            this.pLblDD.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblDD.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblDD.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboDD
            // 
            this.pComboDD.BackColor = System.Drawing.Color.Transparent;
            this.pComboDD.BorderColor = System.Drawing.Color.Black;
            this.pComboDD.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_DD", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pComboDD, "pComboDD");
            this.pComboDD.IsFocusable = false;
            this.pComboDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 294, 62);
            this.pComboDD.Name = "pComboDD";
            this.pComboDD.RoundedCornerRadius = 10;
            this.pComboDD.TabIndex = 1;

            // 
            // pLblUm
            // 
            this.pLblUm.AutoSize = false;
            resources.ApplyResources(this.pLblUm, "pLblUm");
            this.pLblUm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 72);
            this.pLblUm.Name = "pLblUm";
            this.pLblUm.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblUm.TabIndex = 2;
            this.pLblUm.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblUm.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboUM
            // 
            this.pComboUM.BackColor = System.Drawing.Color.Transparent;
            this.pComboUM.BorderColor = System.Drawing.Color.Black;
            this.pComboUM.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_UNITM", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pComboUM, "pComboUM");
            this.pComboUM.ForeColor = System.Drawing.Color.Black;
            this.pComboUM.IsFocusable = false;
            this.pComboUM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 294, 62);
            this.pComboUM.Name = "pComboUM";
            this.pComboUM.RoundedCornerRadius = 10;
            this.pComboUM.TabIndex = 3;

            // 
            // pLblCapacity
            // 
            this.pLblCapacity.AutoSize = false;
            resources.ApplyResources(this.pLblCapacity, "pLblCapacity");
            this.pLblCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 72);
            this.pLblCapacity.Name = "pLblCapacity";
            this.pLblCapacity.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCapacity.TabIndex = 8;
            this.pLblCapacity.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblCapacity.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtCapacity
            // 
            this.pTxtCapacity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.BorderColor = System.Drawing.Color.Black;
            this.pTxtCapacity.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtCapacity.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtCapacity.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtCapacity.DefaultText = "20000";
            resources.ApplyResources(this.pTxtCapacity, "pTxtCapacity");
            this.pTxtCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 294, 62);
            this.pTxtCapacity.MaxLength = 20;
            this.pTxtCapacity.MinValue = 0;
            this.pTxtCapacity.Name = "pTxtCapacity";
            this.pTxtCapacity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCapacity.RoundedCornerRadius = 10;
            this.pTxtCapacity.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtCapacity.TabIndex = 9;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Error;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Text;


            // 
            // pLblActivation
            // 
            this.pLblActivation.AutoSize = false;
            resources.ApplyResources(this.pLblActivation, "pLblActivation");
            this.pLblActivation.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 72);
            this.pLblActivation.Name = "pLblActivation";
            this.pLblActivation.TabIndex = 4;
            this.pLblActivation.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblActivation.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboDistara
            // 
            this.pComboDistara.BackColor = System.Drawing.Color.Transparent;
            this.pComboDistara.BorderColor = System.Drawing.Color.Black;
            this.pComboDistara.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_DISTARA", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboDistara.DisabledBackground.BorderColor = System.Drawing.Color.Gainsboro;
            this.pComboDistara.DisabledBackground.BorderThickness = 0;
            this.pComboDistara.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboDistara.DisabledText.ForeColor = System.Drawing.Color.Black;
            this.pComboDistara.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboDistara, "pComboDistara");
            this.pComboDistara.ForeColor = System.Drawing.Color.Black;
            this.pComboDistara.IsFocusable = false;
            this.pComboDistara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 390, 139);
            this.pComboDistara.Name = "pComboDistara";
            this.pComboDistara.RoundedCornerRadius = 10;
            this.pComboDistara.TabIndex = 3;
            this.pComboDistara.ValueMember = "Value";

            // 
            // pLblKeepTare
            // 
            this.pLblKeepTare.AutoSize = false;
            resources.ApplyResources(this.pLblKeepTare, "pLblKeepTare");
            this.pLblKeepTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 72);
            this.pLblKeepTare.Name = "pLblKeepTare";
            this.pLblKeepTare.TabIndex = 8;
            this.pLblKeepTare.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblKeepTare.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchKeepTare
            //
            this.pSwitchKeepTare.IsFocusable = false;
            this.pSwitchKeepTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pSwitchKeepTare.Name = "pSwitchKeepTare";
            this.pSwitchKeepTare.TabIndex = 9;

            // 
            // pLblCom
            // 
            this.pLblCom.AutoSize = false;
            resources.ApplyResources(this.pLblCom, "pLblCom");
            this.pLblCom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 72);
            this.pLblCom.Name = "pLblCom";
            this.pLblCom.TabIndex = 8;
            this.pLblCom.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblCom.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboPort
            // 
            this.pComboPort.BackColor = System.Drawing.Color.Transparent;
            this.pComboPort.BorderColor = System.Drawing.Color.Black;
            this.pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pComboPort, "pComboPort");
            this.pComboPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 294, 62);
            this.pComboPort.Name = "pComboPort";
            this.pComboPort.RoundedCornerRadius = 10;
            this.pComboPort.TabIndex = 6;

            // 
            // SerialScaleParamPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

            }
		#endregion
		//********************************************************************************
		#endregion
    }
}
