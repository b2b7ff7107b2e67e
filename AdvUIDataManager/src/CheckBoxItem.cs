/*
 * Wraps an AdvUICheckBox as a data-bound item. CreateUIControl builds the control, binds it
 * through its Checked property and relays its CheckedChanged event. Dispose detaches that relay.
 */
using System;
using AdvUIControls;
using Resco.UIElements;

namespace AdvUIDataManager
{
    public class CheckBoxItem : Item
    {
        AdvUICheckBox item;

        protected override UIControl CreateUIControl()
        {
            item = new AdvUICheckBox();
            item.AutoColors = true;
            item.IsFocusable = false;
            item.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.UpperLeft | Resco.Drawing.RoundedCornerStyles.LowerLeft;
            // Subscribing here ties the relay to the control's lifetime; Dispose removes the same
            // handler.
            item.CheckedChanged += new EventHandler(item_CheckedChanged);
            // Tells the base Item to bind data through the control's Checked property.
            base.BindingPropertyName = "Checked";
            return item;
        }
        public event EventHandler CheckedChanged;

        void item_CheckedChanged(object sender, EventArgs e)
        {
            // The event is raised with this item as sender, not the inner check box.
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        public override void Dispose()
        {
            item.CheckedChanged -= item_CheckedChanged;
            base.Dispose();
        }

        /// <summary>
        /// Reads and writes go straight to the control, so CreateUIControl must have run first.
        /// </summary>
        public bool Checked
        {
            get
            {
                return item.Checked;
            }
            set
            {
                item.Checked = value;
            }
        }
    }
}
