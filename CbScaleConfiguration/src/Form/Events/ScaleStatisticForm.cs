/*
 * Shows per-year statistics for one scale. The constructor builds the layout, attaches one
 * on-screen keyboard to the year and threshold boxes, and calls loadData. loadData asks
 * StatisticManager for the year's table and total loads, then fills the days, loads and
 * over-threshold labels. The table is kept in pDataTable and reused: Enter in the threshold box
 * re-filters it in memory, Enter in the year box reloads it, and the details button passes it on.
 * Reset deletes the typed year after a password dialog, and every button and key handler logs its
 * exceptions through LogFile.
 */
#region Using Directives

using Log;
using EVDELIX;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace CbScaleConfiguration.Form.Events
{
	internal class ScaleStatisticForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The scale text is appended to the designer caption and kept in pScale for every later
		/// load, delete and dialog. Unlike the handlers, the constructor catches nothing, so an
		/// exception in loadData reaches the code creating the form.
		/// </summary>
		public ScaleStatisticForm(string scale)
		{
			InitializeComponent();
			pScale = scale;
			uiLabelCaption.Text += scale;
			this.pKeyboard = new AdvUIControls.AdvKeyboard(this);
			pTxtTH.SetVirtualKeyboard(pKeyboard);
			pTextYear.SetVirtualKeyboard(pKeyboard);

			// Loading runs after the keyboard is attached, using the designer default texts for
			// year and threshold.
			loadData();
			// Enable is read once here; the button does not follow later changes while the form is
			// open.
			pBtnEvents.Enabled = ScaleDiagnosticManager.Enable;
		}

		void loadData()
		{
			// pLoads is passed by ref and receives the year's total loads; the table holds one row
			// per recorded day, which is why its row count is shown as days.
			pDataTable = StatisticManager.LoadDataSource(pScale, this.pTextYear.Text, ref pLoads);
			// When no table comes back, the previous figures stay on screen unchanged.
			if (pDataTable != null)
			{
				// Days and loads are only written together with a non-null table, so the three
				// figures always come from the same load.
				this.pTxtDays.Text = pDataTable.Rows.Count.ToString();
				this.pTxtLoads.Text = pLoads.ToString();

				// The threshold text is concatenated into the filter expression, so the typed
				// value must be a plain number; the box is an integer field with MinValue 0 and
				// MaxLength 5. "Count >= 200" counts days whose Count is 200 or more, so a day
				// exactly at the threshold is included.
				DataRow[] dataRows = pDataTable.Select("Count >= " + this.pTxtTH.Text);
				if (dataRows == null)
					this.pTxtOverTH.Text = "0";
				else
					this.pTxtOverTH.Text = dataRows.Length.ToString();
			}
		}

		void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The dialog gets the same table instance last loaded, or null if no load has returned one
		/// yet.
		/// </summary>
		void pBtnLoadDetails_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			try
			{
				StatisticDetailsForm frm = new StatisticDetailsForm(pScale, pDataTable);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				LogFile.ReportError(ex);
			}
		}

		/// <summary>
		/// Counts again against the table already in memory without asking StatisticManager, using
		/// the same filter as loadData. For example, threshold 150 on a table with days counting
		/// 120, 150 and 300 shows 2.
		/// </summary>
		private void pTxtTH_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				// Only Enter (key value 13) recounts, so partial numbers typed on the keyboard are
				// never applied; without a loaded table there is nothing to filter.
				if (e.KeyValue != 13 || pDataTable == null)
					return;
				DataRow[] dataRows = pDataTable.Select("Count >= " + this.pTxtTH.Text);
				if (dataRows == null)
					this.pTxtOverTH.Text = "0";
				else
					this.pTxtOverTH.Text = dataRows.Length.ToString();

			}
			catch (Exception ex)
			{
				LogFile.ReportError(ex);
			}
		}

		/// <summary>
		/// The year box allows 2015 to 2030 and at most four digits; loadData errors raised here
		/// are logged instead of propagating as they do in the constructor.
		/// </summary>
		private void pTextYear_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				// The year is reloaded only on Enter, so every intermediate digit does not trigger
				// a load.
				if (e.KeyValue != 13)
					return;
				loadData();
			}
			catch (Exception ex)
			{
				LogFile.ReportError(ex);
			}
		}

		/// <summary>
		/// Cancelling or failing the password dialog leaves the data untouched.
		/// </summary>
		private void pBtnReset_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			EVDELIX.GraphicCommand.Login securityLevel = EVDELIX.GraphicCommand.Login.Denied;

			try
			{
				// Deletion goes ahead only when the year password dialog returns true;
				// securityLevel starts as Denied and is filled in by the dialog.
				if (!EVDELIX.GraphicCommand.ShowYearPwdForm(ref securityLevel, EVDELIX.GraphicCommand.ModeForm.All))
					return;

				// The displayed figures are not reloaded here, so they still show the deleted year
				// until the year is entered again.
				StatisticManager.Delete(pScale, this.pTextYear.Text);
			}
			catch (Exception ex)
			{
				LogFile.ReportError(ex);
			}
		}

		/// <summary>
		/// Only reachable when the constructor enabled the button from ScaleDiagnosticManager.
		/// </summary>
		private void pBtnEvents_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			try
			{
				ScaleEventsForm frm = new ScaleEventsForm(pScale);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				LogFile.ReportError(ex);
			}
		}

		#region Variable del

		private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
		private Resco.UIElements.UIGridPanel uiGridPanel1;
		private AdvUIControls.AdvUILabel uiLabelCaption;
		private AdvUIControls.AdvUIButton uiButtonClose;
		private Resco.UIElements.UIGridPanel uiGridPanel2;
		private Resco.UIElements.UILabel pLabelTotalLoad;
		private AdvUIControls.AdvUILabel pTxtLoads;
		/// <summary>
		/// Shared by loadData, the threshold handler and the details dialog; replaced only when a
		/// load returns a table.
		/// </summary>
		private DataTable pDataTable = null;
		private string pScale = null;
		/// <summary>
		/// Written through the ref argument of LoadDataSource on each load.
		/// </summary>
		private int pLoads = 0;
		private Resco.UIElements.UIGridPanel uiGridPanel4;
		private Resco.UIElements.UIButton pBtnEvents;
		private Resco.UIElements.UIGridPanel uiGridPanel3;
		private Resco.UIElements.UILabel pLabelDaysOverTH;
		private AdvUIControls.AdvUITextBox pTxtTH;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
		private Resco.UIElements.UIButton pBtnLoadDetails;
		private Resco.UIElements.UIGridPanel uiGridPanel5;
		private Resco.UIElements.UILabel pLabelTotalDays;
		private AdvUIControls.AdvUILabel pTxtDays;
		private Resco.UIElements.UILabel uiLabel1;
		private AdvUIControls.AdvUILabel pTxtOverTH;
		/// <summary>
		/// Created with this form as owner before being attached to both text boxes in the
		/// constructor.
		/// </summary>
		private AdvUIControls.AdvKeyboard pKeyboard;
		private Resco.UIElements.UIGridPanel uiGridPanel6;
		private Resco.UIElements.UILabel pLabelYear;
		private AdvUIControls.AdvUILabel pTxtYear;
		private AdvUIControls.AdvUITextBox pTextYear;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
		private Resco.UIElements.UIButton pBtnReset;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal; the base class then
			// releases the form itself.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleStatisticForm));
			this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
			this.uiLabelCaption = new AdvUIControls.AdvUILabel();
			this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
			this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
			this.pLabelTotalLoad = new Resco.UIElements.UILabel();
			this.pTxtLoads = new AdvUIControls.AdvUILabel();
			this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
			this.pLabelDaysOverTH = new Resco.UIElements.UILabel();
			this.pTxtTH = new AdvUIControls.AdvUITextBox();
			this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
			this.uiLabel1 = new Resco.UIElements.UILabel();
			this.pTxtOverTH = new AdvUIControls.AdvUILabel();
			this.uiGridPanel4 = new Resco.UIElements.UIGridPanel();
			this.pBtnEvents = new Resco.UIElements.UIButton();
			this.pBtnLoadDetails = new Resco.UIElements.UIButton();
			this.pBtnReset = new Resco.UIElements.UIButton();
			this.uiGridPanel5 = new Resco.UIElements.UIGridPanel();
			this.pLabelTotalDays = new Resco.UIElements.UILabel();
			this.pTxtDays = new AdvUIControls.AdvUILabel();
			this.uiGridPanel6 = new Resco.UIElements.UIGridPanel();
			this.pLabelYear = new Resco.UIElements.UILabel();
			this.pTextYear = new AdvUIControls.AdvUITextBox();
			this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
			this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
			this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
			this.uiButtonClose = new AdvUIControls.AdvUIButton();
			this.uiElementPanelControl.SuspendElementLayout();
			this.SuspendLayout();
			// 
			// uiElementPanelControl
			// 
			this.uiElementPanelControl.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
			this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
			this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
			resources.ApplyResources(this.uiElementPanelControl, "uiElementPanelControl");
			this.uiElementPanelControl.Name = "uiElementPanelControl";
			// 
			// uiLabelCaption
			// 
			this.uiLabelCaption.AutoSize = false;
			this.uiLabelCaption.BackColor = System.Drawing.Color.Aqua;
			resources.ApplyResources(this.uiLabelCaption, "uiLabelCaption");
			this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
			this.uiLabelCaption.Name = "uiLabelCaption";
			this.uiLabelCaption.RoundedCornerRadius = 10;
			this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
			// 
			// uiGridPanel1
			// 
			this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 1);
			this.uiGridPanel1.Children.Add(this.uiGridPanel3, 0, 3);
			this.uiGridPanel1.Children.Add(this.uiGridPanel4, 0, 4);
			this.uiGridPanel1.Children.Add(this.uiGridPanel5, 0, 2);
			this.uiGridPanel1.Children.Add(this.uiGridPanel6, 0, 0);
			this.uiGridPanel1.Children.Add(this.uiButtonClose, 0, 5);
			this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 40, 0, 0, 640, 440);
			this.uiGridPanel1.Name = "uiGridPanel1";
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(70, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel1.TabIndex = 2;
			// 
			// uiGridPanel2
			// 
			this.uiGridPanel2.Children.Add(this.pLabelTotalLoad, 0, 0);
			this.uiGridPanel2.Children.Add(this.pTxtLoads, 1, 0);
			this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(180, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 74);
			this.uiGridPanel2.Name = "uiGridPanel2";
			this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			// 
			// pLabelTotalLoad
			// 
			this.pLabelTotalLoad.AutoSize = false;
			resources.ApplyResources(this.pLabelTotalLoad, "pLabelTotalLoad");
			this.pLabelTotalLoad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 480, 74);
			this.pLabelTotalLoad.Name = "pLabelTotalLoad";
			this.pLabelTotalLoad.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			// 
			// pTxtLoads
			// 
			this.pTxtLoads.AutoSize = false;
			this.pTxtLoads.BorderColor = System.Drawing.Color.Black;
			this.pTxtLoads.DisabledBackground.BorderColor = System.Drawing.Color.Black;
			this.pTxtLoads.DisabledBackground.BorderThickness = 1;
			this.pTxtLoads.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pTxtLoads.DisabledText.ForeColor = System.Drawing.Color.Black;
			this.pTxtLoads.Enabled = false;
			resources.ApplyResources(this.pTxtLoads, "pTxtLoads");
			this.pTxtLoads.ForeColor = System.Drawing.Color.Black;
			this.pTxtLoads.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 140, 64);
			this.pTxtLoads.Name = "pTxtLoads";
			this.pTxtLoads.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtLoads.RoundedCornerRadius = 10;
			this.pTxtLoads.TabIndex = 5;
			this.pTxtLoads.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
			// 
			// uiGridPanel3
			// 
			this.uiGridPanel3.Children.Add(this.pLabelDaysOverTH, 0, 0);
			this.uiGridPanel3.Children.Add(this.pTxtTH, 1, 0);
			this.uiGridPanel3.Children.Add(this.uiLabel1, 2, 0);
			this.uiGridPanel3.Children.Add(this.pTxtOverTH, 3, 0);
			this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(70, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(30, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(20, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 74);
			this.uiGridPanel3.Name = "uiGridPanel3";
			this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel3.TabIndex = 1;
			// 
			// pLabelDaysOverTH
			// 
			this.pLabelDaysOverTH.AutoSize = false;
			resources.ApplyResources(this.pLabelDaysOverTH, "pLabelDaysOverTH");
			this.pLabelDaysOverTH.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 280, 74);
			this.pLabelDaysOverTH.Name = "pLabelDaysOverTH";
			this.pLabelDaysOverTH.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			// 
			// pTxtTH
			// 
			this.pTxtTH.BackColor = System.Drawing.Color.Transparent;
			this.pTxtTH.BorderColor = System.Drawing.Color.Black;
			this.pTxtTH.Buttons.Add(this.uiTextBoxButton2);
			this.pTxtTH.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
			this.pTxtTH.DefaultText = "200";
			this.pTxtTH.DefaultTextColor = System.Drawing.Color.Black;
			this.pTxtTH.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.pTxtTH.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
			this.pTxtTH.DisabledBackground.BorderThickness = 0;
			this.pTxtTH.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pTxtTH.DisabledText.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pTxtTH, "pTxtTH");
			this.pTxtTH.ForeColor = System.Drawing.Color.Black;
			this.pTxtTH.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
			this.pTxtTH.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 110, 64);
			this.pTxtTH.MaxLength = 5;
			this.pTxtTH.MinValue = 0;
			this.pTxtTH.Name = "pTxtTH";
			this.pTxtTH.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtTH.RoundedCornerRadius = 10;
			this.pTxtTH.TabIndex = 5;
			this.pTxtTH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pTxtTH_KeyUp);
			// 
			// uiTextBoxButton2
			// 
			this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.DeactivateAndClear;
			this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton2.BorderThickness = 0;
			this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
			this.uiTextBoxButton2.Name = "uiTextBoxButton2";
			this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
			this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Delete;
			this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextVisible;
			// 
			// uiLabel1
			// 
			this.uiLabel1.AutoSize = false;
			resources.ApplyResources(this.uiLabel1, "uiLabel1");
			this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 80, 74);
			this.uiLabel1.Name = "uiLabel1";
			this.uiLabel1.TabIndex = 6;
			this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
			// 
			// pTxtOverTH
			// 
			this.pTxtOverTH.AutoSize = false;
			this.pTxtOverTH.BorderColor = System.Drawing.Color.Black;
			this.pTxtOverTH.DisabledBackground.BorderColor = System.Drawing.Color.Black;
			this.pTxtOverTH.DisabledBackground.BorderThickness = 1;
			this.pTxtOverTH.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pTxtOverTH.DisabledText.ForeColor = System.Drawing.Color.Black;
			this.pTxtOverTH.Enabled = false;
			resources.ApplyResources(this.pTxtOverTH, "pTxtOverTH");
			this.pTxtOverTH.ForeColor = System.Drawing.Color.Black;
			this.pTxtOverTH.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 140, 64);
			this.pTxtOverTH.Name = "pTxtOverTH";
			this.pTxtOverTH.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtOverTH.RoundedCornerRadius = 10;
			this.pTxtOverTH.TabIndex = 5;
			this.pTxtOverTH.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
			// 
			// uiGridPanel4
			// 
			this.uiGridPanel4.Children.Add(this.pBtnEvents, 1, 0);
			this.uiGridPanel4.Children.Add(this.pBtnLoadDetails, 2, 0);
			this.uiGridPanel4.Children.Add(this.pBtnReset, 0, 0);
			this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 74);
			this.uiGridPanel4.Name = "uiGridPanel4";
			this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel4.TabIndex = 2;
			// 
			// pBtnEvents
			// 
			this.pBtnEvents.BackColor = System.Drawing.Color.LemonChiffon;
			this.pBtnEvents.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
			this.pBtnEvents.BorderThickness = 0;
			resources.ApplyResources(this.pBtnEvents, "pBtnEvents");
			this.pBtnEvents.ForeColor = System.Drawing.Color.Black;
			this.pBtnEvents.IsFocusable = false;
			this.pBtnEvents.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 200, 64);
			this.pBtnEvents.Name = "pBtnEvents";
			this.pBtnEvents.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
			this.pBtnEvents.PressedText.ForeColor = System.Drawing.Color.Black;
			this.pBtnEvents.RoundedCornerRadius = 10;
			this.pBtnEvents.TabIndex = 3;
			this.pBtnEvents.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnEvents_Click);
			// 
			// pBtnLoadDetails
			// 
			this.pBtnLoadDetails.BackColor = System.Drawing.Color.LemonChiffon;
			this.pBtnLoadDetails.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
			this.pBtnLoadDetails.BorderThickness = 0;
			resources.ApplyResources(this.pBtnLoadDetails, "pBtnLoadDetails");
			this.pBtnLoadDetails.ForeColor = System.Drawing.Color.Black;
			this.pBtnLoadDetails.IsFocusable = false;
			this.pBtnLoadDetails.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 200, 64);
			this.pBtnLoadDetails.Name = "pBtnLoadDetails";
			this.pBtnLoadDetails.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
			this.pBtnLoadDetails.PressedText.ForeColor = System.Drawing.Color.Black;
			this.pBtnLoadDetails.RoundedCornerRadius = 10;
			this.pBtnLoadDetails.TabIndex = 3;
			this.pBtnLoadDetails.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnLoadDetails_Click);
			// 
			// pBtnReset
			// 
			this.pBtnReset.BackColor = System.Drawing.Color.LemonChiffon;
			this.pBtnReset.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
			this.pBtnReset.BorderThickness = 0;
			resources.ApplyResources(this.pBtnReset, "pBtnReset");
			this.pBtnReset.ForeColor = System.Drawing.Color.Black;
			this.pBtnReset.IsFocusable = false;
			this.pBtnReset.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 200, 64);
			this.pBtnReset.Name = "pBtnReset";
			this.pBtnReset.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
			this.pBtnReset.PressedText.ForeColor = System.Drawing.Color.Black;
			this.pBtnReset.RoundedCornerRadius = 10;
			this.pBtnReset.TabIndex = 3;
			this.pBtnReset.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnReset_Click);
			// 
			// uiGridPanel5
			// 
			this.uiGridPanel5.Children.Add(this.pLabelTotalDays, 0, 0);
			this.uiGridPanel5.Children.Add(this.pTxtDays, 1, 0);
			this.uiGridPanel5.Columns.Add(new Resco.UIElements.GridLinePosition(180, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel5.Columns.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 74);
			this.uiGridPanel5.Name = "uiGridPanel5";
			this.uiGridPanel5.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel5.TabIndex = 3;
			// 
			// pLabelTotalDays
			// 
			this.pLabelTotalDays.AutoSize = false;
			resources.ApplyResources(this.pLabelTotalDays, "pLabelTotalDays");
			this.pLabelTotalDays.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 480, 74);
			this.pLabelTotalDays.Name = "pLabelTotalDays";
			this.pLabelTotalDays.TabIndex = 6;
			this.pLabelTotalDays.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			// 
			// pTxtDays
			// 
			this.pTxtDays.AutoSize = false;
			this.pTxtDays.BorderColor = System.Drawing.Color.Black;
			this.pTxtDays.DisabledBackground.BorderColor = System.Drawing.Color.Black;
			this.pTxtDays.DisabledBackground.BorderThickness = 1;
			this.pTxtDays.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pTxtDays.DisabledText.ForeColor = System.Drawing.Color.Black;
			this.pTxtDays.Enabled = false;
			resources.ApplyResources(this.pTxtDays, "pTxtDays");
			this.pTxtDays.ForeColor = System.Drawing.Color.Black;
			this.pTxtDays.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 140, 64);
			this.pTxtDays.Name = "pTxtDays";
			this.pTxtDays.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTxtDays.RoundedCornerRadius = 10;
			this.pTxtDays.TabIndex = 5;
			this.pTxtDays.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
			// 
			// uiGridPanel6
			// 
			this.uiGridPanel6.Children.Add(this.pLabelYear, 0, 0);
			this.uiGridPanel6.Children.Add(this.pTextYear, 1, 0);
			this.uiGridPanel6.Columns.Add(new Resco.UIElements.GridLinePosition(180, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel6.Columns.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Pixels, true));
			this.uiGridPanel6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 74);
			this.uiGridPanel6.Name = "uiGridPanel6";
			this.uiGridPanel6.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
			this.uiGridPanel6.TabIndex = 4;
			// 
			// pLabelYear
			// 
			this.pLabelYear.AutoSize = false;
			resources.ApplyResources(this.pLabelYear, "pLabelYear");
			this.pLabelYear.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 480, 74);
			this.pLabelYear.Name = "pLabelYear";
			this.pLabelYear.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
			// 
			// pTextYear
			// 
			this.pTextYear.BackColor = System.Drawing.Color.Transparent;
			this.pTextYear.BorderColor = System.Drawing.Color.Black;
			this.pTextYear.Buttons.Add(this.uiTextBoxButton4);
			this.pTextYear.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
			this.pTextYear.DefaultText = "200";
			this.pTextYear.DefaultTextColor = System.Drawing.Color.Black;
			this.pTextYear.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.pTextYear.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
			this.pTextYear.DisabledBackground.BorderThickness = 0;
			this.pTextYear.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pTextYear.DisabledText.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pTextYear, "pTextYear");
			this.pTextYear.ForeColor = System.Drawing.Color.Black;
			this.pTextYear.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 140, 64);
			this.pTextYear.MaxLength = 4;
			this.pTextYear.MaxValue = 2030;
			this.pTextYear.MinValue = 2015;
			this.pTextYear.Name = "pTextYear";
			this.pTextYear.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pTextYear.RoundedCornerRadius = 10;
			this.pTextYear.TabIndex = 5;
			this.pTextYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pTextYear_KeyUp);
			// 
			// uiTextBoxButton4
			// 
			this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.DeactivateAndClear;
			this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton4.BorderThickness = 0;
			this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
			this.uiTextBoxButton4.Name = "uiTextBoxButton4";
			this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
			this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Delete;
			this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextVisible;
			// 
			// uiTextBoxButton3
			// 
			this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.DeactivateAndClear;
			this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton3.BorderThickness = 0;
			this.uiTextBoxButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
			this.uiTextBoxButton3.Name = "uiTextBoxButton3";
			this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Delete;
			this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextVisible;
			// 
			// uiTextBoxButton1
			// 
			this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.DeactivateAndClear;
			this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.BorderThickness = 0;
			this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
			this.uiTextBoxButton1.Name = "uiTextBoxButton1";
			this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Delete;
			this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextVisible;
			// 
			// uiButtonClose
			// 
			this.uiButtonClose.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonClose.BorderColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.uiButtonClose, "uiButtonClose");
			this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
			this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonClose.IsFocusable = false;
			this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 620, 60);
			this.uiButtonClose.Name = "uiButtonClose";
			this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
			this.uiButtonClose.RoundedCornerRadius = 10;
			this.uiButtonClose.TabIndex = 1;
			this.uiButtonClose.TextImageSpacing = 5;
			this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
			// 
			// ScaleStatisticForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ScaleStatisticForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.uiElementPanelControl.ResumeElementLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
