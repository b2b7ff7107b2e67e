/*
 * A tappable three-row panel showing the bound output number and weight limits. Presses beep, and
 * releases on the grid are forwarded as the panel's own.
 */
using System;
using Resco.UIElements;

namespace ManagedFramework.Device.Range {
    partial class RangeListTemplate : Resco.UIElements.UIUserPanel {

        public RangeListTemplate() {
            InitializeComponent();
        }

        protected override void OnMouseDown(UIMouseEventArgs e) {
            AdvUIControls.Media.Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

        private void uiGridPanel_MouseUp(object sender, UIMouseEventArgs e) {
            this.OnMouseUp(e);
        }
    }
}
