/*
 * A TouchTextBox that, when AutoColors is on, takes its colors from the shared ColorsSet and
 * reapplies them whenever the current set changes. The constructor subscribes to the static change
 * event and Dispose unsubscribes.
 */
using System;
using System.Drawing;
using Resco.Controls.CommonControls;
using AdvUIControls.Drawing;

namespace AdvUIControls
{
    /// <summary>
    /// auto colors implemented TouchTextBox
    /// </summary>
    internal class AdvTouchTextBox : TouchTextBox, IColorsSet
    {
        public AdvTouchTextBox()
        {
            // Does nothing here, since pAutoColors starts false.
            initColors();
            ColorsSet.CurrentColorSetChanged += currentColorSetChanged;
        }

        private bool pAutoColors;
        public bool AutoColors
        {
            get { return pAutoColors; }
            set
            {
                // Setting true applies the set at once. Setting false keeps whatever colors are
                // current.
                pAutoColors = value;
                initColors();
            }
        }

        private void initColors()
        {
            if (pAutoColors)
            {
                this.BackColor = ColorsSet.TextBoxBackColor;
                this.ForeColor = ColorsSet.TextBoxForeColor;
                this.DefaultTextColor = ColorsSet.TextBoxForeColor;
                this.DisabledForeColor = Color.DarkGray;
            }
        }

        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= currentColorSetChanged;
            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors) { return; }

            // The change event may arrive off the UI thread. The handler re-runs itself there
            // through Invoke, which waits for it to finish.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }

            initColors();
        }
    }
}
