// Stand-in for the Resco touch UI toolkit (Resco.Controls.CommonControls), written from the
// product's calls: a toolbar of image items, a tab control whose tabs are toolbar items, and
// touch text box, check box and label controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.CommonControls
{
    /// <summary>Position of a text or of the items (same values as ContentAlignment).</summary>
    public enum Alignment
    {
        MiddleLeft = (int)ContentAlignment.MiddleLeft,
        MiddleCenter = (int)ContentAlignment.MiddleCenter
    }

    /// <summary>The configuration tabs, in the order they are added.</summary>
    public enum PageTabType
    {
        System = 0,
        Hardware = 1,
        Drivers = 2,
        Badges = 3
    }

    /// <summary>The configuration toolbar items, in the order they are added.</summary>
    public enum ToolbarButtonType
    {
        Add = 0,
        Del = 1,
        Save = 2,
        Cancel = 3,
        AddToScale = 4,
        Exchange = 5,
        Clear = 6
    }

    /// <summary>Side the toolbar is docked to: Top lays the items out in a row, Right in a
    /// column.</summary>
    public enum ToolbarDockType
    {
        Top = 0,
        Right = 1
    }

    /// <summary>Normal items are entered by a click; Idle items (separators) are not.</summary>
    public enum ToolbarItemBehaviorType
    {
        Normal = 0,
        Idle = 1
    }

    /// <summary>Size of an item without a CustomSize: Small is 40 by 40 pixels.</summary>
    public enum ToolbarItemSizeType
    {
        Small = 0
    }

    /// <summary>One item of a toolbar (or the tab of a TabPage): an image on a coloured box;
    /// the selected item takes the Focused colours.</summary>
    public class ToolbarItem : Component
    {
        private bool pEnabled = true;
        private Image pImage;

        internal Control Owner;

        public string Name { get; set; }
        public bool AutoTransparent { get; set; }
        public Color BackColor { get; set; } = SystemColors.Control;
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public Color FocusedColor { get; set; } = SystemColors.Highlight;
        public Color FocusedForeColor { get; set; } = SystemColors.HighlightText;
        public Font Font { get; set; }
        public Font FocusedFont { get; set; }
        public Size CustomSize { get; set; }
        public ToolbarItemSizeType ItemSizeType { get; set; }
        public ToolbarItemBehaviorType ToolbarItemBehavior { get; set; }

        public bool Enabled
        {
            get { return pEnabled; }
            set { pEnabled = value; if (Owner != null) Owner.Invalidate(); }
        }

        public Image ImageDefault
        {
            get { return pImage; }
            set { pImage = value; if (Owner != null) Owner.Invalidate(); }
        }

        internal Size ItemSize
        {
            get { return CustomSize.Width > 0 && CustomSize.Height > 0 ? CustomSize : new Size(40, 40); }
        }

        internal void Draw(Graphics g, Rectangle r, bool focused, string text, Font ownerFont)
        {
            if (ToolbarItemBehavior == ToolbarItemBehaviorType.Idle && pImage == null)
                return;
            Gfx.Fill(g, focused ? FocusedColor : BackColor, r);
            Gfx.Border(g, SystemColors.ControlDark, r);
            Rectangle inner = Rectangle.Inflate(r, -3, -3);
            if (!string.IsNullOrEmpty(text))
            {
                Font f = (focused ? FocusedFont : null) ?? Font ?? ownerFont;
                using (StringFormat sf = Gfx.Format(pImage == null ? ContentAlignment.MiddleCenter : ContentAlignment.BottomCenter))
                    Gfx.Text(g, text, f, !pEnabled ? SystemColors.GrayText : focused ? FocusedForeColor : ForeColor, inner, sf);
                if (pImage != null)
                    inner.Height -= f.Height;
            }
            Gfx.Image(g, pImage, inner, AutoTransparent, !pEnabled);
        }
    }

    /// <summary>A bar of ToolbarItems; a click on an item selects it (SelectedIndex) and raises
    /// ItemEntered.</summary>
    public class ToolbarControl : Control
    {
        private readonly ToolbarItemCollection pItems;
        private int pSelectedIndex = -1;
        private ToolbarDockType pDockType;
        private Alignment pItemsAlignment = Alignment.MiddleCenter;

        public ToolbarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            pItems = new ToolbarItemCollection(this);
        }

        public ToolbarItemCollection Items { get { return pItems; } }

        public event EventHandler ItemEntered;

        public ToolbarDockType DockType
        {
            get { return pDockType; }
            set { pDockType = value; Invalidate(); }
        }

        public Alignment ItemsAlignment
        {
            get { return pItemsAlignment; }
            set { pItemsAlignment = value; Invalidate(); }
        }

        public int SelectedIndex
        {
            get { return pSelectedIndex; }
            set { pSelectedIndex = value < pItems.Count ? Math.Max(-1, value) : -1; Invalidate(); }
        }

        protected virtual void OnItemEntered(EventArgs e)
        {
            EventHandler handler = ItemEntered;
            if (handler != null)
                handler(this, e);
        }

        internal Rectangle ItemBounds(int index)
        {
            bool vertical = pDockType == ToolbarDockType.Right;
            int total = 0;
            foreach (ToolbarItem item in pItems)
                total += vertical ? item.ItemSize.Height : item.ItemSize.Width;
            int length = vertical ? ClientSize.Height : ClientSize.Width;
            int pos = pItemsAlignment == Alignment.MiddleCenter ? Math.Max(0, (length - total) / 2) : 0;
            for (int i = 0; i < index; i++)
                pos += vertical ? pItems[i].ItemSize.Height : pItems[i].ItemSize.Width;
            Size s = pItems[index].ItemSize;
            return vertical
                ? new Rectangle((ClientSize.Width - s.Width) / 2, pos, s.Width, s.Height)
                : new Rectangle(pos, (ClientSize.Height - s.Height) / 2, s.Width, s.Height);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            for (int i = 0; i < pItems.Count; i++)
            {
                ToolbarItem item = pItems[i];
                if (!ItemBounds(i).Contains(e.Location))
                    continue;
                if (item.Enabled && item.ToolbarItemBehavior != ToolbarItemBehaviorType.Idle)
                {
                    SelectedIndex = i;
                    Update();
                    OnItemEntered(EventArgs.Empty);
                }
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < pItems.Count; i++)
                pItems[i].Draw(e.Graphics, ItemBounds(i), i == pSelectedIndex, null, Font);
            base.OnPaint(e);
        }

        public class ToolbarItemCollection : Collection<ToolbarItem>
        {
            private readonly Control pOwner;

            internal ToolbarItemCollection(Control owner) { pOwner = owner; }

            protected override void InsertItem(int index, ToolbarItem item)
            {
                base.InsertItem(index, item);
                item.Owner = pOwner;
                pOwner.Invalidate();
            }

            protected override void SetItem(int index, ToolbarItem item)
            {
                base.SetItem(index, item);
                item.Owner = pOwner;
                pOwner.Invalidate();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                pOwner.Invalidate();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                pOwner.Invalidate();
            }
        }
    }

    /// <summary>A page of a TabControl; TabItem is its tab.</summary>
    public class TabPage : Panel
    {
        private readonly ToolbarItem pTabItem = new ToolbarItem();

        public ToolbarItem TabItem { get { return pTabItem; } }
    }

    /// <summary>Pages with a row of tabs above them (ToolbarSize is the size of that row); a
    /// click on a tab selects its page and raises SelectedIndexChanged.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabPageCollection pPages;
        private int pSelectedIndex = -1;
        private Size pToolbarSize = new Size(0, 48);

        public TabControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            pPages = new TabPageCollection(this);
        }

        public TabPageCollection TabPages { get { return pPages; } }

        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler SelectedIndexChanged;

        public Size ToolbarSize
        {
            get { return pToolbarSize; }
            set { pToolbarSize = value; LayoutPages(); }
        }

        public int SelectedIndex
        {
            get { return pSelectedIndex; }
            set
            {
                if (value == pSelectedIndex)
                    return;
                pSelectedIndex = value;
                ShowSelected();
                EventHandler handler = SelectedIndexChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        private void ShowSelected()
        {
            for (int i = 0; i < pPages.Count; i++)
                pPages[i].Visible = i == pSelectedIndex;
            Invalidate();
        }

        private Rectangle ItemBounds(int index)
        {
            int x = 0;
            for (int i = 0; i < index; i++)
                x += pPages[i].TabItem.ItemSize.Width;
            Size s = pPages[index].TabItem.ItemSize;
            return new Rectangle(x, Math.Max(0, (pToolbarSize.Height - s.Height) / 2), s.Width, Math.Min(s.Height, pToolbarSize.Height));
        }

        private void LayoutPages()
        {
            if (pPages == null)
                return;
            Rectangle r = new Rectangle(0, pToolbarSize.Height, ClientSize.Width, Math.Max(0, ClientSize.Height - pToolbarSize.Height));
            foreach (TabPage page in pPages)
                page.Bounds = r;
            Invalidate();
        }

        // Layout runs when the control's bounds change and when a page is added or its bounds
        // are set, so the pages always stand below the tab row.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutPages();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            for (int i = 0; i < pPages.Count; i++)
            {
                if (ItemBounds(i).Contains(e.Location) && pPages[i].TabItem.Enabled)
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < pPages.Count; i++)
                pPages[i].TabItem.Draw(e.Graphics, ItemBounds(i), i == pSelectedIndex, pPages[i].Text, Font);
            base.OnPaint(e);
        }

        public class TabPageCollection : Collection<TabPage>
        {
            private readonly TabControl pOwner;

            internal TabPageCollection(TabControl owner) { pOwner = owner; }

            protected override void InsertItem(int index, TabPage page)
            {
                base.InsertItem(index, page);
                page.TabItem.Owner = pOwner;
                pOwner.Controls.Add(page);
                pOwner.LayoutPages();
                pOwner.ShowSelected();
            }

            protected override void RemoveItem(int index)
            {
                pOwner.Controls.Remove(this[index]);
                base.RemoveItem(index);
                pOwner.ShowSelected();
            }

            protected override void ClearItems()
            {
                foreach (TabPage page in this)
                    pOwner.Controls.Remove(page);
                base.ClearItems();
                pOwner.Invalidate();
            }
        }
    }

    /// <summary>A text box for touch screens.</summary>
    public class TouchTextBox : TextBox
    {
        public Color DefaultTextColor { get; set; } = SystemColors.WindowText;
        public Color DisabledForeColor { get; set; } = SystemColors.GrayText;
    }

    /// <summary>A check box with a large box; a click toggles Checked and raises
    /// CheckedChanged.</summary>
    public class TouchCheckBox : Control
    {
        private bool pChecked;

        public TouchCheckBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return pChecked; }
            set
            {
                if (pChecked == value)
                    return;
                pChecked = value;
                Invalidate();
                EventHandler handler = CheckedChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled)
                Checked = !Checked;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int s = Math.Max(10, Math.Min(24, ClientSize.Height - 4));
            Rectangle box = new Rectangle(2, (ClientSize.Height - s) / 2, s, s);
            g.FillRectangle(SystemBrushes.Window, box);
            g.DrawRectangle(SystemPens.ControlDarkDark, box);
            if (pChecked)
            {
                using (Pen p = new Pen(ForeColor, 2))
                    g.DrawLines(p, new Point[] { new Point(box.X + 4, box.Y + s / 2), new Point(box.X + s / 2 - 1, box.Bottom - 4), new Point(box.Right - 4, box.Y + 4) });
            }
            using (StringFormat sf = Gfx.Format(ContentAlignment.MiddleLeft))
                Gfx.Text(g, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, new Rectangle(box.Right + 6, 0, ClientSize.Width - box.Right - 6, ClientSize.Height), sf);
            base.OnPaint(e);
        }
    }

    /// <summary>A label drawn over its parent's background, with an optional border.</summary>
    public class TransparentLabel : Control, ISupportInitialize
    {
        private Alignment pTextAlignment = Alignment.MiddleLeft;

        public TransparentLabel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
        }

        public Color BorderColor { get; set; } = SystemColors.WindowFrame;
        public RescoBorderStyle BorderStyle { get; set; }

        public Alignment TextAlignment
        {
            get { return pTextAlignment; }
            set { pTextAlignment = value; Invalidate(); }
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; FitText(); }
        }

        public void BeginInit() { }
        public void EndInit() { FitText(); }

        private void FitText()
        {
            if (AutoSize)
                Size = GetPreferredSize(Size.Empty);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Font);
            return new Size(s.Width + 4, s.Height + 4);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitText();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitText();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (StringFormat sf = Gfx.Format((ContentAlignment)pTextAlignment))
                Gfx.Text(e.Graphics, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, Rectangle.Inflate(ClientRectangle, -2, -2), sf);
            if (BorderStyle != RescoBorderStyle.None)
                Gfx.Border(e.Graphics, BorderColor, ClientRectangle);
            base.OnPaint(e);
        }
    }
}
