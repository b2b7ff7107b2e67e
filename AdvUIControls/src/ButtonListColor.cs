/*
 * Snapshots a UIButton's fore colour, back colour and background gradient when constructed. Reset
 * writes them back onto a button and calls Update to repaint it.
 */
using Resco.UIElements;
using Resco.Drawing;
using System.Drawing;

namespace AdvUIControls
{
    //helper button properties
    public class ButtonListColor
    {
        Color pFore;
        Color pBack;
        GradientColor pGradienBack;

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
            get { return pBack;}
        }

        public GradientColor GradienBack
        {
            get { return pGradienBack;}
        }

        public void Reset(UIButton item)
        {
            // A null button is ignored. The snapshot can be written onto a different button than
            // the one it was taken from.
            if (item != null)
            {
                item.BackColor = pBack;
                item.BackgroundGradient = pGradienBack;
                item.ForeColor = pFore;
                item.Update();
            }
        }
    }
}
