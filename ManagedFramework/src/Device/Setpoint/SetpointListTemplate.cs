/*
 * List item panel that plays the beeper on each press and passes mouse-up from its inner grid on
 * as its own.
 */
using Resco.UIElements;
using AdvUIControls.Media;
using System.Windows.Forms;

namespace ManagedFramework.Device.Setpoint
{
    partial class SetpointListTemplate : UIUserPanel
    {
        public SetpointListTemplate()
        {
            InitializeComponent();
        }

        #region events handler

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

        private void uiGridPanel_MouseUp(object sender, UIMouseEventArgs e)
        {
            // Lets the item's listeners see releases that land on the grid.
            OnMouseUp(e);
        }

        #endregion

    }
}
