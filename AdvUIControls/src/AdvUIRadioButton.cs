using System;
using System.Drawing;
using Resco.UIElements;
using AdvUIControls.Drawing;
using AdvUIControls.Media;

namespace AdvUIControls
{
    /// <summary>
    /// auto colors implemented UIRadioButton: checking it unchecks the other radio buttons of the
    /// same parent.
    /// </summary>
    public class AdvUIRadioButton : UIRadioButton, IColorsSet
    {
        /// <summary>
        /// The static colour-set subscription made here is removed in Dispose.
        /// </summary>
        public AdvUIRadioButton()
        {
            initColors();
            ColorsSet.CurrentColorSetChanged += currentColorSetChanged;
        }

        /// <summary>
        /// The tap sound plays after the base radio button has handled the press.
        /// </summary>
        protected override void OnMouseDown(UIMouseEventArgs e)
        {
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
                this.Refresh();
            }
        }

        /// <summary>
        /// With AutoColors on, any other fore colour is overwritten with the scheme colour.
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

            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }

            initColors();
        }
    }
}
