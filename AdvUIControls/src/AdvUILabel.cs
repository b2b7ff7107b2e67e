/*
 * Label whose back, fore and disabled colours follow the shared colour set while AutoColors is on.
 * The colours are reapplied when the set changes. It subscribes to CurrentColorSetChanged in the
 * constructor and unsubscribes in Dispose, and the handler marshals itself onto the control's
 * thread. While AutoColors is on, a ForeColor assigned by a caller does not stick.
 */
using System;
using Resco.UIElements;
using System.Drawing;
using Resco.Drawing;
using AdvUIControls.Drawing;

namespace AdvUIControls
{
    public class AdvUILabel : Resco.UIElements.UILabel, IColorsSet
    {
        private bool pAutoColors;
        
        public AdvUILabel()
        {
            initColors();
            //register events
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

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
            }
        }

        /// <summary>
        /// Forces the fore colour back to the set's value. If that assignment raises this override
        /// again, the second pass finds the colours equal and falls through to the base.
        /// </summary>
        protected override void OnForeColorChanged()
        {
            //reset
            if (pAutoColors && this.ForeColor != ColorsSet.DataForeColor)
                this.ForeColor = ColorsSet.DataForeColor;

            base.OnForeColorChanged();
        }

        protected override void Dispose(bool disposing)
        {
            //unregister events
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            base.Dispose(disposing);
        }

        void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors) return;
            if (this.InvokeRequired)
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
            else
                initColors();
        }
    }
}
