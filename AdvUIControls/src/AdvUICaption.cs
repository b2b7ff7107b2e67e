/*
 * A caption label that takes its back and text colors from ColorsSet while AutoColors is true. It
 * refreshes them on every CurrentColorSetChanged event and forces the text color back to
 * CaptionForeColor whenever anything else sets it.
 */
using System;
using AdvUIControls.Drawing;
using Resco.UIElements;

namespace AdvUIControls
{
    public class AdvUICaption : UILabel, IColorsSet
    {
        private bool pAutoColors = false;

        public AdvUICaption()
            : base()
        {
            initColors();

            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

        public bool AutoColors
        {
            get { return this.pAutoColors; }
            set
            {
                this.pAutoColors = value;
                this.initColors();
            }
        }

        private void initColors()
        {
            if (this.pAutoColors)
            {
                base.BackColor = ColorsSet.CaptionBackColor;
                base.ForeColor = ColorsSet.CaptionForeColor;
                base.DisabledForeColor = System.Drawing.Color.DarkGray;
            }
        }

        protected override void OnForeColorChanged()
        {
            // The mismatch test means a second pass through here, if the assignment raises one,
            // changes nothing and ends the loop.
            if (this.pAutoColors && base.ForeColor != ColorsSet.CaptionForeColor)
            {
                base.ForeColor = ColorsSet.CaptionForeColor;
            }

            base.OnForeColorChanged();
        }

        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);

            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            // The enabled check comes first, so captions without auto colors skip the cross-thread
            // Invoke entirely.
            if (!this.pAutoColors)
                return;
            if (base.InvokeRequired)
            {
                base.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }
    }
}
