// Stand-in for the Resco touch UI toolkit (Resco.Controls.AdvancedList), written from the
// product's calls: a list drawing each row through a RowTemplate of TextCells bound to the row's
// columns (CellSource), rows from a data source or added by hand; a click makes a row active.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Resco.Controls.AdvancedList
{
    /// <summary>Position of a cell's text (same values as ContentAlignment).</summary>
    public enum Alignment
    {
        TopLeft = (int)ContentAlignment.TopLeft,
        TopCenter = (int)ContentAlignment.TopCenter
    }

    /// <summary>Lines drawn round a cell.</summary>
    public enum BorderType
    {
        None = 0,
        LeftRightTop = 1
    }

    /// <summary>One active row (the default), or MultiExtended: clicks also select and
    /// unselect rows (with AutoSelectRow).</summary>
    public enum SelectionMode
    {
        One = 0,
        MultiExtended = 1
    }

    /// <summary>Where a cell takes its text from: a column of the row (by name or index) or a
    /// constant.</summary>
    public class CellSource
    {
        private string pColumnName;
        private int pColumnIndex = -1;

        public string ColumnName
        {
            get { return pColumnName; }
            set { pColumnName = value; if (value != null) pColumnIndex = -1; }
        }

        public int ColumnIndex
        {
            get { return pColumnIndex; }
            set { pColumnIndex = value; if (value >= 0) pColumnName = null; }
        }

        public object ConstantData { get; set; }

        internal object Resolve(IRowData row)
        {
            if (!string.IsNullOrEmpty(pColumnName))
                return row == null ? null : row.ByName(pColumnName);
            if (pColumnIndex >= 0)
                return row == null ? null : row.ByIndex(pColumnIndex);
            return ConstantData;
        }
    }

    /// <summary>The values a template draws from.</summary>
    internal interface IRowData
    {
        object ByIndex(int index);
        object ByName(string name);
    }

    /// <summary>A text cell of a template: Location and Size within the row (a width or height
    /// of -1 reaches the row's edge; no size shares the row among such cells).</summary>
    public class TextCell
    {
        private readonly CellSource pSource = new CellSource();

        public string Name { get; set; }
        public string DesignName { get; set; }
        public CellSource CellSource { get { return pSource; } }
        public Alignment Alignment { get; set; } = Alignment.TopLeft;
        public bool AutoHeight { get; set; }
        public BorderType Border { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color SelectedBackColor { get; set; } = Color.Transparent;
        public Color SelectedForeColor { get; set; } = Color.Empty;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Font TextFont { get; set; }

        internal void Draw(Graphics g, Rectangle cell, IRowData row, bool selected, Color rowFore, Font font)
        {
            Gfx.Fill(g, selected ? SelectedBackColor : BackColor, cell);
            Color fore = selected && !SelectedForeColor.IsEmpty ? SelectedForeColor : !ForeColor.IsEmpty ? ForeColor : rowFore;
            object value = pSource.Resolve(row);
            string text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            using (StringFormat sf = Gfx.Format((ContentAlignment)Alignment))
            {
                if (!AutoHeight)
                    sf.FormatFlags |= StringFormatFlags.NoWrap;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                Gfx.Text(g, text, TextFont ?? font, fore, Rectangle.Inflate(cell, -2, -1), sf);
            }
            if (Border == BorderType.LeftRightTop)
            {
                using (Pen p = new Pen(SystemColors.ControlDark))
                    g.DrawLines(p, new Point[] { new Point(cell.X, cell.Bottom - 1), new Point(cell.X, cell.Y), new Point(cell.Right - 1, cell.Y), new Point(cell.Right - 1, cell.Bottom - 1) });
            }
        }
    }

    /// <summary>How a row is drawn: its height, colours and cells.</summary>
    public class RowTemplate
    {
        private readonly Collection<TextCell> pCells = new Collection<TextCell>();

        public string Name { get; set; }
        public int Height { get; set; } = 30;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public Collection<TextCell> CellTemplates { get { return pCells; } }

        /// <summary>Paints the row's background.</summary>
        internal virtual void FillBack(Graphics g, Rectangle r, bool selected)
        {
            Gfx.Fill(g, selected && BackColor.A == 0 ? SystemColors.Highlight : BackColor, r);
        }

        internal void Draw(Graphics g, Rectangle r, IRowData row, bool selected, Font font)
        {
            FillBack(g, r, selected);
            int auto = 0;
            foreach (TextCell c in pCells)
            {
                if (c.Size.IsEmpty)
                    auto++;
            }
            int autoIndex = 0;
            foreach (TextCell c in pCells)
            {
                Rectangle cell;
                if (c.Size.IsEmpty)
                {
                    int w = r.Width / Math.Max(1, auto);
                    cell = new Rectangle(r.X + autoIndex++ * w, r.Y, w, r.Height);
                }
                else
                {
                    int x = r.X + c.Location.X, y = r.Y + c.Location.Y;
                    cell = new Rectangle(x, y, c.Size.Width < 0 ? r.Right - x : c.Size.Width, c.Size.Height < 0 ? r.Bottom - y : c.Size.Height);
                }
                c.Draw(g, cell, row, selected, ForeColor, font);
            }
        }
    }

    /// <summary>A row of values; TemplateIndex and SelectedTemplateIndex (-1: the list's) choose
    /// the templates it is drawn with.</summary>
    public class Row : IRowData
    {
        private readonly object[] pValues;
        private readonly DataColumnCollection pColumns;

        /// <summary>
        /// This stub drops activeTemplateIndex and alternateTemplateIndex, so a row can't choose
        /// its own active or alternate template. Resco's Row keeps them as its ActiveTemplateIndex
        /// and AlternateTemplateIndex.
        /// </summary>
        public Row(int templateIndex, int selectedTemplateIndex, int activeTemplateIndex, int alternateTemplateIndex, object[] data)
        {
            TemplateIndex = templateIndex;
            SelectedTemplateIndex = selectedTemplateIndex;
            pValues = data ?? new object[0];
        }

        internal Row(DataRow row)
        {
            TemplateIndex = -1;
            SelectedTemplateIndex = -1;
            pValues = row.ItemArray;
            pColumns = row.Table.Columns;
            DataRow = row;
        }

        internal int TemplateIndex { get; private set; }
        internal int SelectedTemplateIndex { get; private set; }
        internal DataRow DataRow { get; private set; }
        internal bool Selected { get; set; }

        public object this[int index]
        {
            get { return index >= 0 && index < pValues.Length ? pValues[index] : null; }
            set { if (index >= 0 && index < pValues.Length) pValues[index] = value; }
        }

        public object this[string name]
        {
            get
            {
                int index = pColumns != null ? pColumns.IndexOf(name) : -1;
                return index >= 0 ? pValues[index] : null;
            }
        }

        object IRowData.ByIndex(int index) { return this[index]; }
        object IRowData.ByName(string name) { return this[name]; }
    }

    /// <summary>The header line of a list, drawn with the template at templateIndex.</summary>
    public class HeaderRow : Row
    {
        public HeaderRow(int templateIndex, string[] data)
            : base(templateIndex, -1, -1, -1, data)
        {
        }
    }

    /// <summary>A list of rows drawn through templates. Rows come from DataSource (a DataTable
    /// or DataView: the rows of its view, following its filter and sort) or from DataRows. A
    /// click makes a row active (ActiveRowIndex, SelectedRow) and raises ActiveRowChanged.</summary>
    public class AdvancedList : Control
    {
        private readonly RowTemplateCollection pTemplates;
        private readonly RowCollection pDataRows;
        private readonly List<Row> pBoundRows = new List<Row>();
        private readonly VScrollBar pScroll = new VScrollBar();
        private object pDataSource;
        private DataView pView;
        private int pActive = -1;
        private int pScrollbarWidth = 20;
        private BorderStyle pBorderStyle;

        public AdvancedList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            pTemplates = new RowTemplateCollection(this);
            pDataRows = new RowCollection(this);
            pScroll.Visible = false;
            pScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(pScroll);
        }

        public RowTemplateCollection Templates { get { return pTemplates; } }
        public RowCollection DataRows { get { return pDataRows; } }

        public event EventHandler ActiveRowChanged;

        public int TemplateIndex { get; set; }
        public int SelectedTemplateIndex { get; set; } = -1;
        public int ActiveTemplateIndex { get; set; } = -1;
        public bool AutoSelectRow { get; set; } = true;
        public bool DelayLoad { get; set; }
        public bool ShowHeader { get; set; }
        public HeaderRow HeaderRow { get; set; }
        public SelectionMode SelectionMode { get; set; }
        /// <summary>
        /// Stored only: this stub never reads it and scrolls only through its scroll bar, whereas
        /// Resco's list scrolls by finger drag when TouchScrolling is set.
        /// </summary>
        public bool TouchScrolling { get; set; }

        public int ScrollbarWidth
        {
            get { return pScrollbarWidth; }
            set { pScrollbarWidth = value; LayoutRows(); }
        }

        public BorderStyle BorderStyle
        {
            get { return pBorderStyle; }
            set { pBorderStyle = value; Invalidate(); }
        }

        /// <summary>A DataTable, DataView or a list of DataRows.</summary>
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

        /// <summary>The rows shown: the data source's, else DataRows.</summary>
        private IList<Row> Rows { get { return pDataSource != null ? (IList<Row>)pBoundRows : pDataRows; } }

        public int ActiveRowIndex
        {
            get { return pActive; }
            set
            {
                int index = value >= -1 && value < Rows.Count ? value : -1;
                if (index == pActive)
                    return;
                pActive = index;
                EnsureVisible(index);
                Invalidate();
                OnActiveRowChanged(EventArgs.Empty);
            }
        }

        /// <summary>The active row (null when none).</summary>
        public Row SelectedRow
        {
            get { return pActive >= 0 && pActive < Rows.Count ? Rows[pActive] : null; }
        }

        /// <summary>Index of the first row in view.</summary>
        public int TopRowIndex
        {
            get
            {
                int y = 0;
                for (int i = 0; i < Rows.Count; i++)
                {
                    y += RowHeight(i);
                    if (y > pScroll.Value)
                        return i;
                }
                return Rows.Count > 0 ? 0 : -1;
            }
        }

        protected virtual void OnActiveRowChanged(EventArgs e)
        {
            EventHandler handler = ActiveRowChanged;
            if (handler != null)
                handler(this, e);
        }

        private void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            LoadRows();
        }

        private void LoadRows()
        {
            pBoundRows.Clear();
            if (pView != null)
            {
                foreach (DataRowView v in pView)
                    pBoundRows.Add(new Row(v.Row));
            }
            else
            {
                IEnumerable list = pDataSource as IEnumerable;
                if (list != null)
                {
                    foreach (object o in list)
                    {
                        DataRow dr = o as DataRow ?? (o is DataRowView ? ((DataRowView)o).Row : null);
                        if (dr != null)
                            pBoundRows.Add(new Row(dr));
                    }
                }
            }
            if (pActive >= Rows.Count)
                pActive = -1;
            LayoutRows();
        }

        internal void LayoutRows()
        {
            if (pDataRows == null)
                return;
            int total = 0;
            for (int i = 0; i < Rows.Count; i++)
                total += RowHeight(i);
            Rectangle area = Area(false);
            bool scroll = total > area.Height && area.Height > 0;
            pScroll.Visible = scroll;
            if (scroll)
            {
                pScroll.SetBounds(area.Right - pScrollbarWidth, area.Y, pScrollbarWidth, area.Height);
                pScroll.Maximum = total;
                pScroll.LargeChange = Math.Max(1, area.Height);
                pScroll.SmallChange = 20;
                if (pScroll.Value > total - area.Height)
                    pScroll.Value = Math.Max(0, total - area.Height);
            }
            else
            {
                pScroll.Value = 0;
            }
            Invalidate();
        }

        private RowTemplate Template(int index)
        {
            return index >= 0 && index < pTemplates.Count ? pTemplates[index] : null;
        }

        private RowTemplate TemplateOf(int rowIndex)
        {
            Row row = Rows[rowIndex];
            RowTemplate t = null;
            if (rowIndex == pActive)
                t = Template(ActiveTemplateIndex);
            if (t == null && row.Selected)
                t = Template(row.SelectedTemplateIndex >= 0 ? row.SelectedTemplateIndex : SelectedTemplateIndex);
            if (t == null)
                t = Template(row.TemplateIndex >= 0 ? row.TemplateIndex : TemplateIndex);
            return t ?? Template(0);
        }

        private int RowHeight(int rowIndex)
        {
            RowTemplate t = TemplateOf(rowIndex);
            return t != null ? t.Height : Font.Height + 8;
        }

        private int HeaderHeight
        {
            get
            {
                RowTemplate t = ShowHeader && HeaderRow != null ? Template(HeaderRow.TemplateIndex) : null;
                return t != null ? t.Height : 0;
            }
        }

        private Rectangle Area(bool withoutScrollbar)
        {
            Rectangle r = ClientRectangle;
            if (pBorderStyle != BorderStyle.None)
                r.Inflate(-1, -1);
            int h = HeaderHeight;
            r = new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            if (withoutScrollbar && pScroll.Visible)
                r.Width -= pScrollbarWidth;
            return r;
        }

        private void EnsureVisible(int index)
        {
            if (index < 0 || !pScroll.Visible)
                return;
            int y = 0;
            for (int i = 0; i < index; i++)
                y += RowHeight(i);
            int h = RowHeight(index), view = Area(true).Height;
            if (y < pScroll.Value)
                pScroll.Value = y;
            else if (y + h > pScroll.Value + view)
                pScroll.Value = Math.Min(pScroll.Maximum, y + h - view);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutRows();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = Area(true);
            if (HeaderHeight > 0)
            {
                Rectangle hr = new Rectangle(area.X, area.Y - HeaderHeight, area.Width, HeaderHeight);
                Template(HeaderRow.TemplateIndex).Draw(g, hr, HeaderRow, false, Font);
            }
            g.SetClip(area);
            int y = area.Y - pScroll.Value;
            for (int i = 0; i < Rows.Count && y < area.Bottom; i++)
            {
                int h = RowHeight(i);
                if (y + h > area.Y)
                {
                    RowTemplate t = TemplateOf(i);
                    if (t != null)
                        t.Draw(g, new Rectangle(area.X, y, area.Width, h), Rows[i], i == pActive || Rows[i].Selected, Font);
                }
                y += h;
            }
            g.ResetClip();
            if (pBorderStyle != BorderStyle.None)
                Gfx.Border(g, SystemColors.WindowFrame, ClientRectangle);
            base.OnPaint(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Rectangle area = Area(true);
            if (e.Button != MouseButtons.Left || !area.Contains(e.Location))
                return;
            int y = area.Y - pScroll.Value;
            for (int i = 0; i < Rows.Count; i++)
            {
                int h = RowHeight(i);
                if (e.Y >= y && e.Y < y + h)
                {
                    if (AutoSelectRow)
                    {
                        if (SelectionMode == SelectionMode.MultiExtended)
                            Rows[i].Selected = !Rows[i].Selected;
                        else
                        {
                            foreach (Row r in Rows)
                                r.Selected = false;
                            Rows[i].Selected = true;
                        }
                    }
                    ActiveRowIndex = i;
                    LayoutRows();
                    return;
                }
                y += h;
            }
        }

        public class RowTemplateCollection : Collection<RowTemplate>
        {
            private readonly AdvancedList pOwner;

            internal RowTemplateCollection(AdvancedList owner) { pOwner = owner; }

            protected override void InsertItem(int index, RowTemplate item)
            {
                base.InsertItem(index, item);
                pOwner.LayoutRows();
            }
        }

        public class RowCollection : Collection<Row>
        {
            private readonly AdvancedList pOwner;

            internal RowCollection(AdvancedList owner) { pOwner = owner; }

            protected override void InsertItem(int index, Row item)
            {
                base.InsertItem(index, item);
                pOwner.LayoutRows();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                if (pOwner.pDataSource == null && pOwner.pActive >= Count)
                    pOwner.pActive = -1;
                pOwner.LayoutRows();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                if (pOwner.pDataSource == null)
                    pOwner.pActive = -1;
                pOwner.LayoutRows();
            }
        }
    }
}
