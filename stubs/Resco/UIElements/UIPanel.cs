// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;

namespace Resco.UIElements
{
    /// <summary>The children of a panel, in drawing order.</summary>
    public class UIElementCollection : Collection<UIElement>
    {
        private readonly UIElement owner;

        internal UIElementCollection(UIElement owner)
        {
            this.owner = owner;
        }

        /// <summary>Adds the element in the given grid cell (column, row).</summary>
        public void Add(UIElement element, int column, int row)
        {
            Add(element, column, row, 1, 1);
        }

        /// <summary>Adds the element in the given grid cell, spanning columns and rows.</summary>
        public void Add(UIElement element, int column, int row, int columnSpan, int rowSpan)
        {
            element.gridColumn = column;
            element.gridRow = row;
            element.gridColumnSpan = Math.Max(1, columnSpan);
            element.gridRowSpan = Math.Max(1, rowSpan);
            Add(element);
        }

        protected override void InsertItem(int index, UIElement item)
        {
            if (item == null)
                return;
            if (item.parent != null && item.parent != owner)
            {
                UIPanel old = item.parent as UIPanel;
                if (old != null)
                    old.Children.Remove(item);
            }
            base.InsertItem(index, item);
            item.SetParent(owner);
            owner.InvalidateLayout();
        }

        protected override void SetItem(int index, UIElement item)
        {
            UIElement old = this[index];
            base.SetItem(index, item);
            Detach(old);
            item.SetParent(owner);
            owner.InvalidateLayout();
        }

        protected override void RemoveItem(int index)
        {
            UIElement old = this[index];
            base.RemoveItem(index);
            Detach(old);
            owner.InvalidateLayout();
        }

        protected override void ClearItems()
        {
            UIElement[] old = new UIElement[Count];
            CopyTo(old, 0);
            base.ClearItems();
            foreach (UIElement e in old)
                Detach(e);
            owner.InvalidateLayout();
        }

        private void Detach(UIElement e)
        {
            Controls.UIElementControl host = owner.HostControl;
            if (host != null)
                host.ElementHidden(e);
            e.SetParent(null);
        }
    }

    /// <summary>
    /// A panel holding child elements; each child is placed in the panel's inner area by its own
    /// Layout (alignment, margins, size), one over the other.
    /// </summary>
    public class UIPanel : UIControl
    {
        private UIElementCollection children;

        public UIPanel()
        {
            children = new UIElementCollection(this);
        }

        public UIElementCollection Children
        {
            get { return children; }
        }

        internal override int ChildCount { get { return children.Count; } }
        internal override UIElement ChildAt(int index) { return children[index]; }

        public ScrollBarsMode ScrollBarsMode { get; set; }

        public ImageLayout BackgroundImageLayout { get; set; }

        /// <summary>Finds the element of that name among the children and their children.</summary>
        public UIElement ElementByName(string name)
        {
            return Find(this, name);
        }

        private static UIElement Find(UIElement e, string name)
        {
            for (int i = 0; i < e.ChildCount; i++)
            {
                UIElement c = e.ChildAt(i);
                if (c.Name == name)
                    return c;
                UIElement found = Find(c, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override void ArrangeContent()
        {
            Rectangle area = ContentRectangle;
            foreach (UIElement child in children)
                if (child.Visible)
                    child.Arrange(area);
        }

        internal override Rectangle ContentRectangleForHit
        {
            get { return ContentRectangle; }
        }
    }

    /// <summary>
    /// A panel whose children may be taller than it: when scrolling is enabled they keep the height
    /// they ask for and the content scrolls vertically (drag or wheel).
    /// </summary>
    public class UIScrollView : UIPanel
    {
        private bool enableScroll = true;
        private ScrollDirection allowedScrollDirection = ScrollDirection.Vertical;
        private ScrollBars scrollBarsVisibility = ScrollBars.Vertical;
        internal int scrollY;
        internal int extentHeight;

        public bool EnableScroll
        {
            get { return enableScroll; }
            set { enableScroll = value; InvalidateLayout(); }
        }

        public ScrollDirection AllowedScrollDirection
        {
            get { return allowedScrollDirection; }
            set { allowedScrollDirection = value; InvalidateLayout(); }
        }

        public BounceMode BounceMode { get; set; }

        public ScrollBars ScrollBarsVisibility
        {
            get { return scrollBarsVisibility; }
            set { scrollBarsVisibility = value; Invalidate(); }
        }

        internal bool CanScroll
        {
            get { return enableScroll && allowedScrollDirection != ScrollDirection.None; }
        }

        internal int MaxScroll
        {
            get { return Math.Max(0, extentHeight - ContentRectangle.Height); }
        }

        internal override Point ScrollOffset
        {
            get { return new Point(0, scrollY); }
        }

        /// <summary>Scrolls by the given pixels; returns whether it moved.</summary>
        internal bool ScrollBy(int dy)
        {
            int old = scrollY;
            scrollY = Math.Max(0, Math.Min(MaxScroll, scrollY + dy));
            if (old == scrollY)
                return false;
            Invalidate();
            return true;
        }

        /// <summary>Scrolls so that the band [top, bottom) of the content is in view.</summary>
        internal void ScrollIntoView(int top, int bottom)
        {
            Rectangle area = ContentRectangle;
            if (top - area.Y < scrollY)
                scrollY = top - area.Y;
            else if (bottom - area.Y > scrollY + area.Height)
                scrollY = bottom - area.Y - area.Height;
            scrollY = Math.Max(0, Math.Min(MaxScroll, scrollY));
            Invalidate();
        }

        internal override void ArrangeContent()
        {
            Rectangle area = ContentRectangle;
            int bottom = area.Bottom;
            foreach (UIElement child in Children)
            {
                if (!child.Visible)
                    continue;
                Rectangle slot = area;
                if (CanScroll && child.Layout.Vertical != VAlignment.Stretch)
                {
                    ElementLayout l = child.Layout;
                    slot.Height = Math.Max(area.Height, child.PreferredSize().Height + l.TopWeight + l.BottomWeight);
                }
                child.Arrange(slot);
                bottom = Math.Max(bottom, child.bounds.Bottom + child.Layout.BottomWeight);
            }
            SetExtent(bottom - area.Y);
        }

        internal void SetExtent(int height)
        {
            extentHeight = CanScroll ? height : ContentRectangle.Height;
            scrollY = Math.Max(0, Math.Min(MaxScroll, scrollY));
        }

        internal override void PaintOverlay(Graphics g, Rectangle r)
        {
            if (MaxScroll <= 0 || scrollBarsVisibility == ScrollBars.None || scrollBarsVisibility == ScrollBars.Horizontal)
                return;
            Rectangle area = ContentRectangle;
            int h = Math.Max(20, area.Height * area.Height / Math.Max(1, extentHeight));
            int y = area.Y + (area.Height - h) * scrollY / Math.Max(1, MaxScroll);
            using (SolidBrush b = new SolidBrush(Color.FromArgb(140, Color.Gray)))
                g.FillRectangle(b, r.X + area.Right - 5, r.Y + y, 4, h);
        }
    }

    /// <summary>A panel the product derives its own screens and list templates from.</summary>
    public class UIUserPanel : UIScrollView
    {
        public AutoScaleMode AutoScaleMode { get; set; }
    }
}
