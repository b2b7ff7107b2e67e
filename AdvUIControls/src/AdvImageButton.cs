/*
 * An image button that can take its colors from the shared ColorsSet and beeps when pressed. While
 * AutoColors is true, initColors copies the current set's button colors onto it. A handler on the
 * static CurrentColorSetChanged event repeats this whenever the set changes, moving the work to
 * the UI thread first. Dispose detaches that handler.
 */
using System;
using Resco.Controls.OutlookControls;
using AdvUIControls.Drawing;

namespace AdvUIControls
{
    class AdvImageButton : ImageButton, IColorsSet
    {
        private bool pAutoColors = false;

        public AdvImageButton()
        {
            // pAutoColors is still false here, so this does nothing; colors are first applied when
            // AutoColors is set to true.
            initColors();

            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

        public bool AutoColors
        {
            get { return this.pAutoColors; }
            set
            {
                // Setting false leaves the last applied colors in place; only true recolors the
                // button.
                this.pAutoColors = value;
                this.initColors();
            }
        }

        private void initColors()
        {
            if (this.pAutoColors)
            {
                this.BackColor = ColorsSet.ButtonBack;
                this.ForeColor = ColorsSet.ButtonForeColor;
                base.PressedBackColor = ColorsSet.ButtonPressedBack;
                base.PressedForeColor = ColorsSet.ButtonPressedForeColor;
                base.DisabledForeColor = System.Drawing.Color.LightGray;
            }
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            base.Update();
            Media.Beeper.Instance.Play();
        }

        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);

            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!this.pAutoColors)
                return;
            // The event can be raised off the UI thread, so the handler re-queues itself through
            // Invoke with the same arguments and returns, and initColors runs once, on the
            // control's thread.
            if (base.InvokeRequired)
            {
                base.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }
    }
}
