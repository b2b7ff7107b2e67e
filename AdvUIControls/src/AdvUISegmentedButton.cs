/*
 * Segmented button bar that, with AutoColors on, takes its text and pressed-item colors from
 * ColorsSet and keeps them in step with it. initColors writes the button palette onto the bar and
 * onto ItemTemplate, which sets how pressed items are drawn. OnForeColorChanged pulls any other
 * fore color back to ButtonForeColor, and the static CurrentColorSetChanged handler reapplies the
 * palette on the UI thread. An item becoming checked plays a beep through the Beeper singleton.
 */
using System;
using AdvUIControls.Drawing;
using System.Drawing;

namespace AdvUIControls
{
    /// <summary>
    /// Segmented button with auto color apply.
    /// </summary>
    public class AdvUISegmentedButton : Resco.UIElements.UISegmentedButtons, IColorsSet
    {
        /// <summary>
        /// Starts false, so construction leaves the inherited colors alone until AutoColors is set.
        /// </summary>
        private bool pAutoColors = false;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public AdvUISegmentedButton()
            : base()
        {
            initColors();

            // Removed in Dispose; without that the static event would keep this bar reachable
            // after it is closed.
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

        #region Properties

        /// <summary>
        /// Indicates whether colors are applied automatically when CurrentColorSet is changed.
        /// </summary>
        public bool AutoColors
        {
            get
            {
                return pAutoColors;
            }
            set
            {
                pAutoColors = value;
                initColors();
            }
        }

        #endregion

        #region Private methods

        private void initColors()
        {
            if (pAutoColors)
            {
                // A transparent back color lets whatever lies behind the bar show through.
                BackColor = System.Drawing.Color.Transparent;
                ForeColor = ColorsSet.ButtonForeColor;
                // Pressed colors go on ItemTemplate rather than on the bar itself, so they govern
                // the text and gradient background of a pressed item.
                ItemTemplate.PressedText.ForeColor = ColorsSet.ButtonPressedForeColor;
                ItemTemplate.PressedBackground.BackColor = ColorsSet.ButtonPressedBack;
                ItemTemplate.PressedBackground.Gradient.StartColor = ColorsSet.ButtonPressedBackGradientStart;
                ItemTemplate.PressedBackground.Gradient.EndColor = ColorsSet.ButtonPressedBackGradientEnd;
                DisabledForeColor = Color.DarkGray;
            }
        }

        #endregion

        #region Overriden events

        /// <summary>
        /// Overrides the ForeColorChanged event.
        /// </summary>
        protected override void OnForeColorChanged()
        {
            if(AutoColors && ForeColor != ColorsSet.ButtonForeColor)
            {
                ForeColor = ColorsSet.ButtonForeColor;
            }
            base.OnForeColorChanged();
        }

        /// <summary>
        /// Overrides the OnItemCheckChanged event.        
        /// </summary>
        /// <param name="e"></param>
        protected override void OnItemCheckChanged(Resco.UIElements.UIBaseButtonBar.UIBarItemEventArgs e)
        {
            // Check changes in both directions arrive here; an item being unchecked passes
            // straight to the base handler without sound.
            if (e.Item.Check)        //Beep only when item is pressed
            {
                Media.Beeper.Instance.Play();
            }
            base.OnItemCheckChanged(e);
        }

        /// <summary>
        /// Overrides the OnDispose event.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors) return;
            if (InvokeRequired)
            {
                // Re-runs this handler on the control's thread; the second pass finds
                // InvokeRequired false and calls initColors.
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }

        #endregion
    }
}
