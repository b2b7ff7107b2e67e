/*
 * Link label that can take its colors from the shared ColorsSet palette. With AutoColors on,
 * initColors copies the data colors onto the label, OnForeColorChanged pulls any other fore color
 * back to the palette value, and a handler on the static CurrentColorSetChanged event reapplies
 * the palette after moving onto the UI thread. Every mouse press also asks the Beeper singleton
 * for a click, which stays silent unless its Enabed flag is set.
 */
using System;
using System.Drawing;
using Resco.UIElements;
using AdvUIControls.Drawing;

namespace AdvUIControls
{
    /// <summary>
    /// Control for displaying text as link with color sets
    /// </summary>
    public class AdvUILinkLabel : Resco.UIElements.UILinkLabel, IColorsSet
    {
        /// <summary>
        /// False by default, so the constructor's initColors call changes nothing until AutoColors
        /// is set true.
        /// </summary>
        private bool pAutoColors;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public AdvUILinkLabel() : base()
        {
            initColors();           

            // The event is static, so it keeps this control reachable until Dispose removes the
            // handler.
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);

        }

        #region Overriden events

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            base.OnMouseDown(e);
            Media.Beeper.Instance.Play();
        }

        #endregion        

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
                // Turning the flag off leaves the palette colors already applied in place.
                initColors();
            }
        }

        #endregion

        #region Private methods

        private void initColors()
        {
            if (pAutoColors)
            {                
                BackColor = ColorsSet.DataBackColor;
                ForeColor = ColorsSet.DataForeColor;
                ActiveLinkColor = ColorsSet.DataSelectedForeColor;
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
            if (pAutoColors && ForeColor != ColorsSet.DataForeColor)
            {
                // This assignment raises the change again; on that pass the colors match, so the
                // recursion stops after one step.
                ForeColor = ColorsSet.DataForeColor;
            }
            base.OnForeColorChanged();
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
            if (this.InvokeRequired)
            {
                // Re-enters this handler on the control's thread, where InvokeRequired is false
                // and initColors runs.
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }

        #endregion
    }
}
