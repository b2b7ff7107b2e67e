/*
 * An option list that beeps whenever the chosen item is changing and, with AutoColors on, takes
 * its row, selected-row, text and header colours from ColorsSet. The constructor subscribes to
 * ColorsSet.CurrentColorSetChanged and Dispose unsubscribes, so a scheme switch re-runs
 * InitColors, moved onto the control's thread by Invoke when raised elsewhere. InitColors is
 * public, so callers can reapply the current scheme directly.
 */
using System;
using Resco.UIElements;
using System.Windows.Forms;
using AdvUIControls.Drawing;
using AdvUIControls.Media;

namespace AdvUIControls
{
    public class AdvUIOptionView : UIOptionView, IColorsSet
    {
        #region OptionView

        public AdvUIOptionView()
        {
            InitColors();
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

        protected override void OnItemChanging(UIOptionItemChangingEventArgs e)
        {
            base.OnItemChanging(e);
            Beeper.Instance.Play();
        }

        #endregion

        #region AutoColors

        private bool pAutoColors;

        public bool AutoColors
        {
            get { return pAutoColors; }
            set
            {
                pAutoColors = value;
                InitColors();
            }
        }

        public void InitColors()
        {
            if (pAutoColors)
            {
                ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
                RowColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
                SelectedRowColor = AdvUIControls.Drawing.ColorsSet.DataSelectedBackColor;
                SelectedForeColor = AdvUIControls.Drawing.ColorsSet.DataSelectedForeColor;
                // The header text takes the button colour rather than a data colour.
                HeaderForeColor = AdvUIControls.Drawing.ColorsSet.ButtonForeColor;
         
            }
        }

        protected override void OnForeColorChanged()
        {
            // Keeps ForeColor pinned to DataForeColor while AutoColors is on; the inequality check
            // stops the reassignment from repeating.
            if (pAutoColors && (ForeColor != Drawing.ColorsSet.DataForeColor))
                ForeColor = Drawing.ColorsSet.DataForeColor;

            base.OnForeColorChanged();
        }


        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors)
                return;
            // The event may come from another thread; Invoke re-runs this handler on the control's
            // thread.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }

            InitColors();
        }
        #endregion
    }
}
