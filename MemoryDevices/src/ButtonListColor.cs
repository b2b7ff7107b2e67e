/*
 * Snapshots one button's normal fore, back and gradient colours when constructed, so they can
 * later be written back onto a button whose look was changed; the panel uses it to undo its
 * pressed-style highlight.
 */
using System.Drawing;
using Resco.UIElements;
using Resco.Drawing;

namespace MemoryDevices
{
    class ButtonListColor
    {
        private Color pFore;
        private Color pBack;
        private GradientColor pGradienBack;

        public ButtonListColor(UIButton item)
        {
            pFore = item.ForeColor;
            pBack = item.BackColor;
            pGradienBack = item.BackgroundGradient;
        }

        public Color ForeColor
        {
            get { return pFore; }
        }
        public Color Back
        {
            get { return pBack; }
        }
        public GradientColor GradienBack 
        {
            get { return pGradienBack; }
        }

        /// <summary>
        /// Writes the captured colours onto the given button, which need not be the one they came
        /// from, then redraws it; null is ignored.
        /// </summary>
        public void Reset(UIButton item)
        {
            if (item != null)
            {
                item.BackColor = this.pBack;
                item.BackgroundGradient = this.pGradienBack;
                item.ForeColor = this.pFore;
                item.Update();
            }
        }
    }
}
