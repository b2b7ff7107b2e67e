// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Drawing;

namespace Resco.UIElements
{
    /// <summary>
    /// A grid: Rows and Columns split the inner area (pixel lines first, then the rest by weight);
    /// each child sits in the cell (column, row, spans) it was added to, less CellPadding.
    /// </summary>
    public class UIGridPanel : UIScrollView
    {
        private readonly GridLineCollection rows, columns;
        private Thickness cellPadding;

        public UIGridPanel()
        {
            rows = new GridLineCollection(this);
            columns = new GridLineCollection(this);
            AllowedScrollDirection = ScrollDirection.None;
        }

        public GridLineCollection Rows
        {
            get { return rows; }
        }

        public GridLineCollection Columns
        {
            get { return columns; }
        }

        public Thickness CellPadding
        {
            get { return cellPadding; }
            set { cellPadding = value; InvalidateLayout(); }
        }

        /// <summary>Adds a row sized by weight.</summary>
        public void AddRow(double value, bool visible)
        {
            rows.Add(new GridLinePosition(value, GridLineValueType.Relative, visible));
        }

        internal override void ArrangeContent()
        {
            Rectangle area = ContentRectangle;
            int[] widths = columns.Count == 0 ? new int[] { area.Width } : columns.Split(area.Width, i => AutoSize(i, true));
            int[] heights = rows.Count == 0 ? new int[] { area.Height } : rows.Split(area.Height, i => AutoSize(i, false));
            int[] xs = Offsets(widths, area.X), ys = Offsets(heights, area.Y);
            foreach (UIElement child in Children)
            {
                if (!child.Visible)
                    continue;
                int c = Math.Min(Math.Max(0, child.gridColumn), widths.Length - 1);
                int r = Math.Min(Math.Max(0, child.gridRow), heights.Length - 1);
                int c2 = Math.Min(widths.Length, c + child.gridColumnSpan), r2 = Math.Min(heights.Length, r + child.gridRowSpan);
                if (!LineShown(columns, c) || !LineShown(rows, r))
                {
                    child.bounds = Rectangle.Empty;
                    continue;
                }
                Rectangle cell = new Rectangle(xs[c], ys[r], xs[c2] - xs[c], ys[r2] - ys[r]);
                child.Arrange(cellPadding.Deflate(cell));
            }
            SetExtent(ys[heights.Length] - area.Y);
        }

        private static bool LineShown(GridLineCollection lines, int index)
        {
            return lines.Count == 0 || lines[index].Visible;
        }

        private static int[] Offsets(int[] sizes, int start)
        {
            int[] o = new int[sizes.Length + 1];
            o[0] = start;
            for (int i = 0; i < sizes.Length; i++)
                o[i + 1] = o[i] + sizes[i];
            return o;
        }

        /// <summary>Size the children of one column or row ask for (auto lines).</summary>
        private int AutoSize(int index, bool column)
        {
            int size = 0;
            foreach (UIElement child in Children)
            {
                if (!child.Visible || (column ? child.gridColumn : child.gridRow) != index)
                    continue;
                Size s = child.PreferredSize();
                ElementLayout l = child.Layout;
                size = Math.Max(size, column
                    ? s.Width + l.LeftWeight + l.RightWeight + cellPadding.Left + cellPadding.Right
                    : s.Height + l.TopWeight + l.BottomWeight + cellPadding.Top + cellPadding.Bottom);
            }
            return size;
        }
    }

    /// <summary>
    /// A grid of equal cells filled row by row with the visible children. With only Rows set, the
    /// columns follow from the number of children (and the other way round); with neither, the
    /// grid is as square as possible.
    /// </summary>
    public class UIUniformGrid : UIScrollView
    {
        private int rows, columns;
        private Thickness cellPadding;
        private Size cellSize;

        public UIUniformGrid()
        {
            AllowedScrollDirection = ScrollDirection.None;
        }

        public int Rows
        {
            get { return rows; }
            set { rows = Math.Max(0, value); InvalidateLayout(); }
        }

        public int Columns
        {
            get { return columns; }
            set { columns = Math.Max(0, value); InvalidateLayout(); }
        }

        public Thickness CellPadding
        {
            get { return cellPadding; }
            set { cellPadding = value; InvalidateLayout(); }
        }

        /// <summary>Size of one cell as last laid out.</summary>
        public Size CellSize
        {
            get
            {
                Controls.UIElementControl host = HostControl;
                if (host != null)
                    host.EnsureLayout();
                return cellSize;
            }
        }

        internal override void ArrangeContent()
        {
            Rectangle area = ContentRectangle;
            int n = 0;
            foreach (UIElement child in Children)
                if (child.Visible)
                    n++;
            int cols = columns, rws = rows;
            if (cols == 0 && rws == 0)
            {
                cols = Math.Max(1, (int)Math.Ceiling(Math.Sqrt(n)));
                rws = Math.Max(1, (n + cols - 1) / cols);
            }
            else if (cols == 0)
                cols = Math.Max(1, (n + rws - 1) / rws);
            else if (rws == 0)
                rws = Math.Max(1, (n + cols - 1) / cols);
            cellSize = new Size(area.Width / cols, area.Height / rws);
            int i = 0;
            foreach (UIElement child in Children)
            {
                if (!child.Visible)
                    continue;
                int r = i / cols, c = i % cols;
                Rectangle cell = new Rectangle(area.X + c * area.Width / cols, area.Y + r * area.Height / rws,
                    (c + 1) * area.Width / cols - c * area.Width / cols, (r + 1) * area.Height / rws - r * area.Height / rws);
                child.Arrange(cellPadding.Deflate(cell));
                i++;
            }
            SetExtent(area.Height);
        }
    }

    /// <summary>Shows one child (page) at a time; ShowPage, ShowNextPage and ShowPreviousPage switch pages.</summary>
    public class UIPagePanel : UIScrollView
    {
        private int selected;
        private UIScrollIndicator horizontalScroller;

        public UIPagePanel()
        {
            AllowedScrollDirection = ScrollDirection.None;
        }

        public event SelectedIndexChangedEventHandler SelectedPageIndexChanged;

        public int PageCount
        {
            get { return Children.Count; }
        }

        public int SelectedPageIndex
        {
            get { return Children.Count == 0 ? -1 : Math.Min(selected, Children.Count - 1); }
        }

        public UIScrollIndicator HorizontalScroller
        {
            get { return horizontalScroller; }
            set
            {
                horizontalScroller = value;
                UpdateScroller();
            }
        }

        public void ShowPage(int index)
        {
            ShowPage(index, 0);
        }

        /// <summary>Shows the page; the animation time is not used (the page shows at once).</summary>
        public void ShowPage(int index, int duration)
        {
            if (index < 0 || index >= Children.Count || index == SelectedPageIndex)
                return;
            int old = SelectedPageIndex;
            selected = index;
            scrollY = 0;
            UIElementControlFocusCheck();
            InvalidateLayout();
            Invalidate();
            UpdateScroller();
            if (SelectedPageIndexChanged != null)
                SelectedPageIndexChanged(this, new SelectedIndexChangedEventArgs(old, index));
        }

        public void ShowNextPage()
        {
            ShowPage(SelectedPageIndex + 1);
        }

        public void ShowNextPage(int duration)
        {
            ShowPage(SelectedPageIndex + 1);
        }

        public void ShowPreviousPage()
        {
            ShowPage(SelectedPageIndex - 1);
        }

        public void ShowPreviousPage(int duration)
        {
            ShowPage(SelectedPageIndex - 1);
        }

        private void UIElementControlFocusCheck()
        {
            Controls.UIElementControl host = HostControl;
            if (host == null)
                return;
            for (int i = 0; i < Children.Count; i++)
                if (i != selected)
                    host.ElementHidden(Children[i]);
        }

        private void UpdateScroller()
        {
            if (horizontalScroller != null)
                horizontalScroller.SetPosition(SelectedPageIndex, PageCount);
        }

        internal override void ArrangeContent()
        {
            Rectangle area = ContentRectangle;
            foreach (UIElement child in Children)
                child.Arrange(area);
            SetExtent(area.Height);
            UpdateScroller();
        }

        internal override void PaintChildren(Graphics g, Point origin)
        {
            int i = SelectedPageIndex;
            if (i >= 0)
                Children[i].PaintTree(g, origin);
        }

        internal override UIElement HitTest(Point p)
        {
            if (!Visible || !bounds.Contains(p))
                return null;
            int i = SelectedPageIndex;
            if (Enabled && i >= 0)
            {
                UIElement hit = Children[i].HitTest(new Point(p.X - bounds.X, p.Y - bounds.Y));
                if (hit != null)
                    return hit;
            }
            return IsHitTestVisible ? this : null;
        }
    }

    /// <summary>Dots showing which page of a UIPagePanel is shown.</summary>
    public class UIScrollIndicator : UIElement
    {
        private int position, count;

        internal void SetPosition(int position, int count)
        {
            this.position = position;
            this.count = count;
            Invalidate();
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            if (count <= 1)
                return;
            int d = Math.Max(4, Math.Min(12, r.Height - 4));
            int total = count * d * 2 - d;
            int x = r.X + (r.Width - total) / 2, y = r.Y + (r.Height - d) / 2;
            for (int i = 0; i < count; i++)
                g.FillEllipse(i == position ? Brushes.DimGray : Brushes.LightGray, x + i * 2 * d, y, d, d);
        }
    }
}
