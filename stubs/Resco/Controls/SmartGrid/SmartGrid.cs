// Stand-in for the Resco touch UI toolkit (Resco.Controls.SmartGrid), written from the
// product's calls: a grid of columns showing the rows of its data source (or rows added by
// hand); a click activates a cell and raises CellClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Resco.Controls.SmartGrid
{
    /// <summary>Position of a cell's text (same values as ContentAlignment).</summary>
    public enum Alignment
    {
        TopLeft = (int)ContentAlignment.TopLeft,
        MiddleLeft = (int)ContentAlignment.MiddleLeft
    }

    /// <summary>Width of a column: its Width, the width of its header text, or a share of the
    /// room left.</summary>
    public enum AutoSizeColumnMode
    {
        None = 0,
        DisplayedHeader = 1,
        Fill = 2
    }

    /// <summary>Width of all columns: their own, their header texts', or the grid's width
    /// shared.</summary>
    public enum AutoSizeColumnsMode
    {
        None = 0,
        DisplayedHeaders = 1,
        Fill = 2
    }

    public delegate void CellClickHandler(object sender, CellEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(Cell cell) { Cell = cell; }

        public Cell Cell { get; private set; }
    }

    /// <summary>A cell of the grid: its row, column and value.</summary>
    public class Cell
    {
        internal Cell(int row, int column, object data)
        {
            RowIndex = row;
            ColumnIndex = column;
            Data = data;
        }

        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public object Data { get; private set; }
    }

    /// <summary>A column: DataMember names the data column it shows.</summary>
    public class Column
    {
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public string DataMember { get; set; }
        public int Width { get; set; } = 100;
        public int MinimumWidth { get; set; }
        public Alignment Alignment { get; set; } = Alignment.MiddleLeft;
        public AutoSizeColumnMode AutoSizeColumnMode { get; set; }
    }

    /// <summary>A row of cell values, one per column.</summary>
    public class Row
    {
        private readonly object[] pValues;

        public Row(int cellCount)
        {
            pValues = new object[Math.Max(0, cellCount)];
        }

        public int Height { get; set; }

        public object this[int index]
        {
            get { return index >= 0 && index < pValues.Length ? pValues[index] : null; }
            set { if (index >= 0 && index < pValues.Length) pValues[index] = value; }
        }
    }

    public class SmartGrid : Control
    {
        private readonly Collection<Column> pColumns;
        private readonly RowCollection pRows;
        private readonly List<Row> pBoundRows = new List<Row>();
        private readonly VScrollBar pScroll = new VScrollBar();
        private object pDataSource;
        private DataView pView;
        private int pActiveRow = -1, pActiveColumn = -1;
        private int pRowHeight = 20;

        public SmartGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            pColumns = new ObservableColumns(this);
            pRows = new RowCollection(this);
            pScroll.Visible = false;
            pScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(pScroll);
        }

        public Collection<Column> Columns { get { return pColumns; } }
        public RowCollection Rows { get { return pRows; } }

        public event CellClickHandler CellClick;

        public bool AllowResize { get; set; }
        public bool FullRowSelect { get; set; }
        public Color AlternatingBackColor { get; set; } = Color.Empty;
        public Color AlternatingForeColor { get; set; } = Color.Empty;
        public Color BackgroundColor { get; set; } = SystemColors.AppWorkspace;
        public Color GridLineColor { get; set; } = SystemColors.ControlDark;
        public Color HeaderBackColor { get; set; } = SystemColors.Control;
        public Color HeaderForeColor { get; set; } = SystemColors.ControlText;
        public Font HeaderFont { get; set; }
        public Color SelectionBackColor { get; set; } = SystemColors.Highlight;
        public Color SelectionForeColor { get; set; } = SystemColors.HighlightText;
        public int ColumnHeaderHeight { get; set; } = 24;
        public int RowHeaderWidth { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public int ScrollHeight { get; set; } = 20;
        public int ScrollWidth { get; set; } = 20;
        public AutoSizeColumnsMode AutoSizeColumnsMode { get; set; }

        public int RowHeight
        {
            get { return pRowHeight; }
            set { pRowHeight = value; LayoutRows(); }
        }

        /// <summary>A DataTable or DataView: its view's rows, following its filter and sort.</summary>
        public object DataSource
        {
            get { return pDataSource; }
            set
            {
                if (pView != null)
                    pView.ListChanged -= View_ListChanged;
                pDataSource = value;
                DataTable table = value as DataTable;
                pView = table != null ? table.DefaultView : value as DataView;
                if (pView != null)
                    pView.ListChanged += View_ListChanged;
                LoadRows();
            }
        }

        private IList<Row> ShownRows { get { return pDataSource != null ? (IList<Row>)pBoundRows : pRows; } }

        /// <summary>Makes a cell the active one (shown selected, scrolled into view).</summary>
        public void ActivateCell(int row, int column)
        {
            pActiveRow = row;
            pActiveColumn = column;
            if (row >= 0 && pScroll.Visible)
            {
                int y = row * pRowHeight, view = DataArea.Height;
                if (y < pScroll.Value)
                    pScroll.Value = y;
                else if (y + pRowHeight > pScroll.Value + view)
                    pScroll.Value = Math.Min(pScroll.Maximum, y + pRowHeight - view);
            }
            Invalidate();
        }

        protected virtual void OnCellClick(CellEventArgs e)
        {
            CellClickHandler handler = CellClick;
            if (handler != null)
                handler(this, e);
        }

        private void View_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            LoadRows();
        }

        private void LoadRows()
        {
            pBoundRows.Clear();
            if (pView != null)
            {
                foreach (DataRowView v in pView)
                {
                    Row row = new Row(pColumns.Count);
                    for (int i = 0; i < pColumns.Count; i++)
                    {
                        string member = pColumns[i].DataMember ?? pColumns[i].Name;
                        if (member != null && v.Row.Table.Columns.Contains(member))
                            row[i] = v[member];
                    }
                    pBoundRows.Add(row);
                }
            }
            if (pActiveRow >= ShownRows.Count)
                pActiveRow = -1;
            LayoutRows();
        }

        private Rectangle DataArea
        {
            get
            {
                int w = ClientSize.Width - (pScroll.Visible ? ScrollWidth : 0);
                return new Rectangle(0, ColumnHeaderHeight, Math.Max(0, w), Math.Max(0, ClientSize.Height - ColumnHeaderHeight));
            }
        }

        internal void LayoutRows()
        {
            if (pRows == null)
                return;
            int total = ShownRows.Count * pRowHeight;
            int view = ClientSize.Height - ColumnHeaderHeight;
            bool scroll = ScrollBars != ScrollBars.None && ScrollBars != ScrollBars.Horizontal && total > view && view > 0;
            pScroll.Visible = scroll;
            if (scroll)
            {
                pScroll.SetBounds(ClientSize.Width - ScrollWidth, ColumnHeaderHeight, ScrollWidth, view);
                pScroll.Maximum = total;
                pScroll.LargeChange = Math.Max(1, view);
                pScroll.SmallChange = pRowHeight;
                if (pScroll.Value > total - view)
                    pScroll.Value = Math.Max(0, total - view);
            }
            else
            {
                pScroll.Value = 0;
            }
            Invalidate();
        }

        private int[] ColumnWidths(Graphics g)
        {
            int[] widths = new int[pColumns.Count];
            int room = DataArea.Width - RowHeaderWidth, used = 0, fill = 0;
            Font header = HeaderFont ?? Font;
            for (int i = 0; i < widths.Length; i++)
            {
                Column c = pColumns[i];
                bool byHeader = c.AutoSizeColumnMode == AutoSizeColumnMode.DisplayedHeader || AutoSizeColumnsMode == AutoSizeColumnsMode.DisplayedHeaders && c.AutoSizeColumnMode == AutoSizeColumnMode.None;
                if (c.AutoSizeColumnMode == AutoSizeColumnMode.Fill || AutoSizeColumnsMode == AutoSizeColumnsMode.Fill && c.AutoSizeColumnMode == AutoSizeColumnMode.None)
                {
                    fill++;
                    continue;
                }
                widths[i] = byHeader ? (int)g.MeasureString(c.HeaderText ?? string.Empty, header).Width + 8 : c.Width;
                widths[i] = Math.Max(widths[i], c.MinimumWidth);
                used += widths[i];
            }
            for (int i = 0; i < widths.Length && fill > 0; i++)
            {
                if (widths[i] == 0)
                    widths[i] = Math.Max(pColumns[i].MinimumWidth, (room - used) / fill);
            }
            return widths;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutRows();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Gfx.Fill(g, BackgroundColor, ClientRectangle);
            int[] widths = ColumnWidths(g);
            Rectangle area = DataArea;
            Font header = HeaderFont ?? Font;
            using (Pen grid = new Pen(GridLineColor))
            {
                Rectangle hr = new Rectangle(0, 0, area.Width, ColumnHeaderHeight);
                Gfx.Fill(g, HeaderBackColor, hr);
                int x = RowHeaderWidth;
                for (int i = 0; i < widths.Length; i++)
                {
                    Rectangle r = new Rectangle(x, 0, widths[i], ColumnHeaderHeight);
                    using (StringFormat sf = Gfx.Format(ContentAlignment.MiddleLeft))
                        Gfx.Text(g, pColumns[i].HeaderText, header, HeaderForeColor, Rectangle.Inflate(r, -3, 0), sf);
                    g.DrawLine(grid, r.Right - 1, 0, r.Right - 1, ColumnHeaderHeight);
                    x += widths[i];
                }
                g.SetClip(area);
                IList<Row> rows = ShownRows;
                int y = area.Y - pScroll.Value;
                for (int r = 0; r < rows.Count && y < area.Bottom; r++, y += pRowHeight)
                {
                    if (y + pRowHeight <= area.Y)
                        continue;
                    bool alternate = r % 2 == 1;
                    Gfx.Fill(g, alternate && !AlternatingBackColor.IsEmpty ? AlternatingBackColor : BackColor, new Rectangle(0, y, area.Width, pRowHeight));
                    if (RowHeaderWidth > 0)
                        Gfx.Fill(g, HeaderBackColor, new Rectangle(0, y, RowHeaderWidth, pRowHeight));
                    x = RowHeaderWidth;
                    for (int c = 0; c < widths.Length; c++)
                    {
                        Rectangle cell = new Rectangle(x, y, widths[c], pRowHeight);
                        bool selected = r == pActiveRow && (FullRowSelect || c == pActiveColumn);
                        if (selected)
                            Gfx.Fill(g, SelectionBackColor, cell);
                        Color fore = selected ? SelectionForeColor : alternate && !AlternatingForeColor.IsEmpty ? AlternatingForeColor : ForeColor;
                        object value = rows[r][c];
                        using (StringFormat sf = Gfx.Format((ContentAlignment)pColumns[c].Alignment))
                        {
                            sf.FormatFlags |= StringFormatFlags.NoWrap;
                            sf.Trimming = StringTrimming.EllipsisCharacter;
                            Gfx.Text(g, value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture), Font, fore, Rectangle.Inflate(cell, -3, -1), sf);
                        }
                        g.DrawLine(grid, cell.Right - 1, cell.Y, cell.Right - 1, cell.Bottom);
                        x += widths[c];
                    }
                    g.DrawLine(grid, 0, y + pRowHeight - 1, x, y + pRowHeight - 1);
                }
                g.ResetClip();
            }
            base.OnPaint(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Rectangle area = DataArea;
            if (e.Button != MouseButtons.Left || !area.Contains(e.Location))
                return;
            int row = (e.Y - area.Y + pScroll.Value) / pRowHeight;
            IList<Row> rows = ShownRows;
            if (row < 0 || row >= rows.Count)
                return;
            int column = -1, x = RowHeaderWidth;
            using (Graphics g = CreateGraphics())
            {
                int[] widths = ColumnWidths(g);
                for (int c = 0; c < widths.Length; c++)
                {
                    if (e.X >= x && e.X < x + widths[c])
                        column = c;
                    x += widths[c];
                }
            }
            if (column < 0)
                column = 0;
            ActivateCell(row, column);
            OnCellClick(new CellEventArgs(new Cell(row, column, rows[row][column])));
        }

        private class ObservableColumns : Collection<Column>
        {
            private readonly SmartGrid pOwner;

            public ObservableColumns(SmartGrid owner) { pOwner = owner; }

            protected override void InsertItem(int index, Column item)
            {
                base.InsertItem(index, item);
                if (pOwner.pView != null)
                    pOwner.LoadRows();
                pOwner.Invalidate();
            }
        }

        public class RowCollection : Collection<Row>
        {
            private readonly SmartGrid pOwner;

            internal RowCollection(SmartGrid owner) { pOwner = owner; }

            protected override void InsertItem(int index, Row item)
            {
                base.InsertItem(index, item);
                pOwner.LayoutRows();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                pOwner.LayoutRows();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                if (pOwner.pDataSource == null)
                    pOwner.pActiveRow = -1;
                pOwner.LayoutRows();
            }
        }
    }
}
