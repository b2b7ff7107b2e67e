/*
 * A 200 by 30 label centred on the primary screen that shows a message either until replaced,
 * through Text, or for a set time, through SetText, after which the timer clears it. Assigning
 * Text stops the timer, so only SetText leaves a countdown running.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System;
using Resco.UIElements;
using System.Drawing;

namespace AdvUIControls
{
    public class UIMessage : UIAnimatedLabel
    {
        private IContainer components;
        private Timer timer;

        #region Contructor

        public UIMessage()
        {
            InitializeComponent();
            // Centring relies on InitializeComponent having set the size first. Example: a 240 by
            // 320 working area gives (20, 145).
            Location = new Point(
                (Screen.PrimaryScreen.WorkingArea.Width - Width) / 2,
                (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
        }

        #endregion

        #region UIMessage

        #region Properties

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                timer.Enabled = false;
                base.Text = value;

                Update();
            }
        }

        #endregion

        #region Methods

        #region Public

        public void SetText(string text, int displayTime)
        {
            base.Text = text;
            Update();

            // displayTime is the interval in milliseconds; base.Text is set directly above so the
            // Text setter does not stop this timer.
            timer.Interval = displayTime;
            timer.Enabled = true;
        }

        #endregion

        #endregion

        #region Events

        private void timer_Tick(object sender, EventArgs e)
        {
            // Going through the Text setter stops the timer, so the message is cleared once.
            Text = null;
        }

        #region Form Items

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.timer = new Timer();
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.Layout = new ElementLayout(HAlignment.Left, VAlignment.Top, 0, 0, 0, 0, 200, 30);
            this.Size = new System.Drawing.Size(200, 30);
        }

        #endregion Form Items

        #endregion

        #endregion
    }
}
