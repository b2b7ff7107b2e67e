/*
 * Edits one PDF output configuration record for a named instance across three pages of a page
 * panel: file settings (name, device, overwrite, print driver, days before deletion), email
 * notification fields, and FTP sending. Init loads the record through the repository, creating a
 * default one if none exists, and sets it as the page panel's DataContext. The controls' bindings
 * then read and write that object as the user edits. Save writes the same object back, so Init
 * must run before Save. The email and FTP switches toggle on click, and their change handlers
 * enable dependent fields or clear and disable them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using AdvUIControls;
using DesignPatterns;
using FtpClient;
using SyneRia;
using PluginSyneRia.DBStore.PluginSyneRia;
using SyneRia.ExtensionPoint;
using Resco.UIElements;
using FilePath = Path;

namespace SyneRia.Configuration
{
	public class ConfifPdfPanel : UIUserPanel
	{
		/// <summary>
		/// Write-only: attaches the given virtual keyboard to every editable text box on the three
		/// pages.
		/// </summary>
		public AdvKeyboard Keyboard
		{
			set
			{
				pTxtFile.SetVirtualKeyboard(value);
				pTxtMailBcc.SetVirtualKeyboard(value);
				pTxtMailCc.SetVirtualKeyboard(value);
				pTxtMailTo.SetVirtualKeyboard(value);
				pTxtSubject.SetVirtualKeyboard(value);
				pTxtText.SetVirtualKeyboard(value);
				uiTextBoxHostFolder.SetVirtualKeyboard(value);
				uiTextBoxDelTxPdfAfterDays.SetVirtualKeyboard(value);
			}
		}

		/// <summary>
		/// Source of ConfigPdf records: Init reads or creates one, and Save updates it.
		/// </summary>
		private ConfigPdfRepository repository = new ConfigPdfRepository();

		private IContainer components = null;

		private AdvUICaption pLblTitle;

		private UITextBoxButton uiTextBoxButton1;

		private UITextBoxButton uiTextBoxButton2;

		private UITextBoxButton uiTextBoxButton3;

		private UITextBoxButton uiTextBoxButton4;

		private UITextBoxButton uiTextBoxButton5;

		private AdvUILabel advUILabel1;

		private UIPagePanel uiPagePanel1;

		private UIGridPanel uiGridPanel2;

		private UIGridPanel uiGridPanel1;

		private AdvUILabel pLblFileName;

		private AdvUITextBox pTxtFile;

		private AdvUILabel pLblPath;

		private AdvUILabel pLblOverwrite;

		private AdvUICheckBox pCheckOverwrite;

		private AdvUIButton pBtnNext;

		private UIGridPanel uiGridPanel3;

		private UIGridPanel uiGridPanel4;

		private AdvUILabel advUILabel5;

		private AdvUISwitchButton pSwitchEnableEmail;

		private AdvUILabel advUILabel6;

		private AdvUITextBox pTxtMailTo;

		private AdvUILabel advUILabel7;

		private AdvUITextBox pTxtMailCc;

		private AdvUILabel advUILabel8;

		private AdvUITextBox pTxtMailBcc;

		private AdvUIButton pBtnPrev;

		private AdvUILabel pLblSubj;

		private AdvUITextBox pTxtSubject;

		private AdvUILabel pLblText;

		private AdvUITextBox pTxtText;

		private AdvUIComboBox pComboDevice;

		private AdvUIButton pBtnNext2;

		private UIGridPanel uiGridPanel5;

		private AdvUIButton btnPrev2;

		private UIGridPanel uiGridPanel6;

		private AdvUILabel uiLabelSendFtp;

		private AdvUISwitchButton uiSwitchButtonSendFtp;

		private AdvUILabel uiLabelHostFolder;

		private AdvUITextBox uiTextBoxHostFolder;

		private AdvUILabel uiLabelDelTxPdfAfterDays;

		private AdvUITextBox uiTextBoxDelTxPdfAfterDays;

		private AdvUIButton uiButtonFtpConfig;

		private AdvUIComboBox pComboPrintDriver;

		private AdvUILabel pLblPrintDriver;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfifPdfPanel));
			this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
			this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
			this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
			this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
			this.uiTextBoxButton5 = new Resco.UIElements.UITextBoxButton();
			this.pLblTitle = new AdvUIControls.AdvUICaption();
			this.advUILabel1 = new AdvUIControls.AdvUILabel();
			this.uiPagePanel1 = new Resco.UIElements.UIPagePanel();
			this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
			this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
			this.pLblFileName = new AdvUIControls.AdvUILabel();
			this.pTxtFile = new AdvUIControls.AdvUITextBox();
			this.pLblPath = new AdvUIControls.AdvUILabel();
			this.pLblOverwrite = new AdvUIControls.AdvUILabel();
			this.pCheckOverwrite = new AdvUIControls.AdvUICheckBox();
			this.pComboDevice = new AdvUIControls.AdvUIComboBox();
			this.uiLabelDelTxPdfAfterDays = new AdvUIControls.AdvUILabel();
			this.uiTextBoxDelTxPdfAfterDays = new AdvUIControls.AdvUITextBox();
			this.pComboPrintDriver = new AdvUIControls.AdvUIComboBox();
			this.pLblPrintDriver = new AdvUIControls.AdvUILabel();
			this.pBtnNext = new AdvUIControls.AdvUIButton();
			this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
			this.uiGridPanel4 = new Resco.UIElements.UIGridPanel();
			this.advUILabel5 = new AdvUIControls.AdvUILabel();
			this.pSwitchEnableEmail = new AdvUIControls.AdvUISwitchButton();
			this.advUILabel6 = new AdvUIControls.AdvUILabel();
			this.pTxtMailTo = new AdvUIControls.AdvUITextBox();
			this.advUILabel7 = new AdvUIControls.AdvUILabel();
			this.pTxtMailCc = new AdvUIControls.AdvUITextBox();
			this.advUILabel8 = new AdvUIControls.AdvUILabel();
			this.pTxtMailBcc = new AdvUIControls.AdvUITextBox();
			this.pLblSubj = new AdvUIControls.AdvUILabel();
			this.pTxtSubject = new AdvUIControls.AdvUITextBox();
			this.pLblText = new AdvUIControls.AdvUILabel();
			this.pTxtText = new AdvUIControls.AdvUITextBox();
			this.pBtnPrev = new AdvUIControls.AdvUIButton();
			this.pBtnNext2 = new AdvUIControls.AdvUIButton();
			this.uiGridPanel5 = new Resco.UIElements.UIGridPanel();
			this.btnPrev2 = new AdvUIControls.AdvUIButton();
			this.uiGridPanel6 = new Resco.UIElements.UIGridPanel();
			this.uiLabelSendFtp = new AdvUIControls.AdvUILabel();
			this.uiSwitchButtonSendFtp = new AdvUIControls.AdvUISwitchButton();
			this.uiLabelHostFolder = new AdvUIControls.AdvUILabel();
			this.uiTextBoxHostFolder = new AdvUIControls.AdvUITextBox();
			this.uiButtonFtpConfig = new AdvUIControls.AdvUIButton();
			this.SuspendLayout();
			// 
			// uiTextBoxButton1
			// 
			this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
			this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.BorderThickness = 0;
			this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
			this.uiTextBoxButton1.Name = "uiTextBoxButton1";
			this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.DeleteText;
			this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnMouseOverOrFocus;
			// 
			// uiTextBoxButton2
			// 
			this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
			this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton2.BorderThickness = 0;
			this.uiTextBoxButton2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
			this.uiTextBoxButton2.Name = "uiTextBoxButton2";
			this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.DeleteText;
			this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnMouseOverOrFocus;
			// 
			// uiTextBoxButton3
			// 
			this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
			this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton3.BorderThickness = 0;
			this.uiTextBoxButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
			this.uiTextBoxButton3.Name = "uiTextBoxButton3";
			this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.DeleteText;
			this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnMouseOverOrFocus;
			// 
			// uiTextBoxButton4
			// 
			this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
			this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton4.BorderThickness = 0;
			this.uiTextBoxButton4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
			this.uiTextBoxButton4.Name = "uiTextBoxButton4";
			this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.DeleteText;
			this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnMouseOverOrFocus;
			// 
			// uiTextBoxButton5
			// 
			this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.Clear;
			this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton5.BorderThickness = 0;
			this.uiTextBoxButton5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
			this.uiTextBoxButton5.Name = "uiTextBoxButton5";
			this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.DeleteText;
			this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnMouseOverOrFocus;
			// 
			// pLblTitle
			// 
			this.pLblTitle.AutoColors = true;
			this.pLblTitle.AutoSize = false;
			this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
			this.pLblTitle.Name = "pLblTitle";
			this.pLblTitle.RoundedCornerRadius = 10;
			this.pLblTitle.TabIndex = 3;
			this.pLblTitle.Text = "Net and PDF Printers > PDF Printers >";
			this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// advUILabel1
			// 
			this.advUILabel1.AutoSize = false;
			this.advUILabel1.Font = new System.Drawing.Font("Tahoma", 16F);
			this.advUILabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 100, 20);
			this.advUILabel1.Name = "advUILabel1";
			this.advUILabel1.RoundedCornerRadius = 10;
			this.advUILabel1.TabIndex = 12;
			this.advUILabel1.Text = "File name";
			this.advUILabel1.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// uiPagePanel1
			// 
			this.uiPagePanel1.Children.Add(this.uiGridPanel2);
			this.uiPagePanel1.Children.Add(this.uiGridPanel3);
			this.uiPagePanel1.Children.Add(this.uiGridPanel5);
			this.uiPagePanel1.EnableScroll = false;
			this.uiPagePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 40, 0, 0, 640, 440);
			this.uiPagePanel1.Name = "uiPagePanel1";
			this.uiPagePanel1.Padding = new Resco.UIElements.Thickness(0);
			this.uiPagePanel1.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
			this.uiPagePanel1.TabIndex = 4;
			// 
			// uiGridPanel2
			// 
			this.uiGridPanel2.Children.Add(this.uiGridPanel1, 0, 0);
			this.uiGridPanel2.Children.Add(this.pBtnNext, 1, 0);
			this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 440);
			this.uiGridPanel2.Name = "uiGridPanel2";
			this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			// 
			// uiGridPanel1
			// 
			this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2);
			this.uiGridPanel1.Children.Add(this.pLblFileName, 0, 0);
			this.uiGridPanel1.Children.Add(this.pTxtFile, 1, 0);
			this.uiGridPanel1.Children.Add(this.pLblPath, 0, 1);
			this.uiGridPanel1.Children.Add(this.pLblOverwrite, 0, 2);
			this.uiGridPanel1.Children.Add(this.pCheckOverwrite, 1, 2);
			this.uiGridPanel1.Children.Add(this.pComboDevice, 1, 1);
			this.uiGridPanel1.Children.Add(this.uiLabelDelTxPdfAfterDays, 0, 4);
			this.uiGridPanel1.Children.Add(this.uiTextBoxDelTxPdfAfterDays, 1, 4);
			this.uiGridPanel1.Children.Add(this.pComboPrintDriver, 1, 3);
			this.uiGridPanel1.Children.Add(this.pLblPrintDriver, 0, 3);
			this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 560, 440);
			this.uiGridPanel1.Name = "uiGridPanel1";
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel1.TabIndex = 2;
			// 
			// pLblFileName
			// 
			this.pLblFileName.AutoColors = true;
			this.pLblFileName.AutoSize = false;
			this.pLblFileName.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pLblFileName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pLblFileName.Name = "pLblFileName";
			this.pLblFileName.RoundedCornerRadius = 10;
			this.pLblFileName.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.pLblFileName.TabIndex = 12;
			this.pLblFileName.Text = "File name";
			this.pLblFileName.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pTxtFile
			// 
			this.pTxtFile.AutoColors = true;
			this.pTxtFile.BorderThickness = 0;
			this.pTxtFile.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_FileName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pTxtFile.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pTxtFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pTxtFile.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pTxtFile.MaxLength = 15;
			this.pTxtFile.Name = "pTxtFile";
			this.pTxtFile.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtFile.RoundedCornerRadius = 10;
			this.pTxtFile.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pTxtFile.TabIndex = 5;
			// 
			// pLblPath
			// 
			this.pLblPath.AutoColors = true;
			this.pLblPath.AutoSize = false;
			this.pLblPath.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pLblPath.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pLblPath.Name = "pLblPath";
			this.pLblPath.RoundedCornerRadius = 10;
			this.pLblPath.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.pLblPath.TabIndex = 12;
			this.pLblPath.Text = "Device";
			this.pLblPath.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pLblOverwrite
			// 
			this.pLblOverwrite.AutoColors = true;
			this.pLblOverwrite.AutoSize = false;
			this.pLblOverwrite.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pLblOverwrite.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pLblOverwrite.Name = "pLblOverwrite";
			this.pLblOverwrite.RoundedCornerRadius = 10;
			this.pLblOverwrite.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.pLblOverwrite.TabIndex = 12;
			this.pLblOverwrite.Text = "Overwrite";
			this.pLblOverwrite.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pCheckOverwrite
			// 
			this.pCheckOverwrite.AutoColors = true;
			this.pCheckOverwrite.AutoSize = false;
			this.pCheckOverwrite.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pCheckOverwrite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pCheckOverwrite.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pCheckOverwrite.Name = "pCheckOverwrite";
			this.pCheckOverwrite.Padding = new Resco.UIElements.Thickness(3, 5, 3, 5);
			this.pCheckOverwrite.RoundedCornerRadius = 10;
			this.pCheckOverwrite.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pCheckOverwrite.TabIndex = 14;
			// 
			// pComboDevice
			// 
			this.pComboDevice.AutoColors = true;
			this.pComboDevice.BorderThickness = 0;
			this.pComboDevice.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "MemoryDevice", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pComboDevice.DisplayMember = "Translated";
			this.pComboDevice.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pComboDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pComboDevice.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pComboDevice.Name = "pComboDevice";
			this.pComboDevice.Padding = new Resco.UIElements.Thickness(3, 5, 3, 5);
			this.pComboDevice.RoundedCornerRadius = 10;
			this.pComboDevice.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pComboDevice.TabIndex = 13;
			this.pComboDevice.ValueMember = "Value";
			// 
			// uiLabelDelTxPdfAfterDays
			// 
			this.uiLabelDelTxPdfAfterDays.AutoColors = true;
			this.uiLabelDelTxPdfAfterDays.AutoSize = false;
			this.uiLabelDelTxPdfAfterDays.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiLabelDelTxPdfAfterDays.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.uiLabelDelTxPdfAfterDays.Name = "uiLabelDelTxPdfAfterDays";
			this.uiLabelDelTxPdfAfterDays.RoundedCornerRadius = 10;
			this.uiLabelDelTxPdfAfterDays.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.uiLabelDelTxPdfAfterDays.TabIndex = 12;
			this.uiLabelDelTxPdfAfterDays.Text = "Delete transmitted pdf after days number";
			this.uiLabelDelTxPdfAfterDays.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// uiTextBoxDelTxPdfAfterDays
			// 
			this.uiTextBoxDelTxPdfAfterDays.AutoColors = true;
			this.uiTextBoxDelTxPdfAfterDays.BorderThickness = 0;
			this.uiTextBoxDelTxPdfAfterDays.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_DelTxPdfAfterDays", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uiTextBoxDelTxPdfAfterDays.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
			this.uiTextBoxDelTxPdfAfterDays.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiTextBoxDelTxPdfAfterDays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiTextBoxDelTxPdfAfterDays.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
			this.uiTextBoxDelTxPdfAfterDays.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.uiTextBoxDelTxPdfAfterDays.MaxLength = 15;
			this.uiTextBoxDelTxPdfAfterDays.Name = "uiTextBoxDelTxPdfAfterDays";
			this.uiTextBoxDelTxPdfAfterDays.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.uiTextBoxDelTxPdfAfterDays.RoundedCornerRadius = 10;
			this.uiTextBoxDelTxPdfAfterDays.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.uiTextBoxDelTxPdfAfterDays.TabIndex = 5;
			// 
			// pComboPrintDriver
			// 
			this.pComboPrintDriver.AutoColors = true;
			this.pComboPrintDriver.BorderThickness = 0;
			this.pComboPrintDriver.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_PrintDriver", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pComboPrintDriver.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pComboPrintDriver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pComboPrintDriver.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pComboPrintDriver.Name = "pComboPrintDriver";
			this.pComboPrintDriver.RoundedCornerRadius = 10;
			this.pComboPrintDriver.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pComboPrintDriver.TabIndex = 13;
			// 
			// pLblPrintDriver
			// 
			this.pLblPrintDriver.AutoColors = true;
			this.pLblPrintDriver.AutoSize = false;
			this.pLblPrintDriver.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pLblPrintDriver.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 276, 84);
			this.pLblPrintDriver.Name = "pLblPrintDriver";
			this.pLblPrintDriver.RoundedCornerRadius = 10;
			this.pLblPrintDriver.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.pLblPrintDriver.TabIndex = 1;
			this.pLblPrintDriver.Text = "Print driver";
			this.pLblPrintDriver.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pBtnNext
			// 
			this.pBtnNext.AutoColors = true;
			this.pBtnNext.BorderColor = System.Drawing.Color.Black;
			this.pBtnNext.BorderThickness = 0;
			this.pBtnNext.DisabledBackground.BorderThickness = 0;
			this.pBtnNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("pBtnNext.Image")));
			this.pBtnNext.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.pBtnNext.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 76, 436);
			this.pBtnNext.Name = "pBtnNext";
			this.pBtnNext.RoundedCornerRadius = 10;
			this.pBtnNext.TabIndex = 3;
			this.pBtnNext.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnNext_Click);
			// 
			// uiGridPanel3
			// 
			this.uiGridPanel3.Children.Add(this.uiGridPanel4, 1, 0);
			this.uiGridPanel3.Children.Add(this.pBtnPrev, 0, 0);
			this.uiGridPanel3.Children.Add(this.pBtnNext2, 2, 0);
			this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 440);
			this.uiGridPanel3.Name = "uiGridPanel3";
			this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel3.TabIndex = 1;
			// 
			// uiGridPanel4
			// 
			this.uiGridPanel4.CellPadding = new Resco.UIElements.Thickness(2);
			this.uiGridPanel4.Children.Add(this.advUILabel5, 0, 0);
			this.uiGridPanel4.Children.Add(this.pSwitchEnableEmail, 1, 0);
			this.uiGridPanel4.Children.Add(this.advUILabel6, 0, 1);
			this.uiGridPanel4.Children.Add(this.pTxtMailTo, 1, 1);
			this.uiGridPanel4.Children.Add(this.advUILabel7, 0, 2);
			this.uiGridPanel4.Children.Add(this.pTxtMailCc, 1, 2);
			this.uiGridPanel4.Children.Add(this.advUILabel8, 0, 3);
			this.uiGridPanel4.Children.Add(this.pTxtMailBcc, 1, 3);
			this.uiGridPanel4.Children.Add(this.pLblSubj, 0, 4);
			this.uiGridPanel4.Children.Add(this.pTxtSubject, 1, 4);
			this.uiGridPanel4.Children.Add(this.pLblText, 0, 5);
			this.uiGridPanel4.Children.Add(this.pTxtText, 1, 5);
			this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 480, 440);
			this.uiGridPanel4.Name = "uiGridPanel4";
			this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel4.TabIndex = 2;
			// 
			// advUILabel5
			// 
			this.advUILabel5.AutoColors = true;
			this.advUILabel5.AutoSize = false;
			this.advUILabel5.Font = new System.Drawing.Font("Tahoma", 16F);
			this.advUILabel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 69);
			this.advUILabel5.Name = "advUILabel5";
			this.advUILabel5.RoundedCornerRadius = 10;
			this.advUILabel5.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.advUILabel5.TabIndex = 12;
			this.advUILabel5.Text = "Email notification";
			this.advUILabel5.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pSwitchEnableEmail
			// 
			this.pSwitchEnableEmail.AutoCheck = false;
			this.pSwitchEnableEmail.AutoColors = true;
			this.pSwitchEnableEmail.AutoSize = false;
			this.pSwitchEnableEmail.CheckAlign = Resco.Drawing.Alignment.Right;
			this.pSwitchEnableEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pSwitchEnableEmail.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 262, 69);
			this.pSwitchEnableEmail.Name = "pSwitchEnableEmail";
			this.pSwitchEnableEmail.RoundedCornerRadius = 10;
			this.pSwitchEnableEmail.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pSwitchEnableEmail.TabIndex = 15;
			this.pSwitchEnableEmail.CheckedChanged += new System.EventHandler(this.pSwitchEnableEmail_CheckedChanged);
			this.pSwitchEnableEmail.Click += new Resco.UIElements.UIMouseEventHandler(this.pSwitchEnableEmail_Click);
			// 
			// advUILabel6
			// 
			this.advUILabel6.AutoColors = true;
			this.advUILabel6.AutoSize = false;
			this.advUILabel6.Font = new System.Drawing.Font("Tahoma", 16F);
			this.advUILabel6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 69);
			this.advUILabel6.Name = "advUILabel6";
			this.advUILabel6.RoundedCornerRadius = 10;
			this.advUILabel6.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.advUILabel6.TabIndex = 12;
			this.advUILabel6.Text = "Mail To";
			this.advUILabel6.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pTxtMailTo
			// 
			this.pTxtMailTo.AutoColors = true;
			this.pTxtMailTo.BorderThickness = 0;
			this.pTxtMailTo.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_MailTo", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pTxtMailTo.DisabledBackground.BackColor = System.Drawing.Color.Silver;
			this.pTxtMailTo.DisabledBackground.BorderColor = System.Drawing.Color.Silver;
			this.pTxtMailTo.DisabledBackground.BorderThickness = 0;
			this.pTxtMailTo.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pTxtMailTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pTxtMailTo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 262, 69);
			this.pTxtMailTo.MaxLength = 400;
			this.pTxtMailTo.Name = "pTxtMailTo";
			this.pTxtMailTo.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtMailTo.RoundedCornerRadius = 10;
			this.pTxtMailTo.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pTxtMailTo.TabIndex = 5;
			// 
			// advUILabel7
			// 
			this.advUILabel7.AutoColors = true;
			this.advUILabel7.AutoSize = false;
			this.advUILabel7.Font = new System.Drawing.Font("Tahoma", 16F);
			this.advUILabel7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 69);
			this.advUILabel7.Name = "advUILabel7";
			this.advUILabel7.RoundedCornerRadius = 10;
			this.advUILabel7.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.advUILabel7.TabIndex = 12;
			this.advUILabel7.Text = "Mail CC";
			this.advUILabel7.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pTxtMailCc
			// 
			this.pTxtMailCc.AutoColors = true;
			this.pTxtMailCc.BorderThickness = 0;
			this.pTxtMailCc.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_MailCc", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pTxtMailCc.DisabledBackground.BackColor = System.Drawing.Color.Silver;
			this.pTxtMailCc.DisabledBackground.BorderColor = System.Drawing.Color.Silver;
			this.pTxtMailCc.DisabledBackground.BorderThickness = 0;
			this.pTxtMailCc.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pTxtMailCc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pTxtMailCc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 262, 69);
			this.pTxtMailCc.MaxLength = 400;
			this.pTxtMailCc.Name = "pTxtMailCc";
			this.pTxtMailCc.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtMailCc.RoundedCornerRadius = 10;
			this.pTxtMailCc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pTxtMailCc.TabIndex = 5;
			// 
			// advUILabel8
			// 
			this.advUILabel8.AutoColors = true;
			this.advUILabel8.AutoSize = false;
			this.advUILabel8.Font = new System.Drawing.Font("Tahoma", 16F);
			this.advUILabel8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 69);
			this.advUILabel8.Name = "advUILabel8";
			this.advUILabel8.RoundedCornerRadius = 10;
			this.advUILabel8.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.advUILabel8.TabIndex = 12;
			this.advUILabel8.Text = "Mail Bcc";
			this.advUILabel8.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pTxtMailBcc
			// 
			this.pTxtMailBcc.AutoColors = true;
			this.pTxtMailBcc.BorderThickness = 0;
			this.pTxtMailBcc.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_MailBcc", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pTxtMailBcc.DisabledBackground.BackColor = System.Drawing.Color.Silver;
			this.pTxtMailBcc.DisabledBackground.BorderColor = System.Drawing.Color.Silver;
			this.pTxtMailBcc.DisabledBackground.BorderThickness = 0;
			this.pTxtMailBcc.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pTxtMailBcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pTxtMailBcc.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
			this.pTxtMailBcc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 262, 69);
			this.pTxtMailBcc.MaxLength = 400;
			this.pTxtMailBcc.Name = "pTxtMailBcc";
			this.pTxtMailBcc.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtMailBcc.RoundedCornerRadius = 10;
			this.pTxtMailBcc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pTxtMailBcc.TabIndex = 5;
			// 
			// pLblSubj
			// 
			this.pLblSubj.AutoColors = true;
			this.pLblSubj.AutoSize = false;
			this.pLblSubj.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pLblSubj.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 69);
			this.pLblSubj.Name = "pLblSubj";
			this.pLblSubj.RoundedCornerRadius = 10;
			this.pLblSubj.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.pLblSubj.TabIndex = 12;
			this.pLblSubj.Text = "Subject";
			this.pLblSubj.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pTxtSubject
			// 
			this.pTxtSubject.AutoColors = true;
			this.pTxtSubject.BorderThickness = 0;
			this.pTxtSubject.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Subject", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pTxtSubject.DisabledBackground.BackColor = System.Drawing.Color.Silver;
			this.pTxtSubject.DisabledBackground.BorderColor = System.Drawing.Color.Silver;
			this.pTxtSubject.DisabledBackground.BorderThickness = 0;
			this.pTxtSubject.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pTxtSubject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pTxtSubject.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
			this.pTxtSubject.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 262, 69);
			this.pTxtSubject.MaxLength = 100;
			this.pTxtSubject.Name = "pTxtSubject";
			this.pTxtSubject.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtSubject.RoundedCornerRadius = 10;
			this.pTxtSubject.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pTxtSubject.TabIndex = 5;
			// 
			// pLblText
			// 
			this.pLblText.AutoColors = true;
			this.pLblText.AutoSize = false;
			this.pLblText.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pLblText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 69);
			this.pLblText.Name = "pLblText";
			this.pLblText.RoundedCornerRadius = 10;
			this.pLblText.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.pLblText.TabIndex = 12;
			this.pLblText.Text = "Text";
			this.pLblText.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// pTxtText
			// 
			this.pTxtText.AutoColors = true;
			this.pTxtText.BorderThickness = 0;
			this.pTxtText.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Text", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pTxtText.DisabledBackground.BackColor = System.Drawing.Color.Silver;
			this.pTxtText.DisabledBackground.BorderColor = System.Drawing.Color.Silver;
			this.pTxtText.DisabledBackground.BorderThickness = 0;
			this.pTxtText.Font = new System.Drawing.Font("Tahoma", 16F);
			this.pTxtText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pTxtText.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
			this.pTxtText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 262, 69);
			this.pTxtText.MaxLength = 400;
			this.pTxtText.Name = "pTxtText";
			this.pTxtText.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtText.RoundedCornerRadius = 10;
			this.pTxtText.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.pTxtText.TabIndex = 5;
			// 
			// pBtnPrev
			// 
			this.pBtnPrev.AutoColors = true;
			this.pBtnPrev.BorderColor = System.Drawing.Color.Black;
			this.pBtnPrev.BorderThickness = 0;
			this.pBtnPrev.DisabledBackground.BorderThickness = 0;
			this.pBtnPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pBtnPrev.Image = ((System.Drawing.Image)(resources.GetObject("pBtnPrev.Image")));
			this.pBtnPrev.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.pBtnPrev.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 76, 436);
			this.pBtnPrev.Name = "pBtnPrev";
			this.pBtnPrev.RoundedCornerRadius = 10;
			this.pBtnPrev.TabIndex = 3;
			this.pBtnPrev.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnPrev_Click);
			// 
			// pBtnNext2
			// 
			this.pBtnNext2.AutoColors = true;
			this.pBtnNext2.BorderColor = System.Drawing.Color.Black;
			this.pBtnNext2.BorderThickness = 0;
			this.pBtnNext2.DisabledBackground.BorderThickness = 0;
			this.pBtnNext2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pBtnNext2.Image = ((System.Drawing.Image)(resources.GetObject("pBtnNext2.Image")));
			this.pBtnNext2.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.pBtnNext2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 76, 436);
			this.pBtnNext2.Name = "pBtnNext2";
			this.pBtnNext2.RoundedCornerRadius = 10;
			this.pBtnNext2.TabIndex = 3;
			this.pBtnNext2.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnNext_Click);
			// 
			// uiGridPanel5
			// 
			this.uiGridPanel5.Children.Add(this.btnPrev2, 0, 0);
			this.uiGridPanel5.Children.Add(this.uiGridPanel6, 1, 0);
			this.uiGridPanel5.Columns.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel5.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 440);
			this.uiGridPanel5.Name = "uiGridPanel5";
			this.uiGridPanel5.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel5.TabIndex = 2;
			// 
			// btnPrev2
			// 
			this.btnPrev2.AutoColors = true;
			this.btnPrev2.BorderColor = System.Drawing.Color.Black;
			this.btnPrev2.BorderThickness = 0;
			this.btnPrev2.DisabledBackground.BorderThickness = 0;
			this.btnPrev2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnPrev2.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev2.Image")));
			this.btnPrev2.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.btnPrev2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 76, 436);
			this.btnPrev2.Name = "btnPrev2";
			this.btnPrev2.RoundedCornerRadius = 10;
			this.btnPrev2.TabIndex = 3;
			this.btnPrev2.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnPrev_Click);
			// 
			// uiGridPanel6
			// 
			this.uiGridPanel6.CellPadding = new Resco.UIElements.Thickness(2);
			this.uiGridPanel6.Children.Add(this.uiLabelSendFtp, 0, 0);
			this.uiGridPanel6.Children.Add(this.uiSwitchButtonSendFtp, 1, 0);
			this.uiGridPanel6.Children.Add(this.uiLabelHostFolder, 0, 1);
			this.uiGridPanel6.Children.Add(this.uiTextBoxHostFolder, 1, 1);
			this.uiGridPanel6.Children.Add(this.uiButtonFtpConfig, 1, 4);
			this.uiGridPanel6.Columns.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel6.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 560, 440);
			this.uiGridPanel6.Name = "uiGridPanel6";
			this.uiGridPanel6.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel6.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel6.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel6.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel6.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Fraction, true));
			this.uiGridPanel6.TabIndex = 4;
			// 
			// uiLabelSendFtp
			// 
			this.uiLabelSendFtp.AutoColors = true;
			this.uiLabelSendFtp.AutoSize = false;
			this.uiLabelSendFtp.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiLabelSendFtp.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 244, 84);
			this.uiLabelSendFtp.Name = "uiLabelSendFtp";
			this.uiLabelSendFtp.RoundedCornerRadius = 10;
			this.uiLabelSendFtp.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.uiLabelSendFtp.TabIndex = 12;
			this.uiLabelSendFtp.Text = "Send by ftp";
			this.uiLabelSendFtp.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// uiSwitchButtonSendFtp
			// 
			this.uiSwitchButtonSendFtp.AutoCheck = false;
			this.uiSwitchButtonSendFtp.AutoColors = true;
			this.uiSwitchButtonSendFtp.AutoSize = false;
			this.uiSwitchButtonSendFtp.CheckAlign = Resco.Drawing.Alignment.Right;
			this.uiSwitchButtonSendFtp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiSwitchButtonSendFtp.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 84);
			this.uiSwitchButtonSendFtp.Name = "uiSwitchButtonSendFtp";
			this.uiSwitchButtonSendFtp.RoundedCornerRadius = 10;
			this.uiSwitchButtonSendFtp.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.uiSwitchButtonSendFtp.TabIndex = 15;
			this.uiSwitchButtonSendFtp.CheckedChanged += new System.EventHandler(this.uiSwitchButtonSendFtp_CheckedChanged);
			this.uiSwitchButtonSendFtp.Click += new Resco.UIElements.UIMouseEventHandler(this.uiSwitchButtonSendFtp_Click);
			// 
			// uiLabelHostFolder
			// 
			this.uiLabelHostFolder.AutoColors = true;
			this.uiLabelHostFolder.AutoSize = false;
			this.uiLabelHostFolder.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiLabelHostFolder.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 244, 84);
			this.uiLabelHostFolder.Name = "uiLabelHostFolder";
			this.uiLabelHostFolder.RoundedCornerRadius = 10;
			this.uiLabelHostFolder.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.TopRight;
			this.uiLabelHostFolder.TabIndex = 12;
			this.uiLabelHostFolder.Text = "Host folder";
			this.uiLabelHostFolder.TextAlignment = Resco.Drawing.Alignment.Right;
			// 
			// uiTextBoxHostFolder
			// 
			this.uiTextBoxHostFolder.AutoColors = true;
			this.uiTextBoxHostFolder.BorderThickness = 0;
			this.uiTextBoxHostFolder.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_HostFolder", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uiTextBoxHostFolder.DisabledBackground.BackColor = System.Drawing.Color.Silver;
			this.uiTextBoxHostFolder.DisabledBackground.BorderColor = System.Drawing.Color.Silver;
			this.uiTextBoxHostFolder.DisabledBackground.BorderThickness = 0;
			this.uiTextBoxHostFolder.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiTextBoxHostFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiTextBoxHostFolder.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 84);
			this.uiTextBoxHostFolder.MaxLength = 400;
			this.uiTextBoxHostFolder.Name = "uiTextBoxHostFolder";
			this.uiTextBoxHostFolder.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.uiTextBoxHostFolder.RoundedCornerRadius = 10;
			this.uiTextBoxHostFolder.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
			this.uiTextBoxHostFolder.TabIndex = 5;
			// 
			// uiButtonFtpConfig
			// 
			this.uiButtonFtpConfig.AutoColors = true;
			this.uiButtonFtpConfig.BorderColor = System.Drawing.Color.Black;
			this.uiButtonFtpConfig.DisabledBackground.BorderThickness = 0;
			this.uiButtonFtpConfig.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiButtonFtpConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonFtpConfig.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 84);
			this.uiButtonFtpConfig.Name = "uiButtonFtpConfig";
			this.uiButtonFtpConfig.RoundedCornerRadius = 10;
			this.uiButtonFtpConfig.TabIndex = 16;
			this.uiButtonFtpConfig.Text = "Ftp configuration";
			this.uiButtonFtpConfig.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonFtpConfig_Click);
			// 
			// ConfifPdfPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.pLblTitle);
			this.Children.Add(this.uiPagePanel1);
			this.Size = new System.Drawing.Size(640, 480);
			this.ResumeLayout();
		}

		/// <summary>
		/// InitializeComponent must run first because every later step touches controls it creates;
		/// initResources then replaces the designer texts with localized ones.
		/// </summary>
		public ConfifPdfPanel()
		{
			InitializeComponent();
			initResources();
			((UIControl)pComboDevice.ListView).Font = new Font("Tahoma", 16F, FontStyle.Regular);
			pComboDevice.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
			((UIControl)pComboPrintDriver.ListView).Font = new Font("Tahoma", 14F, FontStyle.Regular);
			pComboPrintDriver.ListView.SelectedFont = new Font("Tahoma", 14F, FontStyle.Regular);
			// The array has one slot per listed device. Slot 0 always holds the extern folder, and
			// the loop fills the rest with every device except the root folder, so a list of
			// [root, A] becomes [extern, A].
			List<string> deviceList = FilePath.StorageDevice.GetDeviceList();
			PDFMemoryDevice[] items = new PDFMemoryDevice[deviceList.Count];
			items[0] = new PDFMemoryDevice(FilePath.EnvironmentInfo.Instance.ExternFolder, FilePath.EnvironmentInfo.Instance.ExternFolder);
			int index = 1;
			foreach (string item in deviceList)
			{
				if (item != FilePath.EnvironmentInfo.Instance.RootFolder)
				{
					items[index] = new PDFMemoryDevice(item, item);
					index++;
				}
			}
			// These bindings name properties of the object that Init later assigns as DataContext,
			// so they take effect only after Init.
			pCheckOverwrite.DataBindings.Add(new ElementBinding("Checked", "Overwrite", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			pSwitchEnableEmail.DataBindings.Add(new ElementBinding("Checked", "param_EnableMail", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			uiSwitchButtonSendFtp.DataBindings.Add(new ElementBinding("Checked", "param_EnableFtp", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			// The designer settings make the combo show each item's Translated text and write its
			// Value into MemoryDevice.
			pComboDevice.DataSource = items;
			// The selected driver name is bound by SelectedItem to param_PrintDriver.
			pComboPrintDriver.DataSource = Singleton<PrintManager>.Instance.DriversName;
		}

		/// <summary>
		/// Pulls every visible label from the resource strings. The title text set here is later
		/// extended with the instance name by Init.
		/// </summary>
		private void initResources()
		{
			((UIControl)advUILabel1).Text = Resource.Resource.advUILabel1;
			((UIControl)advUILabel5).Text = Resource.Resource.advUILabel5;
			((UIControl)advUILabel6).Text = Resource.Resource.advUILabel6;
			((UIControl)advUILabel7).Text = Resource.Resource.advUILabel7;
			((UIControl)advUILabel8).Text = Resource.Resource.advUILabel8;
			((UIControl)pLblFileName).Text = Resource.Resource.pLblFileName;
			((UIControl)pLblOverwrite).Text = Resource.Resource.pLblOverwrite;
			((UIControl)pLblPath).Text = Resource.Resource.pLblPath;
			((UIControl)pLblPrintDriver).Text = Resource.Resource.pLblPrintDriver;
			((UIControl)pLblSubj).Text = Resource.Resource.pLblSubj;
			((UIControl)pLblText).Text = Resource.Resource.pLblText;
			((UIControl)pLblTitle).Text = Resource.Resource.pLblTitleCfgPdfPanel;
			((UIControl)uiButtonFtpConfig).Text = Resource.Resource.uiButtonFtpConfig;
			((UIControl)uiLabelDelTxPdfAfterDays).Text = Resource.Resource.uiLabelDelTxPdfAfterDays;
			((UIControl)uiLabelHostFolder).Text = Resource.Resource.uiLabelHostFolder;
			((UIControl)uiLabelSendFtp).Text = Resource.Resource.uiLabelSendFtp;
		}

		/// <summary>
		/// Only the first record for the instance is used. When none exists, it creates one with
		/// the file name "Document.pdf", the extern folder, and empty or false values elsewhere,
		/// then selects again to get the stored object.
		/// </summary>
		internal void Init(string instance)
		{
			List<ConfigPdf> list = repository.SelectByInstance(instance);
			if (list == null || list.Count == 0)
			{
				repository.Create(instance, "Document.pdf", FilePath.EnvironmentInfo.Instance.ExternFolder, true, string.Empty, string.Empty, string.Empty, false, string.Empty, string.Empty, false, string.Empty, null, "Default");
				list = repository.SelectByInstance(instance);
			}
			AdvUICaption advUICaption = pLblTitle;
			advUICaption.Text = advUICaption.Text + " " + instance;
			((UIControl)uiPagePanel1).DataContext = list[0];
			// Called directly with null arguments so that the enabled state of dependent fields
			// matches the switches just loaded from the record. When a switch is off, this also
			// clears its bound text fields in the record.
			pSwitchEnableEmail_CheckedChanged(null, null);
			uiSwitchButtonSendFtp_CheckedChanged(null, null);
		}

		internal void Save()
		{
			// Because every binding updates on property change, the DataContext object already
			// holds the edits when this runs.
			repository.Update(((UIControl)uiPagePanel1).DataContext as ConfigPdf);
		}

		/// <summary>
		/// Turning email off first clears the five fields and then disables them. The bindings push
		/// the empty strings into the record, so a later Save stores them empty.
		/// </summary>
		private void pSwitchEnableEmail_CheckedChanged(object sender, EventArgs e)
		{
			if (pSwitchEnableEmail.Checked)
			{
				pTxtMailBcc.Enabled = true;
				pTxtMailCc.Enabled = true;
				pTxtMailTo.Enabled = true;
				pTxtSubject.Enabled = true;
				pTxtText.Enabled = true;
			}
			else
			{
				pTxtMailBcc.Text = string.Empty;
				pTxtMailCc.Text = string.Empty;
				pTxtMailTo.Text = string.Empty;
				pTxtSubject.Text = string.Empty;
				pTxtText.Text = string.Empty;
				pTxtMailBcc.Enabled = false;
				pTxtMailCc.Enabled = false;
				pTxtMailTo.Enabled = false;
				pTxtSubject.Enabled = false;
				pTxtText.Enabled = false;
			}
		}

		/// <summary>
		/// AutoCheck is off in the designer, so the switch changes state only through this handler.
		/// </summary>
		private void pSwitchEnableEmail_Click(object sender, UIMouseEventArgs e)
		{
			pSwitchEnableEmail.Checked = !pSwitchEnableEmail.Checked;
		}

		/// <summary>
		/// Shared by both next buttons; it moves from the file page to the email page, then to the
		/// FTP page.
		/// </summary>
		private void pBtnNext_Click(object sender, UIMouseEventArgs e)
		{
			uiPagePanel1.ShowNextPage();
		}

		/// <summary>
		/// Shared by both previous buttons.
		/// </summary>
		private void pBtnPrev_Click(object sender, UIMouseEventArgs e)
		{
			uiPagePanel1.ShowPreviousPage();
		}

		private void uiSwitchButtonSendFtp_Click(object sender, UIMouseEventArgs e)
		{
			uiSwitchButtonSendFtp.Checked = !uiSwitchButtonSendFtp.Checked;
		}

		/// <summary>
		/// Same pattern as the email switch: turning FTP off empties the bound host folder before
		/// disabling its box.
		/// </summary>
		private void uiSwitchButtonSendFtp_CheckedChanged(object sender, EventArgs e)
		{
			if (uiSwitchButtonSendFtp.Checked)
			{
				uiTextBoxHostFolder.Enabled = true;
			}
			else
			{
				((UIControl)uiTextBoxHostFolder).Text = string.Empty;
				uiTextBoxHostFolder.Enabled = false;
			}
		}

		private void uiButtonFtpConfig_Click(object sender, UIMouseEventArgs e)
		{
			// Opens the FTP client's own settings screen; nothing on this panel changes as a
			// result.
			FTP.ShowConfiguration();
		}
	}
}
