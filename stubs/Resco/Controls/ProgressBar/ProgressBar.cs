// Stand-in for the Resco touch UI toolkit (Resco.Controls.ProgressBar), written from the
// product's calls: a bar filled in proportion to Value between Minimum and Maximum.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Resco.Controls.ProgressBar
{
    public class ProgressBar : Control
    {
        private int pMinimum, pMaximum = 100, pValue;

        public ProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color BackgroundColor { get; set; } = SystemColors.Control;
        public Color BarBorderColor { get; set; } = SystemColors.ControlDark;
        public Color BarColor { get; set; } = SystemColors.Highlight;
        /// <summary>Shows the percentage done (as Text) on the bar.</summary>
        public bool ShowText { get; set; }

        public int Minimum
        {
            get { return pMinimum; }
            set { pMinimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return pMaximum; }
            set { pMaximum = value; Invalidate(); }
        }

        public int Value
        {
            get { return pValue; }
            set
            {
                pValue = Math.Max(pMinimum, Math.Min(pMaximum, value));
                if (ShowText)
                    Text = Percent.ToString(CultureInfo.CurrentCulture) + "%";
                Invalidate();
            }
        }

        private int Percent
        {
            get { return pMaximum > pMinimum ? (int)(100L * (pValue - pMinimum) / (pMaximum - pMinimum)) : 0; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            Gfx.Fill(g, BackgroundColor, r);
            Gfx.Fill(g, BarColor, new Rectangle(r.X, r.Y, r.Width * Percent / 100, r.Height));
            Gfx.Border(g, BarBorderColor, r);
            if (ShowText)
            {
                using (StringFormat sf = Gfx.Format(ContentAlignment.MiddleCenter))
                    Gfx.Text(g, Text, Font, ForeColor, r, sf);
            }
            base.OnPaint(e);
        }
    }
}
