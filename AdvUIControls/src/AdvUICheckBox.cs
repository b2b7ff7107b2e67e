/*
 * A UICheckBox that beeps on every press and, when AutoColors is on, follows the shared ColorsSet
 * data colors. It reapplies them when the current set changes and pins the foreground to
 * DataForeColor. The constructor subscribes to the static change event and Dispose unsubscribes.
 */
using System;
using System.Drawing;
using Resco.UIElements;
using AdvUIControls.Drawing;
using AdvUIControls.Media;

namespace AdvUIControls
{
    /// <summary>
    /// auto colors implemented UICheckBox
    /// </summary>
    public class AdvUICheckBox : UICheckBox
    {
        public AdvUICheckBox()
        {
            initColors();
            ColorsSet.CurrentColorSetChanged += currentColorSetChanged;
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            // The base handles the press first, then the beep plays.
            base.OnMouseDown(e);
            Beeper.Instance.Play();
        }

        private bool pAutoColors;
        public bool AutoColors
        {
            get { return pAutoColors; }
            set
            {
                pAutoColors = value;
                initColors();
            }
        }

        private void initColors()
        {
            if (pAutoColors)
            {
                this.BackColor = ColorsSet.DataBackColor;
                this.ForeColor = ColorsSet.DataForeColor;
                this.DisabledForeColor = Color.DarkGray;
                // Refresh repaints at once, so a set change shows without waiting for other
                // invalidation.
                this.Refresh();
            }
        }

        /// <summary>
        /// Any foreground change away from DataForeColor is reverted. The reassignment re-enters
        /// this override, sees the matching color and only calls base, so it doesn't loop.
        /// </summary>
        protected override void OnForeColorChanged()
        {
            if (pAutoColors && this.ForeColor != ColorsSet.DataForeColor)
            {
                this.ForeColor = ColorsSet.DataForeColor;
                this.Refresh();
            }
            base.OnForeColorChanged();
        }

        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= currentColorSetChanged;
            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors) { return; }

            // Events raised on another thread are marshalled back to the UI thread before the
            // colors are touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }

            initColors();
        }
    }
}
