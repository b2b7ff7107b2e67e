/*
 * Shows and edits the network printer settings of one named instance: IP address, port, printer,
 * colour mode and print driver. The constructor builds a grid of label and input pairs, loads the
 * resource texts and fills the three combo lists. Init then loads or creates the instance's record
 * through the repository and makes it the grid's data context, so the bindings write each edit
 * into that record. Save passes the same record back to the repository, so callers must construct
 * the panel, call Init and only then call Save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Resco.UIElements;
using AdvUIControls;

using DesignPatterns;
using SyneRia.ExtensionPoint;
using PluginSyneRia.DBStore.PluginSyneRia;

namespace SyneRia.Configuration
{
	public class ConfigNetPrinterPanel : UIUserPanel
	{
		

		#region UIDesign
		private System.ComponentModel.IContainer components;

		#region Declaration
		private AdvUICaption pLblTitle;
		private Resco.UIElements.UIGridPanel uiGridPanel1;
		private AdvUILabel pLblPort;
		/// <summary>
		/// The designer sets NUMERIC as its data type and binds its Text to param_Port on the
		/// record that Init supplies.
		/// </summary>
		private AdvUITextBox pTxtPort;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
		private AdvUILabel pLblIP;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton5;
        private AdvUILabel pLblColor;
        private AdvUILabel pLblDriver;
        private AdvUIComboBox pComboDriver;
        private AdvUIComboBox pComboColor;
		private AdvUITextBox pTxtIP;
        private AdvUILabel pLblPrintDriver;
        private AdvUIComboBox pComboPrintDriver;

		#endregion

		/// <summary>
		/// Disposes the container only when called from Dispose rather than from a finalizer, and
		/// only if it exists, then lets the base panel release its own children.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a two-column, five-row grid: IP in row 0, port in row 1, printer in row 2,
		/// colour in row 3 and print driver in row 4. Each label sits in column 0 with rounded left
		/// corners, and its input sits in column 1 with rounded right corners, so each pair draws
		/// as one rounded bar. The binding paths name record properties and resolve only after Init
		/// sets the grid's DataContext. SuspendLayout and ResumeLayout group all these changes into
		/// one layout pass.
		/// </summary>
		private void InitializeComponent()
		{
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblPort = new AdvUIControls.AdvUILabel();
            this.pTxtPort = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.pLblIP = new AdvUIControls.AdvUILabel();
            this.uiTextBoxButton5 = new Resco.UIElements.UITextBoxButton();
            this.pLblColor = new AdvUIControls.AdvUILabel();
            this.pLblDriver = new AdvUIControls.AdvUILabel();
            this.pComboDriver = new AdvUIControls.AdvUIComboBox();
            this.pComboColor = new AdvUIControls.AdvUIComboBox();
            this.pTxtIP = new AdvUIControls.AdvUITextBox();
            this.pLblPrintDriver = new AdvUIControls.AdvUILabel();
            this.pComboPrintDriver = new AdvUIControls.AdvUIComboBox();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel1.Children.Add(this.pLblPort, 0, 1);
            this.uiGridPanel1.Children.Add(this.pTxtPort, 1, 1);
            this.uiGridPanel1.Children.Add(this.pLblIP, 0, 0);
            this.uiGridPanel1.Children.Add(this.pLblColor, 0, 3);
            this.uiGridPanel1.Children.Add(this.pLblDriver, 0, 2);
            this.uiGridPanel1.Children.Add(this.pComboDriver, 1, 2);
            this.uiGridPanel1.Children.Add(this.pComboColor, 1, 3);
            this.uiGridPanel1.Children.Add(this.pTxtIP, 1, 0);
            this.uiGridPanel1.Children.Add(this.pLblPrintDriver, 0, 4);
            this.uiGridPanel1.Children.Add(this.pComboPrintDriver, 1, 4);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.AutoMinimize, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.AutoMinimize, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 5, 630, 435);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.AutoMinimize, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.AutoMinimize, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.AutoMinimize, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.AutoMinimize, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.AutoMinimize, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pLblPort
            // 
            this.pLblPort.AutoColors = true;
            this.pLblPort.AutoSize = false;
            this.pLblPort.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pLblPort.Name = "pLblPort";
            this.pLblPort.RoundedCornerRadius = 10;
            this.pLblPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.LeftTopBottom;
            this.pLblPort.TabIndex = 1;
            this.pLblPort.Text = "Port";
            this.pLblPort.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pTxtPort
            // 
            this.pTxtPort.AutoColors = true;
            this.pTxtPort.BorderThickness = 0;
            this.pTxtPort.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtPort.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtPort.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pTxtPort.Name = "pTxtPort";
            this.pTxtPort.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtPort.RoundedCornerRadius = 10;
            this.pTxtPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightTopBottom;
            this.pTxtPort.TabIndex = 5;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Copy;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Custom;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenText;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Copy;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Custom;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenText;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Copy;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Custom;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenText;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Copy;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Custom;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenText;
            // 
            // pLblIP
            // 
            this.pLblIP.AutoColors = true;
            this.pLblIP.AutoSize = false;
            this.pLblIP.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblIP.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pLblIP.Name = "pLblIP";
            this.pLblIP.RoundedCornerRadius = 10;
            this.pLblIP.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.LeftTopBottom;
            this.pLblIP.TabIndex = 12;
            this.pLblIP.Text = "IP Address";
            this.pLblIP.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiTextBoxButton5
            // 
            this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.Copy;
            this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.BorderThickness = 0;
            this.uiTextBoxButton5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton5.Name = "uiTextBoxButton5";
            this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.Custom;
            this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenText;
            // 
            // pLblColor
            // 
            this.pLblColor.AutoColors = true;
            this.pLblColor.AutoSize = false;
            this.pLblColor.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblColor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pLblColor.Name = "pLblColor";
            this.pLblColor.RoundedCornerRadius = 10;
            this.pLblColor.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.LeftTopBottom;
            this.pLblColor.TabIndex = 1;
            this.pLblColor.Text = "Color";
            this.pLblColor.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblDriver
            // 
            this.pLblDriver.AutoColors = true;
            this.pLblDriver.AutoSize = false;
            this.pLblDriver.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblDriver.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pLblDriver.Name = "pLblDriver";
            this.pLblDriver.RoundedCornerRadius = 10;
            this.pLblDriver.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.LeftTopBottom;
            this.pLblDriver.TabIndex = 1;
            this.pLblDriver.Text = "Printer";
            this.pLblDriver.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pComboDriver
            // 
            this.pComboDriver.AutoColors = true;
            this.pComboDriver.BorderThickness = 0;
            this.pComboDriver.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_Driver", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboDriver.DisplayMember = "Translated";
            this.pComboDriver.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboDriver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboDriver.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pComboDriver.Name = "pComboDriver";
            this.pComboDriver.RoundedCornerRadius = 10;
            this.pComboDriver.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightTopBottom;
            this.pComboDriver.TabIndex = 13;
            this.pComboDriver.ValueMember = "Value";
            // 
            // pComboColor
            // 
            this.pComboColor.AutoColors = true;
            this.pComboColor.BorderThickness = 0;
            this.pComboColor.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_Color", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboColor.DisplayMember = "Translated";
            this.pComboColor.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboColor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pComboColor.Name = "pComboColor";
            this.pComboColor.RoundedCornerRadius = 10;
            this.pComboColor.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightTopBottom;
            this.pComboColor.TabIndex = 13;
            this.pComboColor.ValueMember = "Value";
            // 
            // pTxtIP
            // 
            this.pTxtIP.AutoColors = true;
            this.pTxtIP.BorderThickness = 0;
            this.pTxtIP.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_IP", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtIP.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtIP.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pTxtIP.MaxLength = 15;
            this.pTxtIP.Name = "pTxtIP";
            this.pTxtIP.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtIP.RoundedCornerRadius = 10;
            this.pTxtIP.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightTopBottom;
            this.pTxtIP.TabIndex = 5;
            // 
            // pLblPrintDriver
            // 
            this.pLblPrintDriver.AutoColors = true;
            this.pLblPrintDriver.AutoSize = false;
            this.pLblPrintDriver.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblPrintDriver.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pLblPrintDriver.Name = "pLblPrintDriver";
            this.pLblPrintDriver.RoundedCornerRadius = 10;
            this.pLblPrintDriver.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.LeftTopBottom;
            this.pLblPrintDriver.TabIndex = 1;
            this.pLblPrintDriver.Text = "Print driver";
            this.pLblPrintDriver.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pComboPrintDriver
            // 
            this.pComboPrintDriver.AutoColors = true;
            this.pComboPrintDriver.BorderThickness = 0;
            this.pComboPrintDriver.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_PrintDriver", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboPrintDriver.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboPrintDriver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboPrintDriver.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pComboPrintDriver.Name = "pComboPrintDriver";
            this.pComboPrintDriver.RoundedCornerRadius = 10;
            this.pComboPrintDriver.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightTopBottom;
            this.pComboPrintDriver.TabIndex = 13;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "Net and PDF Printers > Network Printers >";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // ConfigNetPrinterPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pLblTitle);
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

		}

		#endregion

		#region Class Construct

		public ConfigNetPrinterPanel()
		{
			//
			// Required for Windows Form
			// 
			InitializeComponent();
			// Runs after InitializeComponent so the resource texts replace the designer's
			// hard-coded label texts.
			initResources();

			// set up the list fonts
			pComboDriver.ListView.Font = new Font("Tahoma", 14f);
			pComboDriver.ListView.SelectedFont = new Font("Tahoma", 14f);
			pComboColor.ListView.Font = new Font("Tahoma", 16f);
			pComboColor.ListView.SelectedFont = new Font("Tahoma", 16f);
            pComboPrintDriver.ListView.Font = new Font("Tahoma", 14f);
            pComboPrintDriver.ListView.SelectedFont = new Font("Tahoma", 14f);

            // Each entry uses the same constant as value and display text. The binding stores the
            // Value member, so saved records hold these constants.
            pComboDriver.DataSource = new PrinterDriver[]
            {
                new PrinterDriver(PrinterDriver.VAL_CAN1, PrinterDriver.VAL_CAN1),
                new PrinterDriver(PrinterDriver.VAL_CAN2, PrinterDriver.VAL_CAN2),
                new PrinterDriver(PrinterDriver.VAL_CAN3, PrinterDriver.VAL_CAN3),
                new PrinterDriver(PrinterDriver.VAL_HPPCL5, PrinterDriver.VAL_HPPCL5),
                new PrinterDriver(PrinterDriver.VAL_HPPCL3, PrinterDriver.VAL_HPPCL3),
                new PrinterDriver(PrinterDriver.VAL_AMT, PrinterDriver.VAL_AMT),
                new PrinterDriver(PrinterDriver.VAL_EPS1, PrinterDriver.VAL_EPS1),
                new PrinterDriver(PrinterDriver.VAL_EPS2, PrinterDriver.VAL_EPS2),
                new PrinterDriver(PrinterDriver.VAL_EPS3, PrinterDriver.VAL_EPS3),
                new PrinterDriver(PrinterDriver.VAL_M1P, PrinterDriver.VAL_M1P),
                new PrinterDriver(PrinterDriver.VAL_MP, PrinterDriver.VAL_MP),
                new PrinterDriver(PrinterDriver.VAL_MTE, PrinterDriver.VAL_MTE),
                new PrinterDriver(PrinterDriver.VAL_ON3, PrinterDriver.VAL_ON3),
                new PrinterDriver(PrinterDriver.VAL_ON4, PrinterDriver.VAL_ON4),
                new PrinterDriver(PrinterDriver.VAL_PJ1, PrinterDriver.VAL_PJ1),
                new PrinterDriver(PrinterDriver.VAL_PJ2, PrinterDriver.VAL_PJ2),
                new PrinterDriver(PrinterDriver.VAL_SPT, PrinterDriver.VAL_SPT),
                new PrinterDriver(PrinterDriver.VAL_ZEB, PrinterDriver.VAL_ZEB)
            };
            // Same pattern as the driver list. param_Color holds one of these three values.
            pComboColor.DataSource = new PrinterColor[]
            {
                new PrinterColor(PrinterColor.VAL_MONO, PrinterColor.VAL_MONO),
                new PrinterColor(PrinterColor.VAL_3COL, PrinterColor.VAL_3COL),
                new PrinterColor(PrinterColor.VAL_4COL, PrinterColor.VAL_4COL)
            };
            // This combo binds SelectedItem rather than SelectedValue, so the stored
            // param_PrintDriver must equal one of these names exactly to show as selected.
            pComboPrintDriver.DataSource = DesignPatterns.Singleton<PrintManager>.Instance.DriversName;
		}

		/// <summary>
		/// Replaces the designer's label texts with resource strings. The title set here is the
		/// base that Init later extends, so Init has to run after construction.
		/// </summary>
		private void initResources()
		{
			pLblColor.Text = Resource.Resource.pLblColor;
			pLblDriver.Text = Resource.Resource.pLblDriver;
			pLblIP.Text = Resource.Resource.pLblIP;
			pLblPort.Text = Resource.Resource.pLblPort;
            pLblPrintDriver.Text = Resource.Resource.pLblPrintDriver;
			pLblTitle.Text = Resource.Resource.pLblPrintDriver;
		}

		#endregion

		#region Data

		/// <summary>
		/// Each panel owns its own repository, and Init and Save both work through this one
		/// instance.
		/// </summary>
		PluginSyneRia.DBStore.PluginSyneRia.ConfigNetPrinterRepository repository =
			new PluginSyneRia.DBStore.PluginSyneRia.ConfigNetPrinterRepository();

		#endregion

		#region Methods

		/// <summary>
		/// Appends the instance name to the title, so each call adds it again. Call this once per
		/// panel, before Save. When no record exists for the instance, a default one is created and
		/// read back. If that second select still returns nothing, result[0] throws.
		/// </summary>
		internal void Init(string instance)
		{
			pLblTitle.Text += " " + instance;

			var result = repository.SelectByInstance(instance);

			// A null result and an empty list are both treated as a first run for this instance.
			if(result == null || result.Count == 0)
			{
				//First time
				// Create new Record
                repository.Create(instance, "127.0.0.1", PrinterDriver.Default, PrinterColor.Default, 9100, "Default");

				//reinit result
				result = repository.SelectByInstance(instance);
			}

			// The grid's child bindings (param_IP, param_Port, param_Driver, param_Color,
			// param_PrintDriver) resolve against this record. They update on every property
			// change, so edits land in the record straight away and Save only has to persist it.
			uiGridPanel1.DataContext = result [0];
		}

		/// <summary>
		/// Relies on Init having set DataContext to a ConfigNetPrinter. Otherwise the cast yields
		/// null and that null goes to Update.
		/// </summary>
		internal void Save()
		{
			//Save the data
			repository.Update(uiGridPanel1.DataContext as PluginSyneRia.DBStore.PluginSyneRia.ConfigNetPrinter);
		} 
		#endregion


        /// <summary>
        /// Only the two text boxes take typed input. The combo boxes pick from lists and get no
        /// keyboard.
        /// </summary>
        public AdvKeyboard Keyboard
        {
            // The property is set-only, so the keyboard cannot be read back from the panel.
            set
            {
                // Both boxes get the same keyboard object.
                pTxtPort.SetVirtualKeyboard(value);
                pTxtIP.SetVirtualKeyboard(value);
            }
        }
	}
}
