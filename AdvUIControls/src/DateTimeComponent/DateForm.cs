/*
 * Shows a full-screen calendar dialog for picking one date and hands it back through DateValue or
 * Date once the form closes. Two DateTime fields drive everything: pSelectedDate is the chosen
 * day, and pCurrentMonth is the month on display, whose day part is never read. The constructors
 * build the controls, colors and captions before assigning a date, because the date setters write
 * to labels and call drawCalendar. The month and year buttons move only pCurrentMonth and rebuild
 * the day grid, while a day click changes only pSelectedDate. OK and Cancel set DialogResult and
 * close the form.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Resco.UIElements;
using System.Globalization;
using AdvUIControls.Drawing;

using Log;

#endregion

namespace AdvUIControls.DateTimeComponent
{
    public class DateForm : Form
    {
        /// <summary>
        /// Selected date
        /// </summary>
        private DateTime pSelectedDate;

        /// <summary>
        /// Shows the current month
        /// </summary>
        private DateTime pCurrentMonth;

        /// <summary>
        /// the component container
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Main panel of the form
        /// </summary>
        private AdvUIElementPanelControl advUIElementPanelControl1;

        /// <summary>
        /// Big grid
        /// </summary>
        private UIGridPanel uiGridPanel1;

        /// <summary>
        /// Select panel
        /// </summary>
        private UIGridPanel uiGridSelect;

        /// <summary>
        /// Month panel
        /// </summary>
        private UIGridPanel uiGridMonth;

        /// <summary>
        /// Previous month
        /// </summary>
        private AdvUIButton btnPrevMonth;

        /// <summary>
        /// Next month
        /// </summary>
        private AdvUIButton btnNextMonth;

        /// <summary>
        /// Month label
        /// </summary>
        private AdvUILabel lblCurrentMonth;

        /// <summary>
        /// Color panel
        /// </summary>
        private UIGridPanel uiGridColor;

        /// <summary>
        /// Day panel
        /// </summary>
        private UIGridPanel uiGridPanel2;

        /// <summary>
        /// day of week 1
        /// </summary>
        private AdvUILabel lblDD1;

        /// <summary>
        /// day of week 2
        /// </summary>
        private AdvUILabel lblDD2;

        /// <summary>
        /// day of week 3
        /// </summary>
        private AdvUILabel lblDD3;

        /// <summary>
        /// day of week 4
        /// </summary>
        private AdvUILabel lblDD4;

        /// <summary>
        /// day of week 5
        /// </summary>
        private AdvUILabel lblDD5;

        /// <summary>
        /// day of week 6
        /// </summary>
        private AdvUILabel lblDD6;

        /// <summary>
        /// day of week 7
        /// </summary>
        private AdvUILabel lblDD7;

        /// <summary>
        /// Selected year label
        /// </summary>
        private AdvUILabel lblSelectedYear;

        /// <summary>
        /// Long selected date label
        /// </summary>
        private AdvUILabel lblSelectedDate;

        private UIGridPanel uiGridPanel3;
        private AdvUIButton btnCancel;
        private AdvUIButton btnOK;
        private AdvUIButton btnIncrementYear;
        private AdvUIButton btnDecrementYear;

        /// <summary>
        /// The _init call must come first, because the DateValue setter writes to labels that
        /// InitializeComponent creates.
        /// </summary>
        public DateForm()
        {
            _init();
            DateValue = DateTime.Now;
        }

        public DateForm(DateTime date)
        {
            _init();
            DateValue = date;
        }

        /// <summary>
        /// The getter formats the selection as a short date in the current culture. The setter
        /// parses with the current culture, ignores null or empty text, and lets DateTime.Parse
        /// throw on text it cannot read. Going through Ticks leaves the Kind unspecified.
        /// </summary>
        public string Date
        {
            get { return pSelectedDate.ToShortDateString(); }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    pSelectedDate = new DateTime(DateTime.Parse(value).Ticks);
                    pCurrentMonth = pSelectedDate;
                    lblSelectedYear.Text = Convert.ToString(pSelectedDate.Year);
                    lblSelectedDate.Text = pSelectedDate.ToLongDateString();
                    drawCalendar();
                }
            }
        }

        /// <summary>
        /// Selected date
        /// </summary>
        public DateTime DateValue
        {
            get { return pSelectedDate; }
            private set
            {
                // Both fields get the same value, so the calendar opens on the month that contains
                // the selection.
                pSelectedDate = pCurrentMonth = value;
                lblSelectedYear.Text = Convert.ToString(pSelectedDate.Year);
                lblSelectedDate.Text = pSelectedDate.ToLongDateString();
                drawCalendar();
            }
        }
        /// <summary>
        /// This alias reads and writes exactly the same state as DateValue.
        /// </summary>
        public DateTime DateTimeValue
        {
            get { return DateValue; }
            private set { DateValue = value; }
        }

        /// <summary>
        /// Initialize. Should be called from constructor
        /// </summary>
        private void _init()
        {
            // This call must run before the other two, because they set properties on controls
            // that it creates.
            InitializeComponent();  // generated routine
            initColors();           // color init
            initResources();        // resource init
        }

        /// <summary>
        /// Init colors for labels
        /// </summary>
        private void initColors()
        {
            uiGridColor.BackColor = ColorsSet.CaptionBackColor;
            lblSelectedDate.ForeColor = ColorsSet.CaptionForeColor;
            lblSelectedYear.ForeColor = ColorsSet.CaptionForeColor;
            lblCurrentMonth.ForeColor = ColorsSet.CaptionBackColor;
            lblCurrentMonth.BackColor = ColorsSet.CaptionForeColor;
            lblDD1.BackColor = ColorsSet.CaptionForeColor;
            lblDD2.BackColor = ColorsSet.CaptionForeColor;
            lblDD3.BackColor = ColorsSet.CaptionForeColor;
            lblDD4.BackColor = ColorsSet.CaptionForeColor;
            lblDD5.BackColor = ColorsSet.CaptionForeColor;
            lblDD6.BackColor = ColorsSet.CaptionForeColor;
            lblDD7.BackColor = ColorsSet.CaptionForeColor;
            lblDD1.ForeColor = ColorsSet.CaptionBackColor;
            lblDD2.ForeColor = ColorsSet.CaptionBackColor;
            lblDD3.ForeColor = ColorsSet.CaptionBackColor;
            lblDD4.ForeColor = ColorsSet.CaptionBackColor;
            lblDD5.ForeColor = ColorsSet.CaptionBackColor;
            lblDD6.ForeColor = ColorsSet.CaptionBackColor;
            lblDD7.ForeColor = ColorsSet.CaptionBackColor;
        }

        /// <summary>
        /// Init text resources
        /// </summary>
        private void initResources()
        {
            btnCancel.Text = Resource.Cancel.ToUpper();
            btnOK.Text = Resource.OK.ToUpper();
            btnDecrementYear.Text = Resource.YearDecrement.ToUpper();
            btnIncrementYear.Text = Resource.YearIncrement.ToUpper();
            // DayNames starts at Sunday (index 0). The header runs Monday to Sunday to match the
            // columns in drawCalendar, so indexes 1 to 6 fill lblDD1 to lblDD6 and index 0 goes
            // last, into lblDD7. Each label shows only the upper-cased first letter.
            lblDD1.Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[1].Substring(0, 1).ToUpper();
            lblDD2.Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[2].Substring(0, 1).ToUpper();
            lblDD3.Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[3].Substring(0, 1).ToUpper();
            lblDD4.Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[4].Substring(0, 1).ToUpper();
            lblDD5.Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[5].Substring(0, 1).ToUpper();
            lblDD6.Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[6].Substring(0, 1).ToUpper();
            lblDD7.Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[0].Substring(0, 1).ToUpper();
        }

        /// <summary>
        /// Draw calendar for pCurrentMonth
        /// </summary>
        private void drawCalendar()
        {
            // Each call throws away every day button and creates one new button per day of
            // pCurrentMonth. Any exception is logged rather than passed on to the caller.
            try
            {
                uiGridSelect.Children.Clear();
                lblCurrentMonth.Text = string.Format("{0} {1}", CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(pCurrentMonth.Month), pCurrentMonth.Year);
                DateTime dt = new DateTime(pCurrentMonth.Year, pCurrentMonth.Month, 1);
                // Each Monday increments the row index before its button is placed. If the 1st is
                // a Monday, starting at -1 keeps that first week on row 0 instead of 1. Example:
                // in a month starting on a Wednesday, day 1 goes to row 0 and day 6, a Monday,
                // goes to row 1. For a 31-day month starting on a Sunday, Mondays fall on the 2nd,
                // 9th, 16th, 23rd and 30th, reaching row 5, the last of the six rows.
                int iAdd = dt.DayOfWeek == DayOfWeek.Monday ? -1 : 0;
                for (int i = 0; i < DateTime.DaysInMonth(pCurrentMonth.Year, pCurrentMonth.Month); i++)
                {
                    AdvUIButton btn = new AdvUIButton();
                    btn.BorderThickness = 0;
                    btn.PressedContentOffset = 0;
                    btn.Font = new Font("Arial", 14, FontStyle.Bold);
                    btn.Text = string.Format("{0}", i + 1);
                    btn.Size = new Size(40, 40);
                    btn.RoundedCornerRadius = 20;
                    btn.AutoCheck = true;
                    btn.AutoColors = false;
                    btn.BackColor = Color.Transparent;
                    btn.ForeColor = ColorsSet.ButtonForeColor;
                    btn.PressedBackground.BorderThickness = 0;
                    btn.PressedBackground.BackColor = ColorsSet.TextBoxBackColor;
                    btn.PressedText.ForeColor = ColorsSet.TextBoxForeColor;
                    btn.FocusedBackground.BorderThickness = 0;
                    // Each new button gets the shared handler, which reads the day number back
                    // from the button's Text.
                    btn.Click += new Resco.UIElements.UIMouseEventHandler(btnDay_Click);
                    // The button is checked only when the displayed month is the selected date's
                    // month, so browsing other months shows no checked day.
                    if (pSelectedDate.Year == pCurrentMonth.Year && pSelectedDate.Month == pCurrentMonth.Month && pSelectedDate.Day == i + 1)
                        btn.Check = true;
                    if (dt.DayOfWeek == DayOfWeek.Monday)
                        iAdd++;
                    // The column maps Monday to 0 through Saturday to 5 using DayOfWeek - 1, and
                    // Sunday to 6.
                    uiGridSelect.Children.Add(btn, dt.DayOfWeek == DayOfWeek.Sunday ? 6 : (int)dt.DayOfWeek - 1, iAdd);
                    dt = dt.AddDays(1);
                }
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
        }

        /// <summary>
        /// Shows previous month
        /// </summary>
        private void btnPrevMonth_Click(object sender, UIMouseEventArgs e)
        {
            // AddMonths clamps the day, for example January 31 becomes February 28. This does no
            // harm because drawCalendar reads only Year and Month.
            pCurrentMonth = pCurrentMonth.AddMonths(-1);
            drawCalendar();
        }
        /// <summary>
        /// Shows next month
        /// </summary>
        private void btnNextMonth_Click(object sender, UIMouseEventArgs e)
        {
            pCurrentMonth = pCurrentMonth.AddMonths(1);
            drawCalendar();
        }

        /// <summary>
        /// Select date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDay_Click(object sender, UIMouseEventArgs e)
        {
            // Every other day button is unchecked by comparing captions, which are unique within a
            // month, so at most one stays checked. The new date uses the displayed month and the
            // button's number. The grid is not redrawn.
            AdvUIButton btn = sender as AdvUIButton;
            foreach (AdvUIButton button in uiGridSelect.Children)
                if (button.Text != btn.Text)
                    button.Check = false;
            pSelectedDate = new DateTime(pCurrentMonth.Year, pCurrentMonth.Month, Int32.Parse(btn.Text));
            lblSelectedYear.Text = Convert.ToString(pSelectedDate.Year);
            lblSelectedDate.Text = pSelectedDate.ToLongDateString();
        }

        /// <summary>
        /// Pressing OK button.
        /// </summary>
        private void btnOK_Click(object sender, UIMouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Pressing cancel button
        /// </summary>
        private void btnCancel_Click(object sender, UIMouseEventArgs e)
        {
            // Cancel overwrites the selection with today's date, so DateValue read after
            // cancelling returns today rather than the date the form opened with.
            DialogResult = DialogResult.Cancel;
            pSelectedDate = DateTime.Today;
            Close();
        }
        private void btnDecrementYear_Click(object sender, UIMouseEventArgs e)
        {            
            // The lower limit applies to the displayed year: from 1981 one step down to 1980 is
            // allowed, and from 1980 the click does nothing.
            if (pCurrentMonth.Year <= 1980)
                return;
            try
            {
                pCurrentMonth = pCurrentMonth.AddYears(-1);
                drawCalendar();
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
         }

        private void btnIncrementYear_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // There is no upper limit here. Going past the largest year DateTime supports
                // makes AddYears throw, which the catch block logs.
                pCurrentMonth = pCurrentMonth.AddYears(1);
                drawCalendar();
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
        }

        /// <summary>
        /// Cleanup resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer grid stacks five rows: an 80-pixel header with the year and long date, 60
        /// pixels of month navigation, 30 pixels of weekday letters, the day grid taking the
        /// remaining height, and a 60-pixel button bar. The day grid is 7 equal columns by 6 equal
        /// rows. In the button bar, year down and year up sit in columns 0 and 1, Cancel and OK in
        /// columns 3 and 4, and column 2 stretches between them. The captions set here are replaced
        /// by initResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DateForm));
            this.advUIElementPanelControl1 = new AdvUIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiGridSelect = new Resco.UIElements.UIGridPanel();
            this.uiGridMonth = new Resco.UIElements.UIGridPanel();
            this.btnPrevMonth = new AdvUIButton();
            this.btnNextMonth = new AdvUIButton();
            this.lblCurrentMonth = new AdvUILabel();
            this.uiGridColor = new Resco.UIElements.UIGridPanel();
            this.lblSelectedYear = new AdvUILabel();
            this.lblSelectedDate = new AdvUILabel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.lblDD1 = new AdvUILabel();
            this.lblDD2 = new AdvUILabel();
            this.lblDD3 = new AdvUILabel();
            this.lblDD4 = new AdvUILabel();
            this.lblDD5 = new AdvUILabel();
            this.lblDD6 = new AdvUILabel();
            this.lblDD7 = new AdvUILabel();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.btnCancel = new AdvUIButton();
            this.btnOK = new AdvUIButton();
            this.btnIncrementYear = new AdvUIButton();
            this.btnDecrementYear = new AdvUIButton();
            this.advUIElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // advUIElementPanelControl1
            // 
            this.advUIElementPanelControl1.AutoColors = true;
            this.advUIElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.advUIElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.advUIElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advUIElementPanelControl1.Name = "advUIElementPanelControl1";
            this.advUIElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiGridSelect, 0, 3);
            this.uiGridPanel1.Children.Add(this.uiGridMonth, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiGridColor, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 2);
            this.uiGridPanel1.Children.Add(this.uiGridPanel3, 0, 4);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(30D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            // 
            // uiGridSelect
            // 
            this.uiGridSelect.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 250);
            this.uiGridSelect.Name = "uiGridSelect";
            this.uiGridSelect.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridSelect.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            // 
            // uiGridMonth
            // 
            this.uiGridMonth.Children.Add(this.btnPrevMonth, 0, 0);
            this.uiGridMonth.Children.Add(this.btnNextMonth, 2, 0);
            this.uiGridMonth.Children.Add(this.lblCurrentMonth, 1, 0);
            this.uiGridMonth.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridMonth.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridMonth.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridMonth.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiGridMonth.Name = "uiGridMonth";
            this.uiGridMonth.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridMonth.TabIndex = 1;
            // 
            // btnPrevMonth
            // 
            this.btnPrevMonth.AutoColors = true;
            this.btnPrevMonth.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevMonth.BorderThickness = 0;
            this.btnPrevMonth.DisabledBackground.BorderThickness = 0;
            this.btnPrevMonth.FocusedBackground.BorderThickness = 0;
            this.btnPrevMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrevMonth.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrevMonth.Image")));
            this.btnPrevMonth.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnPrevMonth.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 100, 60);
            this.btnPrevMonth.Name = "btnPrevMonth";
            this.btnPrevMonth.Click += new Resco.UIElements.UIMouseEventHandler(this.btnPrevMonth_Click);
            // 
            // btnNextMonth
            // 
            this.btnNextMonth.AutoColors = true;
            this.btnNextMonth.BackColor = System.Drawing.Color.Transparent;
            this.btnNextMonth.BorderThickness = 0;
            this.btnNextMonth.DisabledBackground.BorderThickness = 0;
            this.btnNextMonth.FocusedBackground.BorderThickness = 0;
            this.btnNextMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNextMonth.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnNextMonth.Image")));
            this.btnNextMonth.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnNextMonth.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 100, 60);
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.TabIndex = 1;
            this.btnNextMonth.Click += new Resco.UIElements.UIMouseEventHandler(this.btnNextMonth_Click);
            // 
            // lblCurrentMonth
            // 
            this.lblCurrentMonth.AutoSize = false;
            this.lblCurrentMonth.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblCurrentMonth.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 440, 60);
            this.lblCurrentMonth.Name = "lblCurrentMonth";
            this.lblCurrentMonth.TabIndex = 2;
            this.lblCurrentMonth.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiGridColor
            // 
            this.uiGridColor.Children.Add(this.lblSelectedYear, 0, 0);
            this.uiGridColor.Children.Add(this.lblSelectedDate, 0, 1);
            this.uiGridColor.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridColor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 80);
            this.uiGridColor.Name = "uiGridColor";
            this.uiGridColor.Padding = new Resco.UIElements.Thickness(5, 5, 5, 5);
            this.uiGridColor.Rows.Add(new Resco.UIElements.GridLinePosition(70D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridColor.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridColor.TabIndex = 2;
            // 
            // lblSelectedYear
            // 
            this.lblSelectedYear.AutoColors = true;
            this.lblSelectedYear.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.lblSelectedYear.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 0, 0);
            this.lblSelectedYear.Name = "lblSelectedYear";
            // 
            // lblSelectedDate
            // 
            this.lblSelectedDate.AutoColors = true;
            this.lblSelectedDate.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblSelectedDate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 0, 0);
            this.lblSelectedDate.Name = "lblSelectedDate";
            this.lblSelectedDate.TabIndex = 1;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.lblDD1, 0, 0);
            this.uiGridPanel2.Children.Add(this.lblDD2, 1, 0);
            this.uiGridPanel2.Children.Add(this.lblDD3, 2, 0);
            this.uiGridPanel2.Children.Add(this.lblDD4, 3, 0);
            this.uiGridPanel2.Children.Add(this.lblDD5, 4, 0);
            this.uiGridPanel2.Children.Add(this.lblDD6, 5, 0);
            this.uiGridPanel2.Children.Add(this.lblDD7, 6, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 30);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.TabIndex = 3;
            // 
            // lblDD1
            // 
            this.lblDD1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDD1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 41, 15);
            this.lblDD1.Name = "lblDD1";
            this.lblDD1.Text = "lblDD1";
            this.lblDD1.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // lblDD2
            // 
            this.lblDD2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDD2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 41, 15);
            this.lblDD2.Name = "lblDD2";
            this.lblDD2.TabIndex = 1;
            this.lblDD2.Text = "lblDD2";
            this.lblDD2.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // lblDD3
            // 
            this.lblDD3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDD3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 41, 15);
            this.lblDD3.Name = "lblDD3";
            this.lblDD3.TabIndex = 2;
            this.lblDD3.Text = "lblDD3";
            this.lblDD3.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // lblDD4
            // 
            this.lblDD4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDD4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 41, 15);
            this.lblDD4.Name = "lblDD4";
            this.lblDD4.TabIndex = 3;
            this.lblDD4.Text = "lblDD4";
            this.lblDD4.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // lblDD5
            // 
            this.lblDD5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDD5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 41, 15);
            this.lblDD5.Name = "lblDD5";
            this.lblDD5.TabIndex = 4;
            this.lblDD5.Text = "lblDD5";
            this.lblDD5.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // lblDD6
            // 
            this.lblDD6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDD6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 41, 15);
            this.lblDD6.Name = "lblDD6";
            this.lblDD6.TabIndex = 5;
            this.lblDD6.Text = "lblDD6";
            this.lblDD6.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // lblDD7
            // 
            this.lblDD7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDD7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Near, Resco.UIElements.VAlignment.Near, 0, 0, 0, 0, 41, 15);
            this.lblDD7.Name = "lblDD7";
            this.lblDD7.TabIndex = 6;
            this.lblDD7.Text = "lblDD7";
            this.lblDD7.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.CellPadding = new Resco.UIElements.Thickness(5, 5, 5, 5);
            this.uiGridPanel3.Children.Add(this.btnCancel, 3, 0);
            this.uiGridPanel3.Children.Add(this.btnOK, 4, 0);
            this.uiGridPanel3.Children.Add(this.btnIncrementYear, 1, 0);
            this.uiGridPanel3.Children.Add(this.btnDecrementYear, 0, 0);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(150D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(150D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(150D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(150D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel3.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoColors = true;
            this.btnCancel.DisabledBackground.BorderThickness = 0;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 140, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCornerRadius = 5;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoColors = true;
            this.btnOK.DisabledBackground.BorderThickness = 0;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 140, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundedCornerRadius = 5;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new Resco.UIElements.UIMouseEventHandler(this.btnOK_Click);
            // 
            // btnIncrementYear
            // 
            this.btnIncrementYear.AutoColors = true;
            this.btnIncrementYear.DisabledBackground.BorderThickness = 0;
            this.btnIncrementYear.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnIncrementYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnIncrementYear.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 140, 50);
            this.btnIncrementYear.Name = "btnIncrementYear";
            this.btnIncrementYear.RoundedCornerRadius = 5;
            this.btnIncrementYear.TabIndex = 2;
            this.btnIncrementYear.Text = "INCREMENT YEAR";
            this.btnIncrementYear.Click += new Resco.UIElements.UIMouseEventHandler(this.btnIncrementYear_Click);
            // 
            // btnDecrementYear
            // 
            this.btnDecrementYear.AutoColors = true;
            this.btnDecrementYear.DisabledBackground.BorderThickness = 0;
            this.btnDecrementYear.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDecrementYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDecrementYear.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 140, 50);
            this.btnDecrementYear.Name = "btnDecrementYear";
            this.btnDecrementYear.RoundedCornerRadius = 5;
            this.btnDecrementYear.TabIndex = 3;
            this.btnDecrementYear.Text = "DECREMENT YEAR";
            this.btnDecrementYear.Click += new Resco.UIElements.UIMouseEventHandler(this.btnDecrementYear_Click);
            // 
            // DateForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.advUIElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DateForm";
            this.Text = "DateForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.advUIElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
    }
}
