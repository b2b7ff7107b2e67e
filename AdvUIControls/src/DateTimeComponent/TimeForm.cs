/*
 * Shows a dialog for picking a time of day and, optionally, the automatic daylight-saving flag
 * from the device registry. The constructors build the controls in InitializeComponent, then apply
 * colours, localized texts and the current culture's time format, read the AutoDST value, and
 * finally assign the starting time. Each button changes the time by going through the private
 * TimeValue setter, which stores the value and redraws every label. OK writes the checkbox state
 * back to the registry when ShowAutoDST is set and closes with DialogResult.OK. Cancel closes with
 * DialogResult.Cancel without touching the registry.
 */
namespace AdvUIControls.DateTimeComponent
{
    using AdvUIControls.Drawing;
    using Log;
    using Microsoft.Win32;
    using Resco.UIElements;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Full-screen dialog for picking a time of day. Read TimeValue or Time after it closes with
    /// DialogResult.OK.
    /// </summary>
    public class TimeForm : Form
    {
        private AdvUIButton btnAMPM_1;
        private AdvUIButton btnAMPM_2;
        private AdvUIButton btnCancel;
        private AdvUIButton btnHourMinus;
        private AdvUIButton btnHourPlus;
        private AdvUIButton btnMinuteMinus;
        private AdvUIButton btnMinutePlus;
        private AdvUIButton btnOK;
        private IContainer components;
        private AdvUIElementPanelControl advUIElementPanelControl1;
        /// <summary>
        /// Culture time separator, filled by initTime and shown in lblSeparator.
        /// </summary>
        private string Separator;
        private AdvUILabel lblAMPM;
        private AdvUILabel lblHour;
        private AdvUILabel lblMinute;
        private AdvUILabel lblSeparator;
        private AdvUILabel lblTime;
        private string AM;
        /// <summary>
        /// Set by initTime when the short time pattern contains " tt". Only then does updateTime
        /// write lblAMPM.
        /// </summary>
        private bool isAMPM;
        private string PM;
        /// <summary>
        /// Backs ShowAutoDST. It also decides whether btnOK_Click writes to the registry.
        /// </summary>
        private bool pShowAutoDST;
        /// <summary>
        /// Full DateTime, date part included, so hour and minute steps can roll the date. It is
        /// assigned only through the TimeValue setter.
        /// </summary>
        private DateTime pTimeValue;
        private AdvUICheckBox uiCheckAutoDST;
        private UIGridPanel uiGridPanel1;
        private UIGridPanel uiGridPanel2;
        private UIGridPanel uiGridPanel3;

        public TimeForm()
        {
            // Set the field rather than ShowAutoDST, because that setter touches the checkbox,
            // which InitializeComponent has not created yet.
            this.pShowAutoDST = true;
            this._init();
            // Must come after _init, because the setter refreshes labels that only exist once
            // InitializeComponent has run.
            this.TimeValue = DateTime.Now;
        }

        /// <summary>
        /// Same start-up order as the parameterless constructor, but starts from the caller's time
        /// instead of DateTime.Now.
        /// </summary>
        public TimeForm(DateTime time)
        {
            this.pShowAutoDST = true;
            this._init();
            this.TimeValue = time;
        }

        /// <summary>
        /// Order matters: controls first, then colours and texts, then the culture format, and
        /// finally the AutoDST state.
        /// </summary>
        private void _init()
        {
            this.InitializeComponent();
            this.initColors();
            this.initResources();
            this.initTime();
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Clock");
                // A missing key, or a value that is not an int, throws here. The error is logged
                // and the checkbox stays unchecked.
                this.uiCheckAutoDST.Checked = ((int) key.GetValue("AutoDST", 0)) == 1;
                key.Close();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Moves the time 12 hours in either direction. The setter refreshes the labels, so no
        /// explicit updateTime call is needed.
        /// </summary>
        private void btnAMPM_Click(object sender, UIMouseEventArgs e)
        {
            // Shifts across the halves of the day: 15:00 becomes 03:00, and 09:00 becomes 21:00.
            if (this.TimeValue.Hour > 12)
            {
                this.TimeValue = this.TimeValue.AddHours(-12.0);
            }
            else
            {
                this.TimeValue = this.TimeValue.AddHours(12.0);
            }
        }

        /// <summary>
        /// TimeValue keeps whatever the buttons set, so callers must check DialogResult before
        /// reading it.
        /// </summary>
        private void btnCancel_Click(object sender, UIMouseEventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnHourMinus_Click(object sender, UIMouseEventArgs e)
        {
            // AddHours and AddMinutes carry into the date part, so 23:30 plus one hour gives 00:30
            // of the next day.
            this.TimeValue = this.TimeValue.AddHours(-1.0);
            this.updateTime();
        }

        private void btnHourPlus_Click(object sender, UIMouseEventArgs e)
        {
            this.TimeValue = this.TimeValue.AddHours(1.0);
            this.updateTime();
        }

        private void btnMinuteMinus_Click(object sender, UIMouseEventArgs e)
        {
            this.TimeValue = this.TimeValue.AddMinutes(-1.0);
            this.updateTime();
        }

        private void btnMinutePlus_Click(object sender, UIMouseEventArgs e)
        {
            this.TimeValue = this.TimeValue.AddMinutes(1.0);
            this.updateTime();
        }

        /// <summary>
        /// The registry write is skipped entirely when ShowAutoDST is false.
        /// </summary>
        private void btnOK_Click(object sender, UIMouseEventArgs e)
        {
            if (this.ShowAutoDST)
            {
                try
                {
                    // Opened writable. Both the AutoDST and HomeDST values receive the same
                    // checkbox state.
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Clock", true);
                    key.SetValue("AutoDST", this.uiCheckAutoDST.Checked ? 1 : 0);
                    key.SetValue("HomeDST", this.uiCheckAutoDST.Checked ? 1 : 0);
                    key.Flush();
                    key.Close();
                }
                catch (Exception ex)
                {
                    LogFile.ShowError(ex);
                }
            }
            // Reached even if the registry write failed, so OK never depends on the DST setting
            // being saved.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// uiGridPanel1 stacks three rows: a 150-pixel time caption, a stretching editor area and a
        /// 60-pixel row holding Cancel and OK. In uiGridPanel2, column 0 holds the DST checkbox,
        /// columns 1 to 4 hold hour, separator, minute and AM/PM. Row 1 holds the minus buttons,
        /// row 2 the labels and row 3 the plus buttons, with the outer rows as margins. Both AM/PM
        /// buttons share one handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TimeForm));
            this.advUIElementPanelControl1 = new AdvUIElementPanelControl();
            this.uiGridPanel1 = new UIGridPanel();
            this.uiGridPanel3 = new UIGridPanel();
            this.btnCancel = new AdvUIButton();
            this.btnOK = new AdvUIButton();
            this.lblTime = new AdvUILabel();
            this.uiGridPanel2 = new UIGridPanel();
            this.lblSeparator = new AdvUILabel();
            this.lblHour = new AdvUILabel();
            this.lblMinute = new AdvUILabel();
            this.btnHourMinus = new AdvUIButton();
            this.btnMinuteMinus = new AdvUIButton();
            this.btnHourPlus = new AdvUIButton();
            this.btnMinutePlus = new AdvUIButton();
            this.btnAMPM_1 = new AdvUIButton();
            this.btnAMPM_2 = new AdvUIButton();
            this.lblAMPM = new AdvUILabel();
            this.uiCheckAutoDST = new AdvUICheckBox();
            this.advUIElementPanelControl1.SuspendElementLayout();
            base.SuspendLayout();
            this.advUIElementPanelControl1.AutoColors = true;
            this.advUIElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.advUIElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.advUIElementPanelControl1.Dock = DockStyle.Fill;
            this.advUIElementPanelControl1.Name = "advUIElementPanelControl1";
            this.advUIElementPanelControl1.Size = new Size(640, 480);
            this.advUIElementPanelControl1.TabIndex = 1;
            this.uiGridPanel1.Children.Add(this.uiGridPanel3, 0, 2);
            this.uiGridPanel1.Children.Add(this.lblTime, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 1);
            this.uiGridPanel1.Columns.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel1.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new GridLinePosition(150.0, GridLineValueType.Fixed, true));
            this.uiGridPanel1.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new GridLinePosition(60.0, GridLineValueType.Fixed, true));
            this.uiGridPanel3.CellPadding = new Thickness(5);
            this.uiGridPanel3.Children.Add(this.btnCancel, 1, 0);
            this.uiGridPanel3.Children.Add(this.btnOK, 2, 0);
            this.uiGridPanel3.Columns.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel3.Columns.Add(new GridLinePosition(150.0, GridLineValueType.Fixed, true));
            this.uiGridPanel3.Columns.Add(new GridLinePosition(150.0, GridLineValueType.Fixed, true));
            this.uiGridPanel3.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 640, 60);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel3.TabIndex = 4;
            this.btnCancel.AutoColors = true;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DisabledBackground.BorderThickness = 0;
            this.btnCancel.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.FromArgb(0, 0, 0);
            this.btnCancel.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 140, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCornerRadius = 5;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new UIMouseEventHandler(this.btnCancel_Click);
            this.btnOK.AutoColors = true;
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.DisabledBackground.BorderThickness = 0;
            this.btnOK.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            this.btnOK.ForeColor = Color.FromArgb(0, 0, 0);
            this.btnOK.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 140, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundedCornerRadius = 5;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new UIMouseEventHandler(this.btnOK_Click);
            this.lblTime.AutoSize = false;
            this.lblTime.Font = new Font("Arial", 70f, FontStyle.Bold);
            this.lblTime.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 640, 150);
            this.lblTime.Name = "lblTime";
            this.lblTime.RoundedCornerRadius = 10;
            this.lblTime.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Top;
            this.lblTime.TabIndex = 5;
            this.lblTime.Text = "12:34";
            this.lblTime.TextAlignment = Resco.Drawing.Alignment.Center;
            this.uiGridPanel2.Children.Add(this.lblSeparator, 2, 2);
            this.uiGridPanel2.Children.Add(this.lblHour, 1, 2);
            this.uiGridPanel2.Children.Add(this.lblMinute, 3, 2);
            this.uiGridPanel2.Children.Add(this.btnHourMinus, 1, 1);
            this.uiGridPanel2.Children.Add(this.btnMinuteMinus, 3, 1);
            this.uiGridPanel2.Children.Add(this.btnHourPlus, 1, 3);
            this.uiGridPanel2.Children.Add(this.btnMinutePlus, 3, 3);
            this.uiGridPanel2.Children.Add(this.btnAMPM_1, 4, 1);
            this.uiGridPanel2.Children.Add(this.btnAMPM_2, 4, 3);
            this.uiGridPanel2.Children.Add(this.lblAMPM, 4, 2);
            this.uiGridPanel2.Children.Add(this.uiCheckAutoDST, 0, 2);
            this.uiGridPanel2.Columns.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new GridLinePosition(80.0, GridLineValueType.Fixed, true));
            this.uiGridPanel2.Columns.Add(new GridLinePosition(20.0, GridLineValueType.Fixed, true));
            this.uiGridPanel2.Columns.Add(new GridLinePosition(80.0, GridLineValueType.Fixed, true));
            this.uiGridPanel2.Columns.Add(new GridLinePosition(80.0, GridLineValueType.Fixed, true));
            this.uiGridPanel2.Columns.Add(new GridLinePosition(65.0, GridLineValueType.Relative, true));
            this.uiGridPanel2.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 640, 270);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new GridLinePosition(70.0, GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new GridLinePosition(70.0, GridLineValueType.Relative, true));
            this.uiGridPanel2.TabIndex = 6;
            this.lblSeparator.AutoColors = true;
            this.lblSeparator.AutoSize = false;
            this.lblSeparator.Font = new Font("Arial", 30f, FontStyle.Bold);
            this.lblSeparator.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 20, 0x3d);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.TabIndex = 7;
            this.lblSeparator.Text = ":";
            this.lblSeparator.TextAlignment = Resco.Drawing.Alignment.Center;
            this.lblHour.AutoColors = true;
            this.lblHour.AutoSize = false;
            this.lblHour.Font = new Font("Arial", 40f, FontStyle.Bold);
            this.lblHour.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.lblHour.Name = "lblHour";
            this.lblHour.TabIndex = 1;
            this.lblHour.Text = "12";
            this.lblHour.TextAlignment = Resco.Drawing.Alignment.Center;
            this.lblMinute.AutoColors = true;
            this.lblMinute.AutoSize = false;
            this.lblMinute.Font = new Font("Arial", 40f, FontStyle.Bold);
            this.lblMinute.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.TabIndex = 2;
            this.lblMinute.Text = "34";
            this.lblMinute.TextAlignment = Resco.Drawing.Alignment.Center;
            this.btnHourMinus.BackColor = Color.Transparent;
            this.btnHourMinus.BorderThickness = 0;
            this.btnHourMinus.FocusedBackground.BorderThickness = 0;
            this.btnHourMinus.Image = (Image)resources.GetObject("btnHourMinus.Image");
            this.btnHourMinus.ImageTransparentColor = Color.Black;
            this.btnHourMinus.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.btnHourMinus.Name = "btnHourMinus";
            this.btnHourMinus.PressedText.ForeColor = Color.FromArgb(0, 100, 100);
            this.btnHourMinus.TabIndex = 3;
            this.btnHourMinus.Click += new UIMouseEventHandler(this.btnHourMinus_Click);
            this.btnMinuteMinus.BackColor = Color.Transparent;
            this.btnMinuteMinus.BorderThickness = 0;
            this.btnMinuteMinus.FocusedBackground.BorderThickness = 0;
            this.btnMinuteMinus.Image = (Image)resources.GetObject("btnMinuteMinus.Image");
            this.btnMinuteMinus.ImageTransparentColor = Color.Black;
            this.btnMinuteMinus.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.btnMinuteMinus.Name = "btnMinuteMinus";
            this.btnMinuteMinus.PressedText.ForeColor = Color.FromArgb(0, 100, 100);
            this.btnMinuteMinus.TabIndex = 4;
            this.btnMinuteMinus.Click += new UIMouseEventHandler(this.btnMinuteMinus_Click);
            this.btnHourPlus.BackColor = Color.Transparent;
            this.btnHourPlus.BorderThickness = 0;
            this.btnHourPlus.FocusedBackground.BorderThickness = 0;
            this.btnHourPlus.Image = (Image)resources.GetObject("btnHourPlus.Image");
            this.btnHourPlus.ImageTransparentColor = Color.Black;
            this.btnHourPlus.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.btnHourPlus.Name = "btnHourPlus";
            this.btnHourPlus.PressedText.ForeColor = Color.FromArgb(0, 100, 100);
            this.btnHourPlus.TabIndex = 5;
            this.btnHourPlus.Click += new UIMouseEventHandler(this.btnHourPlus_Click);
            this.btnMinutePlus.BackColor = Color.Transparent;
            this.btnMinutePlus.BorderThickness = 0;
            this.btnMinutePlus.FocusedBackground.BorderThickness = 0;
            this.btnMinutePlus.Image = (Image)resources.GetObject("btnMinutePlus.Image");
            this.btnMinutePlus.ImageTransparentColor = Color.Black;
            this.btnMinutePlus.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.btnMinutePlus.Name = "btnMinutePlus";
            this.btnMinutePlus.PressedText.ForeColor = Color.FromArgb(0, 100, 100);
            this.btnMinutePlus.TabIndex = 6;
            this.btnMinutePlus.Click += new UIMouseEventHandler(this.btnMinutePlus_Click);
            this.btnAMPM_1.BackColor = Color.Transparent;
            this.btnAMPM_1.BorderThickness = 0;
            this.btnAMPM_1.FocusedBackground.BorderThickness = 0;
            this.btnAMPM_1.Image = (Image)resources.GetObject("btnAMPM_1.Image");
            this.btnAMPM_1.ImageTransparentColor = Color.Black;
            this.btnAMPM_1.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.btnAMPM_1.Name = "btnAMPM_1";
            this.btnAMPM_1.PressedText.ForeColor = Color.FromArgb(0, 100, 100);
            this.btnAMPM_1.TabIndex = 4;
            this.btnAMPM_1.Click += new UIMouseEventHandler(this.btnAMPM_Click);
            this.btnAMPM_2.BackColor = Color.Transparent;
            this.btnAMPM_2.BorderThickness = 0;
            this.btnAMPM_2.FocusedBackground.BorderThickness = 0;
            this.btnAMPM_2.Image = (Image)resources.GetObject("btnAMPM_2.Image");
            this.btnAMPM_2.ImageTransparentColor = Color.Black;
            this.btnAMPM_2.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.btnAMPM_2.Name = "btnAMPM_2";
            this.btnAMPM_2.PressedText.ForeColor = Color.FromArgb(0, 100, 100);
            this.btnAMPM_2.TabIndex = 4;
            this.btnAMPM_2.Click += new UIMouseEventHandler(this.btnAMPM_Click);
            this.lblAMPM.AutoColors = true;
            this.lblAMPM.AutoSize = false;
            this.lblAMPM.Font = new Font("Arial", 24f, FontStyle.Bold);
            this.lblAMPM.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 80, 0x3d);
            this.lblAMPM.Name = "lblAMPM";
            this.lblAMPM.TabIndex = 2;
            this.lblAMPM.Text = "am";
            this.lblAMPM.TextAlignment = Resco.Drawing.Alignment.Center;
            this.uiCheckAutoDST.AutoSize = false;
            this.uiCheckAutoDST.FocusedBackground.BorderThickness = 0;
            this.uiCheckAutoDST.Font = new Font("Tahoma", 11f, FontStyle.Bold);
            this.uiCheckAutoDST.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, (int)0, (int)0, 0, 0, 230, 0x3d);
            this.uiCheckAutoDST.Name = "uiCheckAutoDST";
            this.uiCheckAutoDST.Padding = new Thickness(5);
            this.uiCheckAutoDST.PressedBackground.BorderThickness = 0;
            this.uiCheckAutoDST.TabIndex = 8;
            this.uiCheckAutoDST.Text = @"Ora legale automatica";
            this.uiCheckAutoDST.TextImageSpacing = 5;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(640, 480);
            base.ControlBox = false;
            base.Controls.Add(this.advUIElementPanelControl1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "TimeForm";
            this.Text = "TimeForm";
            base.WindowState = FormWindowState.Maximized;
            this.advUIElementPanelControl1.ResumeElementLayout(false);
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after InitializeComponent because it overwrites the designer colours of controls
        /// created there with values from ColorsSet.
        /// </summary>
        private void initColors()
        {
            this.lblTime.BackColor = ColorsSet.CaptionBackColor;
            this.lblTime.ForeColor = ColorsSet.CaptionForeColor;
            this.uiCheckAutoDST.BackColor = Color.Transparent;
            this.uiCheckAutoDST.ForeColor = ColorsSet.ButtonForeColor;
        }

        /// <summary>
        /// Replaces the designer captions with resource strings in upper case.
        /// </summary>
        private void initResources()
        {
            this.btnCancel.Text = Resource.Cancel.ToUpper();
            this.btnOK.Text = Resource.OK.ToUpper();
        }

        private void initTime()
        {
            // For example, ":" in cultures that write times as 14:30.
            this.Separator = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
            this.lblSeparator.Text = this.Separator;
            // A short time pattern such as "h:mm tt" marks the culture as using AM/PM. Otherwise
            // the AM/PM controls are hidden.
            if (CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.IndexOf(" tt") != -1)
            {
                this.isAMPM = true;
                this.AM = CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;
                this.PM = CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;
            }
            else
            {
                // Without AM/PM the 24-hour hour label stands alone, so its toggle buttons and
                // label are hidden.
                this.btnAMPM_1.Visible = false;
                this.btnAMPM_2.Visible = false;
                this.lblAMPM.Visible = false;
                this.lblSeparator.Visible = false;
            }
            // At this point pTimeValue is still default(DateTime), so the labels show 00:00 until
            // the constructor assigns the real time.
            this.updateTime();
        }

        private void updateTime()
        {
            // The "t" format follows the culture's short time pattern, so 15:05 in an AM/PM
            // culture may show as "3:05 PM" here while lblHour shows "15".
            this.lblTime.Text = this.TimeValue.ToString("t");
            // Hour is 0–23 and is padded to two digits, so 9 becomes "09".
            this.lblHour.Text = Convert.ToString(this.TimeValue.Hour).PadLeft(2, '0');
            this.lblMinute.Text = Convert.ToString(this.TimeValue.Minute).PadLeft(2, '0');
            if (this.isAMPM)
            {
                // Invariant culture gives "AM" or "PM" whatever the current culture is.
                this.lblAMPM.Text = this.TimeValue.ToString("tt", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Culture-formatted short time of TimeValue, matching the caption shown in lblTime.
        /// </summary>
        public string Time
        {
            get
            {
                return this.TimeValue.ToShortTimeString();
            }
        }

        public DateTime TimeValue
        {
            get
            {
                return this.pTimeValue;
            }
            // Every assignment refreshes all the labels.
            private set
            {
                this.pTimeValue = value;
                this.updateTime();
            }
        }

        /// <summary>
        /// Assigning this after construction both hides the checkbox and stops btnOK_Click from
        /// saving AutoDST and HomeDST.
        /// </summary>
        public bool ShowAutoDST
        {
            get
            {
                return this.pShowAutoDST;
            }
            set
            {
                this.pShowAutoDST = value;
                this.uiCheckAutoDST.Visible = this.pShowAutoDST;
            }
        }
    }
}
