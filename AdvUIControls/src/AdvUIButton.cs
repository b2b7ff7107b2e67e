/*
 * A button element that pulls its normal, gradient, pressed and disabled colors from ColorsSet
 * while AutoColors is true, and beeps on mouse down. The constructor subscribes to the static
 * CurrentColorSetChanged event and Dispose unsubscribes, so the static event does not keep a
 * disposed button reachable. OnForeColorChanged pins the text color to the set while auto coloring
 * is on.
 */
using System;
using AdvUIControls.Drawing;
using Resco.UIElements;

namespace AdvUIControls
{
    public class AdvUIButton : UIButton, IColorsSet
    {
        private bool pAutoColors = false;

        public AdvUIButton()
            : base()
        {
            // Does nothing yet because pAutoColors starts false; the designer's AutoColors = true
            // does the first coloring.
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
                base.BackColor = ColorsSet.ButtonBack;
                base.ForeColor = ColorsSet.ButtonForeColor;

                base.BackgroundGradient.StartColor = ColorsSet.ButtonBackGradientStart;
                base.BackgroundGradient.EndColor = ColorsSet.ButtonBackGradientEnd;

                base.PressedText.ForeColor = ColorsSet.ButtonPressedForeColor;

                base.PressedBackground.BackColor = ColorsSet.ButtonPressedBack;
                base.PressedBackground.Gradient.StartColor = ColorsSet.ButtonPressedBackGradientStart;
                base.PressedBackground.Gradient.EndColor = ColorsSet.ButtonPressedBackGradientEnd;

                base.DisabledBackground.BorderThickness = 0;
                base.DisabledForeColor = System.Drawing.Color.DarkGray;
            }
        }

        protected override void OnForeColorChanged()
        {
            // Any other text color is overwritten: the designer's black ForeColor, set after
            // AutoColors = true, reverts to ButtonForeColor. If the assignment raises this
            // callback again, the colors now match and the recursion stops.
            if (this.pAutoColors && base.ForeColor != ColorsSet.ButtonForeColor)
            {
                base.ForeColor = ColorsSet.ButtonForeColor;
            }

            base.OnForeColorChanged();
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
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
            // The handler marshals itself to the control's thread via Invoke with the same
            // arguments and returns, so initColors runs only once, on that thread.
            if (base.InvokeRequired)
            {
                base.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }
    }
}
