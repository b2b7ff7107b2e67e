/*
 * Builds a label control for an item bound on its Text property, and copies each change of the
 * label's text back into the item's Text, so the property follows the control.
 */
using System;

using Resco.UIElements;

using AdvUIControls;
using Log;

namespace AdvUIDataManager
{
    public class LabelItem : Item
    {
        public string Text { get; set; }

        protected override UIControl CreateUIControl()
        {
            AdvUILabel item = new AdvUILabel();
            // Text is applied to the label once, when the control is created; later writes to the
            // item's Text do not reach the label.
            item.Text = Text;
            item.TextChanged += new EventHandler(item_TextChanged);
            item.AutoColors = true;
            item.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeftBottomLeft;
            BindingPropertyName = "Text";

            return item;
        }

        private void item_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Text = ((AdvUILabel)sender).Text;
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        public override void Dispose()
        {
            this.UIControl.TextChanged -= new EventHandler(item_TextChanged);

            base.Dispose();
        }
    }
}
