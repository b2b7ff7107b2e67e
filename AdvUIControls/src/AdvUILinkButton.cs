/*
 * A button that plays the shared beep on each press and, with AutoColors on, takes its normal,
 * pressed and disabled colours from ColorsSet. The constructor subscribes to
 * ColorsSet.CurrentColorSetChanged and Dispose unsubscribes, so a scheme switch re-runs
 * initColors, moved onto the control's thread when needed. AutoColors starts false, so no colours
 * are applied until it is set true.
 */
using System.Drawing;
using AdvUIControls.Drawing;
using AdvUIControls.Media;
using Resco.UIElements;
using System;

namespace AdvUIControls
{
    public class AdvUILinkButton : UIButton, IColorsSet
    {
        #region Constructor

        public AdvUILinkButton()
        {
            // pAutoColors is still false here, so this call changes nothing; colours arrive when
            // AutoColors is set.
            initColors();
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }
        #endregion

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            base.OnMouseDown(e);
            Beeper.Instance.Play(); 
        }

        #region AutoColors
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
                BackColor = ColorsSet.DataBackColor;
                ForeColor = ColorsSet.DataForeColor;
                // The pressed state only changes the text colour; the background stays
                // transparent.
                PressedBackground.BackColor = Color.Transparent;
                PressedText.ForeColor = ColorsSet.DataSelectedForeColor;
                DisabledForeColor = Color.DarkGray;
            }
        }

        protected override void OnForeColorChanged()
        {
            // With AutoColors on, any other foreground colour is put back to DataForeColor; the
            // inequality check stops the reset from repeating once they match.
            if (pAutoColors && (ForeColor != Drawing.ColorsSet.DataForeColor))
                ForeColor = Drawing.ColorsSet.DataForeColor;
            base.OnForeColorChanged();
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors)
                return;
            // The event can be raised from another thread; Invoke re-runs this handler on the
            // control's thread before any colour is touched.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }

            initColors();
        }
      
    }
}
