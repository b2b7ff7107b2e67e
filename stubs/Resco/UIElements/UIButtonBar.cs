// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;

namespace Resco.UIElements
{
    /// <summary>One button of a button bar (segmented buttons, tab panel toolbar).</summary>
    public class UIBarItem
    {
        private string text = string.Empty;
        private bool check, enabled = true, visible = true;
        private Image image;
        internal UIBaseButtonBar bar;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Changed(); }
        }

        public Color ImageTransparentColor { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>Checked state; changing it raises the bar's ItemCheckChanged.</summary>
        public bool Check
        {
            get { return check; }
            set
            {
                if (check == value)
                    return;
                check = value;
                if (bar != null)
                    bar.ItemChecked(this);
            }
        }

        private void Changed()
        {
            if (bar != null)
                bar.RequestRelayout();
        }
    }

    public class UIBarItemCollection : Collection<UIBarItem>
    {
        private readonly UIBaseButtonBar owner;

        internal UIBarItemCollection(UIBaseButtonBar owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, UIBarItem item)
        {
            base.InsertItem(index, item);
            item.bar = owner;
            owner.RequestRelayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].bar = null;
            base.RemoveItem(index);
            owner.RequestRelayout();
        }

        protected override void ClearItems()
        {
            foreach (UIBarItem i in this)
                i.bar = null;
            base.ClearItems();
            owner.RequestRelayout();
        }
    }

    /// <summary>Look of the buttons of a bar: a button with a background image.</summary>
    public class UIBarItemTemplate : UIButton
    {
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
    }

    /// <summary>
    /// A row (or column) of buttons drawn with ItemTemplate. A checked item looks pressed; checking
    /// an item raises ItemCheckChanged (OnItemCheckChanged). When Exclusive, a tap checks the item
    /// and unchecks the others.
    /// </summary>
    public class UIBaseButtonBar : UIControl
    {
        private readonly UIBarItemTemplate itemTemplate = new UIBarItemTemplate();
        private int pressedItem = -1;

        public UIBaseButtonBar()
        {
            Items = new UIBarItemCollection(this);
            Orientation = Orientation.Horizontal;
        }

        public class UIBarItemEventArgs : EventArgs
        {
            public UIBarItemEventArgs(UIBarItem item)
            {
                Item = item;
            }

            public UIBarItem Item { get; private set; }
        }

        public delegate void UIBarItemEventHandler(object sender, UIBarItemEventArgs e);

        public event UIBarItemEventHandler ItemCheckChanged;

        public UIBarItemCollection Items { get; private set; }

        public UIBarItemTemplate ItemTemplate
        {
            get { return itemTemplate; }
        }

        public Orientation Orientation { get; set; }

        public Color ImageTransparentColor { get; set; }

        /// <summary>Where an item's image sits against its text.</summary>
        public TextImageRelation TextImageRelation { get; set; }

        /// <summary>Width (or height) of each button; 0 shares the bar equally.</summary>
        public int ButtonSize { get; set; }

        internal virtual bool Exclusive
        {
            get { return true; }
        }

        protected virtual void OnItemCheckChanged(UIBarItemEventArgs e)
        {
            if (ItemCheckChanged != null)
                ItemCheckChanged(this, e);
        }

        private bool checking;

        internal void ItemChecked(UIBarItem item)
        {
            if (item.Check && Exclusive && !checking)
            {
                checking = true;
                try
                {
                    foreach (UIBarItem other in Items)
                        if (other != item)
                            other.Check = false;
                }
                finally
                {
                    checking = false;
                }
            }
            Invalidate();
            OnItemCheckChanged(new UIBarItemEventArgs(item));
        }

        internal void RequestRelayout()
        {
            InvalidateLayout();
            Invalidate();
        }

        /// <summary>Boxes of the visible items, in element coordinates.</summary>
        internal Rectangle[] ItemBoxes()
        {
            Rectangle area = ContentRectangle;
            Rectangle[] boxes = new Rectangle[Items.Count];
            int n = 0;
            foreach (UIBarItem i in Items)
                if (i.Visible)
                    n++;
            if (n == 0)
                return boxes;
            bool vertical = Orientation == Orientation.Vertical;
            int length = vertical ? area.Height : area.Width;
            int k = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                if (!Items[i].Visible)
                    continue;
                int a = ButtonSize > 0 ? k * ButtonSize : k * length / n;
                int b = ButtonSize > 0 ? (k + 1) * ButtonSize : (k + 1) * length / n;
                boxes[i] = vertical ? new Rectangle(area.X, area.Y + a, area.Width, b - a) : new Rectangle(area.X + a, area.Y, b - a, area.Height);
                k++;
            }
            return boxes;
        }

        internal int ItemAt(Point p)
        {
            Rectangle[] boxes = ItemBoxes();
            for (int i = 0; i < boxes.Length; i++)
                if (Items[i].Visible && boxes[i].Contains(p))
                    return i;
            return -1;
        }

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            pressedItem = ItemAt(new Point(e.X, e.Y));
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(UIMouseEventArgs e)
        {
            base.OnMouseUp(e);
            Invalidate();
        }

        protected override void OnClick(UIMouseEventArgs e)
        {
            base.OnClick(e);
            int i = ItemAt(new Point(e.X, e.Y));
            if (i < 0 || i != pressedItem || !Items[i].Enabled || !EnabledInTree)
                return;
            ItemTapped(Items[i]);
        }

        internal virtual void ItemTapped(UIBarItem item)
        {
            if (Exclusive)
                item.Check = true;
            else
                item.Check = !item.Check;
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle[] boxes = ItemBoxes();
            UIBarItemTemplate t = itemTemplate;
            for (int i = 0; i < Items.Count; i++)
            {
                UIBarItem item = Items[i];
                if (!item.Visible)
                    continue;
                Rectangle b = boxes[i];
                b.Offset(r.Location);
                bool down = item.Check || (pressed && i == pressedItem);
                bool enabled = item.Enabled && EnabledInTree;
                Color back = t.BackColor;
                GradientColor gradient = t.BackgroundGradient;
                if (down && t.PressedBackground.BackColor != Color.Empty)
                {
                    back = t.PressedBackground.BackColor;
                    gradient = t.PressedBackground.GradientIfSet;
                }
                else if (down && t.PressedBackground.GradientIfSet != null)
                    gradient = t.PressedBackground.GradientIfSet;
                else if (down)
                    back = SystemColors.ControlDark;
                Painter.FillBox(g, new Rectangle(b.X + 1, b.Y + 1, b.Width - 2, b.Height - 2), back, gradient, t.RoundedCornerRadius, (RoundedCornerStyles)15);
                if (t.BackgroundImage != null)
                    Controls.UIElementControl.DrawImage(g, t.BackgroundImage, b, t.BackgroundImageLayout, t.ImageTransparentColor);
                if (down && t.PressedBackground.Image != null)
                    Controls.UIElementControl.DrawImage(g, t.PressedBackground.Image, b, ImageLayout.Stretch, t.ImageTransparentColor);
                Painter.DrawBorder(g, b, t.BorderColor, t.BorderThickness, t.RoundedCornerRadius, (RoundedCornerStyles)15);
                Font f = down && t.PressedText.Font != null ? t.PressedText.Font : (t.OwnFont ?? Font);
                Color c = !enabled ? (DisabledForeColor.IsEmpty ? Color.Gray : DisabledForeColor)
                    : (down && !t.PressedText.ForeColor.IsEmpty ? t.PressedText.ForeColor : (t.OwnForeColor.IsEmpty ? ForeColor : t.OwnForeColor));
                Rectangle text = b;
                if (item.Image != null)
                {
                    Size s = item.Image.Size;
                    if (s.Height > b.Height - 4)
                        s = new Size(s.Width * (b.Height - 4) / Math.Max(1, s.Height), b.Height - 4);
                    Rectangle ir = string.IsNullOrEmpty(item.Text)
                        ? Painter.Align(s, b, Alignment.MiddleCenter)
                        : new Rectangle(b.X + (b.Width - s.Width) / 2, b.Y + 2, s.Width, s.Height);
                    Painter.DrawImage(g, item.Image, ir, item.ImageTransparentColor.IsEmpty ? t.ImageTransparentColor : item.ImageTransparentColor);
                    if (!string.IsNullOrEmpty(item.Text))
                        text = new Rectangle(b.X, ir.Bottom, b.Width, Math.Max(0, b.Bottom - ir.Bottom));
                }
                Painter.DrawText(g, item.Text, f, c, text, t.TextAlignment == Alignment.MiddleLeft ? Alignment.MiddleCenter : t.TextAlignment, false);
            }
        }
    }

    /// <summary>Buttons of which one is checked at a time; checking one raises ItemCheckChanged.</summary>
    public class UISegmentedButtons : UIBaseButtonBar
    {
        public UISegmentedButtons()
        {
            IsFocusable = true;
        }
    }
}
