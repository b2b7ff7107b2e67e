/*
 * Carries which of the four scale buttons was pressed, along with a Handled flag that starts false
 * and can be set by whoever receives it.
 */
namespace SeltaTro.Scales
{
    public class ScaleButtonEventArgs
    {
        public enum ScaleButton
        {
            Zero,
            Tare,
            ScaleSelect,
            Units
        }
        /// <summary>
        /// With no button given, Clicked keeps the enum default, which is Zero.
        /// </summary>
        public ScaleButtonEventArgs()
        {
            this.Handled = false;
        }

        public ScaleButtonEventArgs(ScaleButton button)
        {
            this.Clicked = button;
            this.Handled = false;
        }

        private ScaleButton m_buttonClicked;
        public ScaleButton Clicked { get { return this.m_buttonClicked; } set { this.m_buttonClicked = value; } }

        private bool m_handled;
        public bool Handled { get { return this.m_handled; } set { this.m_handled = value; } }

    }
}
