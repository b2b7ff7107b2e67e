/*
 * Keeps a panel's background colour, gradient and image in step with the shared colour set while
 * AutoColors is on. The constructor applies the colours and subscribes to the static
 * CurrentColorSetChanged event, the AutoColors setter reapplies them, and Dispose unsubscribes.
 * The handler may be raised off the control's thread, so it marshals itself back before
 * recolouring.
 */
using System;
using Resco.UIElements.Controls;
using AdvUIControls.Drawing;

namespace AdvUIControls
{
    public class AdvUIElementPanelControl : Resco.UIElements.Controls.UIElementPanelControl, IColorsSet
    {
        bool pAutoColors;

        public AdvUIElementPanelControl()
        {
            // pAutoColors is still false here, so this call applies nothing; the colours appear
            // only once AutoColors is set to true.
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
                this.BackColor = ColorsSet.WindowBack;

                this.BackgroundGradient.StartColor = ColorsSet.WindowBackGradientStart;
                this.BackgroundGradient.EndColor = ColorsSet.WindowBackGradientEnd;

                this.BackgroundImage = ColorsSet.BackgroundImage;
                this.BackgroundImageLayout = ColorsSet.BackgroundImageLayout;
            }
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
            // Invoke re-enters this same handler on the control's thread, where InvokeRequired is
            // false and initColors runs.
            if (this.InvokeRequired)
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
            else
                initColors();
        }
    }
}
