// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using Resco.Drawing;

namespace Resco.UIElements
{
    /// <summary>One row of a UIOptionView section.</summary>
    public class OptionItem
    {
        private string text = string.Empty;
        private bool isChecked;

        internal OptionSection section;

        public string Name { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        public bool Enabled { get; set; } = true;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (value && this is OptionRadioBox && section != null)
                    foreach (OptionItem other in section.Items)
                        if (other != this && other is OptionRadioBox)
                            other.Checked = false;
                Changed();
            }
        }

        /// <summary>Row height; 0 takes the view's RowHeight.</summary>
        public int Height { get; set; }

        internal void Changed()
        {
            if (section != null && section.view != null)
                section.view.RequestRelayout();
        }

        /// <summary>The change a tap makes; false when the item does not change on a tap.</summary>
        internal virtual bool Tap()
        {
            return false;
        }
    }

    /// <summary>A choice among the radio boxes of its section.</summary>
    public class OptionRadioBox : OptionItem
    {
        internal override bool Tap()
        {
            if (Checked)
                return false;
            Checked = true;
            return true;
        }
    }

    /// <summary>An on/off option.</summary>
    public class OptionSwitchButton : OptionItem
    {
        internal override bool Tap()
        {
            Checked = !Checked;
            return true;
        }
    }

    /// <summary>A caption (Label) with a value (Text); it does not change on a tap.</summary>
    public class OptionLabel : OptionItem
    {
        private string label = string.Empty;

        public string Label
        {
            get { return label; }
            set { label = value ?? string.Empty; Changed(); }
        }

        public OptionLabelType OptionLabelType { get; set; }
    }

    /// <summary>A titled group of option rows.</summary>
    public class OptionSection
    {
        internal UIOptionView view;

        public OptionSection()
        {
            Items = new OptionItemCollection(this);
            Text = string.Empty;
        }

        public OptionItemCollection Items { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Alignment TextAlignment { get; set; }
        public int Spacing { get; set; }
    }

    public class OptionItemCollection : Collection<OptionItem>
    {
        private readonly OptionSection owner;

        internal OptionItemCollection(OptionSection owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, OptionItem item)
        {
            base.InsertItem(index, item);
            item.section = owner;
            item.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].section = null;
            base.RemoveItem(index);
            if (owner.view != null)
                owner.view.RequestRelayout();
        }

        protected override void ClearItems()
        {
            foreach (OptionItem i in this)
                i.section = null;
            base.ClearItems();
            if (owner.view != null)
                owner.view.RequestRelayout();
        }
    }

    public class OptionSectionCollection : Collection<OptionSection>
    {
        private readonly UIOptionView owner;

        internal OptionSectionCollection(UIOptionView owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, OptionSection item)
        {
            base.InsertItem(index, item);
            item.view = owner;
            owner.RequestRelayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].view = null;
            base.RemoveItem(index);
            owner.RequestRelayout();
        }
    }

    /// <summary>
    /// A settings list: sections with a header and rows of radio boxes, switches and labels. A tap
    /// on a row raises ItemChanging (Cancel keeps the row as it is), changes it and raises
    /// ItemChanged.
    /// </summary>
    public class UIOptionView : UIScrollView
    {
        private int rowHeight = 40;
        private int pressedRow = -1;

        public UIOptionView()
        {
            Sections = new OptionSectionCollection(this);
            BorderThickness = 1;
            RowColor = Color.White;
            SelectedRowColor = Color.Empty;
        }

        public event UIOptionItemChangingEventHandler ItemChanging;
        public event UIOptionActionEventArgsHandler ItemChanged;

        public OptionSectionCollection Sections { get; private set; }

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = Math.Max(10, value); InvalidateLayout(); }
        }

        public Font HeaderFont { get; set; }
        public Color HeaderForeColor { get; set; }
        public Font LabelFont { get; set; }
        public Color LabelForeColor { get; set; }
        public Color SelectedLabelForeColor { get; set; }
        public Color RowColor { get; set; }
        public Color SelectedRowColor { get; set; }
        public Color SelectedForeColor { get; set; }

        protected virtual void OnItemChanging(UIOptionItemChangingEventArgs e)
        {
            if (ItemChanging != null)
                ItemChanging(this, e);
        }

        internal virtual void OnItemChanged(UIOptionActionEventArgs e)
        {
            if (ItemChanged != null)
                ItemChanged(this, e);
        }

        internal void RequestRelayout()
        {
            InvalidateLayout();
            Invalidate();
        }

        private struct Row
        {
            public OptionSection Section;
            public OptionItem Item;
            public int Top, Height;
        }

        private System.Collections.Generic.List<Row> Rows()
        {
            System.Collections.Generic.List<Row> rows = new System.Collections.Generic.List<Row>();
            int y = 0;
            foreach (OptionSection s in Sections)
            {
                if (!string.IsNullOrEmpty(s.Text))
                {
                    int h = (HeaderFont ?? Font).Height + 12;
                    rows.Add(new Row { Section = s, Top = y, Height = h });
                    y += h;
                }
                foreach (OptionItem i in s.Items)
                {
                    int h = i.Height > 0 ? i.Height : rowHeight;
                    rows.Add(new Row { Section = s, Item = i, Top = y, Height = h });
                    y += h + s.Spacing;
                }
            }
            return rows;
        }

        internal override void ArrangeContent()
        {
            System.Collections.Generic.List<Row> rows = Rows();
            SetExtent(rows.Count == 0 ? 0 : rows[rows.Count - 1].Top + rows[rows.Count - 1].Height);
        }

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        internal override UIElement HitTest(Point p)
        {
            return Visible && bounds.Contains(p) ? this : null;
        }

        private int RowAt(Point p)
        {
            Rectangle area = ContentRectangle;
            if (!area.Contains(p))
                return -1;
            int y = p.Y - area.Y + scrollY;
            System.Collections.Generic.List<Row> rows = Rows();
            for (int i = 0; i < rows.Count; i++)
                if (y >= rows[i].Top && y < rows[i].Top + rows[i].Height)
                    return i;
            return -1;
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            pressedRow = RowAt(new Point(e.X, e.Y));
            base.OnMouseDown(e);
        }

        protected override void OnClick(UIMouseEventArgs e)
        {
            base.OnClick(e);
            int index = RowAt(new Point(e.X, e.Y));
            if (index < 0 || index != pressedRow)
                return;
            OptionItem item = Rows()[index].Item;
            if (item == null || !item.Enabled || !EnabledInTree || item is OptionLabel)
                return;
            UIOptionItemChangingEventArgs changing = new UIOptionItemChangingEventArgs(item);
            OnItemChanging(changing);
            if (changing.Cancel)
                return;
            if (item.Tap())
                OnItemChanged(new UIOptionActionEventArgs(item));
            Invalidate();
        }

        internal override void PaintChildren(Graphics g, Point origin)
        {
            Rectangle area = ContentRectangle;
            Color fore = CurrentForeColor;
            foreach (Row row in Rows())
            {
                Rectangle r = new Rectangle(origin.X + area.X, origin.Y + area.Y + row.Top, area.Width, row.Height);
                if (row.Item == null)
                {
                    Painter.DrawText(g, row.Section.Text, HeaderFont ?? Font, HeaderForeColor.IsEmpty ? fore : HeaderForeColor,
                        new Rectangle(r.X + 6, r.Y, r.Width - 12, r.Height), row.Section.TextAlignment, false);
                    continue;
                }
                OptionItem item = row.Item;
                bool selected = item.Checked && !(item is OptionSwitchButton);
                Color back = selected && !SelectedRowColor.IsEmpty ? SelectedRowColor : RowColor;
                Painter.FillBox(g, new Rectangle(r.X + 2, r.Y + 1, r.Width - 4, r.Height - 2), back, null, 4, (RoundedCornerStyles)15);
                Color text = !item.Enabled || !EnabledInTree ? Color.Gray : (selected && !SelectedForeColor.IsEmpty ? SelectedForeColor : fore);
                Rectangle inner = new Rectangle(r.X + 10, r.Y, r.Width - 20, r.Height);
                OptionLabel label = item as OptionLabel;
                if (label != null)
                {
                    Color lc = LabelForeColor.IsEmpty ? fore : LabelForeColor;
                    Painter.DrawText(g, label.Label, LabelFont ?? Font, lc, inner, Alignment.MiddleLeft, false);
                    Painter.DrawText(g, label.Text, Font, text, inner, Alignment.MiddleRight, false);
                    continue;
                }
                int box = Math.Min(r.Height - 12, 28);
                Rectangle mark = new Rectangle(inner.Right - box * (item is OptionSwitchButton ? 2 : 1), r.Y + (r.Height - box) / 2, box * (item is OptionSwitchButton ? 2 : 1), box);
                Painter.DrawText(g, item.Text, Font, text, new Rectangle(inner.X, inner.Y, mark.X - inner.X - 6, inner.Height), Alignment.MiddleLeft, false);
                if (item is OptionSwitchButton)
                {
                    using (System.Drawing.Drawing2D.GraphicsPath p = Painter.RoundedPath(mark, box / 2, (RoundedCornerStyles)15))
                    using (SolidBrush b = new SolidBrush(item.Checked ? Color.FromArgb(60, 160, 80) : Color.LightGray))
                        g.FillPath(b, p);
                    int d = box - 4;
                    g.FillEllipse(Brushes.White, item.Checked ? mark.Right - d - 2 : mark.X + 2, mark.Y + 2, d, d);
                }
                else if (item.Checked)
                    UILabel.DrawGlyph(g, StateIcon.CheckValid, mark, text);
            }
        }
    }
}
