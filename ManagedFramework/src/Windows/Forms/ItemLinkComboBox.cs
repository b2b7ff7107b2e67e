/*
 * Combo box item that carries a button-like ">>" link beside it and raises LinkClick when that
 * link is pressed while the item has text.
 */
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.DetailView;

namespace ManagedFramework.Windows.Forms
{
    /// <summary>
    /// Combo box item with a link button placed next to it
    /// </summary>
    internal class ItemLinkComboBox : ItemComboBox
    {
        public ItemEventHandler LinkClick;

        public Resco.Controls.DetailView.ItemLink ItemLink = new Resco.Controls.DetailView.ItemLink();

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                ItemLink.Enabled = value;
            }
        }

        public override int Height
        {
            get { return base.Height; }
            set
            {
                // Keeps the link 4 pixels shorter than the item, e.g. a height of 30 gives a
                // 26-pixel link.
                ItemLink.Height = value - 4;
                base.Height = value;
            }
        }

        public ItemLinkComboBox()
        {
            ItemLink.NewLine = false;
            ItemLink.Label = "";
            ItemLink.LabelWidth = 0;
            ItemLink.ButtonLike = true;
            ItemLink.ItemWidth = 60;
            ItemLink.TextAlign = HorizontalAlignment.Center;
            ItemLink.Text = ">>";
            ItemLink.TextBackColor = SystemColors.Control;
            ItemLink.TextForeColor = SystemColors.ControlText;
            ItemLink.Clicked += new ItemEventHandler(ItemLink_Clicked);
        }

        private void ItemLink_Clicked(object sender, ItemEventArgs e)
        {
            // Replaces the event's item with this combo box so LinkClick handlers receive the
            // owning item. The event is suppressed when Text is empty.
            e.item = this;
            if (!string.IsNullOrEmpty(this.Text))
            {
                // Copying the delegate first means a handler removed between the null check and
                // the call cannot cause a null invocation.
                ItemEventHandler handler = LinkClick;
                if (handler != null)
                {
                    handler(sender, e);
                }
            }
        }
    }
}
