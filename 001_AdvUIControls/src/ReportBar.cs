using System;
using System.Windows.Forms;
using Resco.UIElements;

namespace AdvUIControls
{
    /// <summary>
    /// Strip along the edge of a main screen that reports the terminal's date and time, refreshed
    /// every second while the bar exists. Its colours, border and place are the screen's to set.
    /// </summary>
    public class ReportBar : UIUserPanel
    {
        private Timer timer;
        private UILabel uiLabelDateTime;

        #region Constructor

        public ReportBar()
        {
            InitializeComponent();
            refresh();
            timer.Enabled = true;
        }

        #endregion

        #region Methods

        private void refresh()
        {
            DateTime now = DateTime.Now;
            uiLabelDateTime.Text = now.ToShortDateString() + " " + now.ToLongTimeString();
        }

        #endregion

        #region Events

        private void timer_Tick(object sender, EventArgs e)
        {
            refresh();
        }

        #endregion

        #region Form Items

        protected override void Dispose(bool disposing)
        {
            // The timer is stopped first, so no tick reaches a bar that is going away.
            if (disposing)
            {
                timer.Enabled = false;
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.timer = new Timer();
            this.uiLabelDateTime = new UILabel();
            this.SuspendLayout();
            this.timer.Interval = 1000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.uiLabelDateTime.AutoSize = false;
            this.uiLabelDateTime.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.uiLabelDateTime.ForeColor = System.Drawing.Color.White;
            this.uiLabelDateTime.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 0, 200, 20);
            this.uiLabelDateTime.Name = "uiLabelDateTime";
            this.uiLabelDateTime.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.Children.Add(this.uiLabelDateTime);
            this.EnableScroll = false;
            this.ResumeLayout();
        }

        #endregion Form Items
    }
}
