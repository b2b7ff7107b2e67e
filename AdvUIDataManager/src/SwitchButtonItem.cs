/*
 * Wraps a switch button as an item bound on its Checked property, and re-raises the button's
 * CheckedChanged with the item as sender.
 */
using System;

using Resco.UIElements;

using AdvUIControls;
using Log;

namespace AdvUIDataManager
{
    public class SwitchButtonItem : Item
    {
        /// <summary>
        /// Assigned only in CreateUIControl; Checked and Dispose use it directly, so both need the
        /// control to have been created first.
        /// </summary>
        private AdvUISwitchButton item;

        protected override UIControl CreateUIControl()
        {
            BindingPropertyName = "Checked";
            item = new AdvUISwitchButton();
            item.AutoColors = true;
            item.CheckAlign = Resco.Drawing.Alignment.Left;
            item.IsFocusable = false;
            item.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeftBottomLeft;
            item.CheckedChanged += new EventHandler(item_CheckedChanged);

            return item;
        }

        public event EventHandler CheckedChanged;

        private void item_CheckedChanged(object sender, EventArgs e)
        {
            // The event args from the switch are passed on unchanged.
            if (CheckedChanged != null)
                CheckedChanged(this, e);
        }

        public override void Dispose()
        {
            this.item.CheckedChanged -= new EventHandler(item_CheckedChanged);

            base.Dispose();
        }

        public bool Checked
        {
            get { return item.Checked; }
            set { item.Checked = value; }
        }
    }
}
