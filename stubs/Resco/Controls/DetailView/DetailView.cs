// Stand-in for the Resco touch UI toolkit (Resco.Controls.DetailView), written from the
// product's calls: a control showing Items line by line, split into pages by ItemPageBreak,
// bound to the current row of its DataSource; a click selects an item and edits its value.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Resco.Controls.DetailView
{
    public class DetailView : Control
    {
        private readonly ItemCollection pItems;
        private readonly TextBox pEditor = new TextBox();
        private readonly ListBox pList = new ListBox();
        private readonly VScrollBar pScroll = new VScrollBar();
        private readonly List<Page> pPages = new List<Page>();
        private readonly Dictionary<Item, Rectangle> pBounds = new Dictionary<Item, Rectangle>();
        private object pDataSource;
        private CurrencyManager pCurrency;
        private Item pSelected;
        private int pPage;
        private bool pLoading;
        private bool pSyncing;
        private int pScrollbarWidth = 20;
        private int pPagerHeight = 30;
        private RescoPageStyle pPagingStyle;
        private BorderStyle pBorderStyle;
        private Rectangle pPrevRect, pNextRect;

        private class Page
        {
            public readonly List<Item> Items = new List<Item>();
            public ItemPageBreak Break;
            public Rectangle Tab;
        }

        public DetailView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            pItems = new ItemCollection(this);
            pEditor.Visible = false;
            pEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            pEditor.TextChanged += Editor_TextChanged;
            pEditor.KeyDown += (s, e) => OnKeyDown(e);
            pEditor.KeyPress += (s, e) => OnKeyPress(e);
            pEditor.KeyUp += (s, e) => OnKeyUp(e);
            pEditor.Leave += (s, e) => { if (!pList.Focused) SelectedItem = null; };
            pList.Visible = false;
            pList.IntegralHeight = false;
            pList.Click += List_Click;
            pScroll.Visible = false;
            pScroll.ValueChanged += (s, e) => { PlaceEditor(); Invalidate(); };
            Controls.Add(pEditor);
            Controls.Add(pList);
            Controls.Add(pScroll);
        }

        public ItemCollection Items { get { return pItems; } }

        public event ItemEventHandler ItemClick;
        public event ItemEventHandler ItemLostFocus;

        public int ScrollbarWidth
        {
            get { return pScrollbarWidth; }
            set { pScrollbarWidth = value; RelayoutItems(); }
        }

        public int PagerHeight
        {
            get { return pPagerHeight; }
            set { pPagerHeight = value; RelayoutItems(); }
        }

        public RescoPageStyle PagingStyle
        {
            get { return pPagingStyle; }
            set { pPagingStyle = value; RelayoutItems(); }
        }

        public RescoPagesLocation PagesLocation { get; set; } = RescoPagesLocation.Top;

        public BorderStyle BorderStyle
        {
            get { return pBorderStyle; }
            set { pBorderStyle = value; Invalidate(); }
        }

        /// <summary>The data whose current row the items show: a BindingSource, DataTable,
        /// DataView or list.</summary>
        public object DataSource
        {
            get { return pDataSource; }
            set
            {
                if (pCurrency != null)
                {
                    pCurrency.CurrentChanged -= Currency_Changed;
                    pCurrency.ItemChanged -= Currency_Changed;
                    pCurrency.ListChanged -= Currency_Changed;
                }
                SelectedItem = null;
                pDataSource = value;
                pCurrency = null;
                BindingSource bs = value as BindingSource;
                if (bs != null)
                    pCurrency = bs.CurrencyManager;
                else if (value != null)
                {
                    if (BindingContext == null)
                        BindingContext = new BindingContext();
                    pCurrency = BindingContext[value] as CurrencyManager;
                }
                if (pCurrency != null)
                {
                    pCurrency.CurrentChanged += Currency_Changed;
                    pCurrency.ItemChanged += Currency_Changed;
                    pCurrency.ListChanged += Currency_Changed;
                }
                LoadValues();
            }
        }

        /// <summary>The item being edited; setting null (or another item) ends the edit and
        /// raises ItemLostFocus.</summary>
        public Item SelectedItem
        {
            get { return pSelected; }
            set
            {
                if (value == pSelected)
                    return;
                Item old = pSelected;
                if (old != null)
                {
                    pSelected = null;
                    EndEdit(old);
                    OnItemLostFocus(new ItemEventArgs(old));
                }
                pSelected = value;
                if (value != null)
                {
                    ShowPageOf(value);
                    BeginEdit(value);
                }
                Invalidate();
            }
        }

        public override void Refresh()
        {
            LoadValues();
            base.Refresh();
        }

        protected virtual void OnItemClick(ItemEventArgs e)
        {
            ItemEventHandler handler = ItemClick;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnItemLostFocus(ItemEventArgs e)
        {
            ItemEventHandler handler = ItemLostFocus;
            if (handler != null)
                handler(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Enter and Escape end the edit when no handler has done it.
            if (pSelected != null && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape))
                SelectedItem = null;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return (keyData & Keys.KeyCode) == Keys.Enter || (keyData & Keys.KeyCode) == Keys.Escape || base.IsInputKey(keyData);
        }

        #region Data

        private void Currency_Changed(object sender, EventArgs e)
        {
            if (!pLoading)
                LoadValues();
        }

        private object CurrentRow
        {
            get
            {
                if (pCurrency == null || pCurrency.Count == 0 || pCurrency.Position < 0)
                    return null;
                return pCurrency.Current;
            }
        }

        /// <summary>Shows the current row's values in the bound items.</summary>
        internal void LoadValues()
        {
            object row = CurrentRow;
            if (row == null)
                return;
            PropertyDescriptorCollection props = pCurrency.GetItemProperties();
            pLoading = true;
            try
            {
                foreach (Item item in pItems)
                {
                    if (string.IsNullOrEmpty(item.DataMember))
                        continue;
                    PropertyDescriptor p = props.Find(item.DataMember, true);
                    if (p != null)
                        item.LoadValue(p.GetValue(row));
                }
            }
            finally
            {
                pLoading = false;
            }
            SyncEditor();
            Invalidate();
        }

        /// <summary>Writes an edited item's value into its column of the current row.</summary>
        internal void WriteItem(Item item)
        {
            if (pLoading || string.IsNullOrEmpty(item.DataMember))
                return;
            object row = CurrentRow;
            if (row == null)
                return;
            pLoading = true;
            try
            {
                DataRowView view = row as DataRowView;
                if (view != null)
                {
                    DataColumn column = view.Row.Table.Columns[item.DataMember];
                    if (column != null)
                        view.Row[column] = ConvertTo(column.DataType, item.Value) ?? DBNull.Value;
                    return;
                }
                PropertyDescriptor p = pCurrency.GetItemProperties().Find(item.DataMember, true);
                if (p != null && !p.IsReadOnly)
                    p.SetValue(row, ConvertTo(p.PropertyType, item.Value));
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                // A value the column cannot hold is not written; the item shows the data again.
                pLoading = false;
                LoadValues();
            }
            finally
            {
                pLoading = false;
            }
        }

        private static object ConvertTo(Type type, object value)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string && ((string)value).Length == 0 && t != typeof(string))
                return null;
            if (t.IsEnum)
                return value is string ? Enum.Parse(t, (string)value) : Enum.ToObject(t, value);
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Layout and paint

        internal void RelayoutItems()
        {
            if (pItems == null)
                return;
            pPages.Clear();
            Page page = new Page();
            foreach (Item item in pItems)
            {
                ItemPageBreak br = item as ItemPageBreak;
                if (br != null)
                {
                    page.Break = br;
                    pPages.Add(page);
                    page = new Page();
                    continue;
                }
                page.Items.Add(item);
            }
            if (page.Items.Count > 0 || pPages.Count == 0)
                pPages.Add(page);
            pPage = Math.Max(0, Math.Min(pPage, pPages.Count - 1));
            LayoutPage();
            Invalidate();
        }

        private bool Paged { get { return pPages.Count > 1; } }

        private Rectangle ContentArea
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (pBorderStyle != BorderStyle.None)
                    r.Inflate(-1, -1);
                if (Paged)
                {
                    int h = pPagingStyle == RescoPageStyle.Fast ? pPagerHeight : Math.Max(pPagerHeight, Font.Height + 10);
                    if (pPagingStyle == RescoPageStyle.Standard && PagesLocation == RescoPagesLocation.Top)
                        r = new Rectangle(r.X, r.Y + h, r.Width, r.Height - h);
                    else
                        r.Height -= h;
                }
                return r;
            }
        }

        private void LayoutPage()
        {
            pBounds.Clear();
            if (pPages.Count == 0)
                return;
            Rectangle area = ContentArea;
            using (Graphics g = CreateGraphics())
            {
                int width = area.Width;
                int total = Measure(pPages[pPage].Items, width, null);
                bool scroll = total > area.Height && area.Height > 0;
                if (scroll)
                {
                    width -= pScrollbarWidth;
                    total = Measure(pPages[pPage].Items, width, null);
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
                pScroll.Visible = scroll;
                Measure(pPages[pPage].Items, width, pBounds);
            }
            LayoutPager(ClientRectangle);
            PlaceEditor();
        }

        /// <summary>Flows the items in lines (NewLine false keeps an item on the line of the one
        /// before); returns the height and fills the item bounds (relative to the content).</summary>
        private static int Measure(List<Item> items, int width, Dictionary<Item, Rectangle> bounds)
        {
            int x = 0, y = 0, lineHeight = 0;
            foreach (Item item in items)
            {
                if (!item.Visible)
                    continue;
                int w = item.ItemWidth > 0 ? item.ItemWidth : width - (item.NewLine ? 0 : x);
                if (item.NewLine || x + w > width)
                {
                    if (x > 0)
                    {
                        y += lineHeight;
                        lineHeight = 0;
                    }
                    x = 0;
                    w = item.ItemWidth > 0 ? Math.Min(item.ItemWidth, width) : width;
                }
                if (bounds != null && !bounds.ContainsKey(item))
                    bounds.Add(item, new Rectangle(x, y, w, item.Height));
                x += w;
                lineHeight = Math.Max(lineHeight, item.Height);
            }
            return y + lineHeight;
        }

        private void LayoutPager(Rectangle client)
        {
            if (!Paged)
                return;
            if (pPagingStyle == RescoPageStyle.Fast)
            {
                int h = pPagerHeight, w = Math.Max(h, client.Width / 4);
                pPrevRect = new Rectangle(client.X, client.Bottom - h, w, h);
                pNextRect = new Rectangle(client.Right - w, client.Bottom - h, w, h);
                return;
            }
            using (Graphics g = CreateGraphics())
            {
                int h = Math.Max(pPagerHeight, Font.Height + 10);
                int y = PagesLocation == RescoPagesLocation.Top ? client.Y : client.Bottom - h;
                int x = client.X;
                for (int i = 0; i < pPages.Count; i++)
                {
                    string title = Title(i);
                    int w = Math.Max(40, (int)g.MeasureString(title, Font).Width + 16);
                    pPages[i].Tab = new Rectangle(x, y, w, h);
                    x += w;
                }
            }
        }

        private string Title(int page)
        {
            ItemPageBreak br = pPages[page].Break;
            return br != null && br.Visible && !string.IsNullOrEmpty(br.Text) ? br.Text : (page + 1).ToString(CultureInfo.CurrentCulture);
        }

        private Rectangle ClientBounds(Item item)
        {
            Rectangle r;
            if (!pBounds.TryGetValue(item, out r))
                return Rectangle.Empty;
            Rectangle area = ContentArea;
            r.Offset(area.X, area.Y - pScroll.Value);
            return r;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutPage();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RelayoutItems();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = ContentArea;
            g.SetClip(area);
            foreach (KeyValuePair<Item, Rectangle> kv in pBounds)
            {
                Rectangle r = ClientBounds(kv.Key);
                if (r.IntersectsWith(area))
                    kv.Key.Draw(g, r, kv.Key == pSelected);
            }
            g.ResetClip();
            if (Paged)
                PaintPager(g);
            if (pBorderStyle != BorderStyle.None)
                Gfx.Border(g, SystemColors.WindowFrame, ClientRectangle);
            base.OnPaint(e);
        }

        private void PaintPager(Graphics g)
        {
            using (StringFormat sf = Gfx.Format(ContentAlignment.MiddleCenter))
            {
                if (pPagingStyle == RescoPageStyle.Fast)
                {
                    Rectangle bar = new Rectangle(pPrevRect.X, pPrevRect.Y, pNextRect.Right - pPrevRect.X, pPrevRect.Height);
                    g.FillRectangle(SystemBrushes.Control, bar);
                    ControlPaint.DrawButton(g, pPrevRect, pPage > 0 ? ButtonState.Normal : ButtonState.Inactive);
                    ControlPaint.DrawButton(g, pNextRect, pPage < pPages.Count - 1 ? ButtonState.Normal : ButtonState.Inactive);
                    Gfx.Text(g, "<", Font, ForeColor, pPrevRect, sf);
                    Gfx.Text(g, ">", Font, ForeColor, pNextRect, sf);
                    Gfx.Text(g, (pPage + 1) + " / " + pPages.Count, Font, ForeColor, bar, sf);
                    return;
                }
                for (int i = 0; i < pPages.Count; i++)
                {
                    Rectangle t = pPages[i].Tab;
                    Gfx.Fill(g, i == pPage ? BackColor : SystemColors.Control, t);
                    Gfx.Border(g, SystemColors.ControlDark, t);
                    Font f = pPages[i].Break != null ? pPages[i].Break.GetTextFont() : Font;
                    Gfx.Text(g, Title(i), f, ForeColor, t, sf);
                }
            }
        }

        #endregion

        #region Input and editing

        private Item pDownItem;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanFocus && !pEditor.Focused)
                Focus();
            pDownItem = ItemAt(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (Paged && PagerClick(e.Location))
                return;
            Item item = ItemAt(e.Location);
            if (item != null && item == pDownItem)
                ClickItem(item);
            pDownItem = null;
        }

        private Item ItemAt(Point p)
        {
            if (!ContentArea.Contains(p))
                return null;
            foreach (Item item in pBounds.Keys)
            {
                if (ClientBounds(item).Contains(p))
                    return item;
            }
            return null;
        }

        private bool PagerClick(Point p)
        {
            int page = -1;
            if (pPagingStyle == RescoPageStyle.Fast)
            {
                if (pPrevRect.Contains(p))
                    page = pPage - 1;
                else if (pNextRect.Contains(p))
                    page = pPage + 1;
                else if (!ContentArea.Contains(p))
                    return true;
            }
            else
            {
                for (int i = 0; i < pPages.Count; i++)
                {
                    if (pPages[i].Tab.Contains(p))
                        page = i;
                }
            }
            if (page < 0 || page >= pPages.Count)
                return !ContentArea.Contains(p);
            SelectedItem = null;
            pPage = page;
            pScroll.Value = 0;
            LayoutPage();
            Invalidate();
            return true;
        }

        /// <summary>Selects the clicked item (its editor opens), raises ItemClick and lets the
        /// item react (a check box toggles, a link raises Clicked, a combo box opens its list).</summary>
        private void ClickItem(Item item)
        {
            if (!Enabled)
                return;
            if (item.Enabled)
                SelectedItem = item;
            OnItemClick(new ItemEventArgs(item));
            if (!item.Enabled || IsDisposed)
                return;
            item.Activate();
            if (item is ItemCheckBox || item is ItemLink)
            {
                if (pSelected == item)
                    SelectedItem = null;
            }
        }

        private void ShowPageOf(Item item)
        {
            for (int i = 0; i < pPages.Count; i++)
            {
                if (pPages[i].Items.Contains(item))
                {
                    if (i != pPage)
                    {
                        pPage = i;
                        LayoutPage();
                    }
                    return;
                }
            }
        }

        private void BeginEdit(Item item)
        {
            if (!item.Enabled || !item.TextEditable)
                return;
            ItemTextBox textBox = item as ItemTextBox;
            pSyncing = true;
            pEditor.PasswordChar = textBox != null ? textBox.PasswordChar : '\0';
            pEditor.MaxLength = textBox != null && textBox.MaxLength > 0 ? textBox.MaxLength : 32767;
            pEditor.Font = item.GetTextFont();
            pEditor.TextAlign = item.TextAlign;
            pEditor.BackColor = item.TextBackColor.A == 255 ? item.TextBackColor : SystemColors.Window;
            pEditor.ForeColor = item.TextForeColor;
            pEditor.Text = item is ItemNumeric && item.Value == null ? string.Empty : item.Text;
            pSyncing = false;
            PlaceEditor();
            pEditor.Visible = true;
            pEditor.Focus();
            pEditor.SelectionStart = pEditor.TextLength;
        }

        private void PlaceEditor()
        {
            if (pSelected == null || !pEditor.Visible && !pSelected.TextEditable)
                return;
            Rectangle r = ClientBounds(pSelected);
            if (r.IsEmpty)
                return;
            Rectangle label, value;
            using (Graphics g = CreateGraphics())
                pSelected.Split(g, r, out label, out value);
            value.Inflate(-3, -3);
            int h = pEditor.PreferredHeight;
            pEditor.SetBounds(value.X, value.Y + Math.Max(0, (value.Height - h) / 2), value.Width, Math.Min(h, value.Height));
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (pSyncing || pSelected == null || pSelected is ItemNumeric)
                return;
            pSyncing = true;
            try
            {
                pSelected.Text = pEditor.Text;
            }
            finally
            {
                pSyncing = false;
            }
        }

        /// <summary>Shows a text set on the item being edited in its editor.</summary>
        private void SyncEditor()
        {
            if (pSyncing || pSelected == null || !pEditor.Visible || pSelected is ItemNumeric)
                return;
            if (pEditor.Text != pSelected.Text)
            {
                pSyncing = true;
                pEditor.Text = pSelected.Text;
                pEditor.SelectionStart = pEditor.TextLength;
                pSyncing = false;
            }
        }

        internal void ItemValueShown(Item item)
        {
            if (item == pSelected)
                SyncEditor();
        }

        private void EndEdit(Item item)
        {
            if (pEditor.Visible)
            {
                if (item is ItemNumeric)
                    item.Text = pEditor.Text;
                bool focused = pEditor.Focused;
                pEditor.Visible = false;
                if (focused && CanFocus)
                    Focus();
            }
            pList.Visible = false;
        }

        /// <summary>Opens the list of a combo box item under (or above) its value.</summary>
        internal void ShowList(ItemComboBox item)
        {
            Rectangle r = ClientBounds(item);
            if (r.IsEmpty)
                return;
            pList.BeginUpdate();
            pList.Items.Clear();
            foreach (string s in item.StringData)
                pList.Items.Add(s ?? string.Empty);
            pList.EndUpdate();
            pList.Font = item.GetTextFont();
            pList.ItemHeight = Math.Max(pList.Font.Height + 8, 30);
            int h = Math.Min(Math.Max(1, pList.Items.Count) * pList.ItemHeight + 4, ClientSize.Height);
            int y = r.Bottom + h <= ClientSize.Height ? r.Bottom : Math.Max(0, r.Y - h);
            Rectangle label, value;
            using (Graphics g = CreateGraphics())
                item.Split(g, r, out label, out value);
            pList.SetBounds(value.X, y, value.Width, h);
            pList.SelectedIndex = item.SelectedIndex;
            pList.Tag = item;
            pList.Visible = true;
            pList.BringToFront();
            pList.Focus();
        }

        private void List_Click(object sender, EventArgs e)
        {
            ItemComboBox item = pList.Tag as ItemComboBox;
            int index = pList.SelectedIndex;
            pList.Visible = false;
            if (item != null && index >= 0)
                item.SelectedIndex = index;
            if (item != null && pSelected == item)
                SelectedItem = null;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DataSource = null;
                pItems.Detach();
            }
            base.Dispose(disposing);
        }

        /// <summary>The items of a DetailView, in order (page breaks included).</summary>
        public class ItemCollection : Collection<Item>
        {
            private readonly DetailView pOwner;

            internal ItemCollection(DetailView owner) { pOwner = owner; }

            protected override void InsertItem(int index, Item item)
            {
                base.InsertItem(index, item);
                item.Owner = pOwner;
                pOwner.RelayoutItems();
                if (!pOwner.pLoading && !string.IsNullOrEmpty(item.DataMember))
                    pOwner.LoadValues();
            }

            protected override void SetItem(int index, Item item)
            {
                base.SetItem(index, item);
                item.Owner = pOwner;
                pOwner.RelayoutItems();
            }

            protected override void RemoveItem(int index)
            {
                Item item = this[index];
                if (item == pOwner.pSelected)
                    pOwner.SelectedItem = null;
                base.RemoveItem(index);
                if (!Contains(item) && item.Owner == pOwner)
                    item.Owner = null;
                pOwner.RelayoutItems();
            }

            protected override void ClearItems()
            {
                pOwner.SelectedItem = null;
                Detach();
                base.ClearItems();
                pOwner.RelayoutItems();
            }

            internal void Detach()
            {
                foreach (Item item in this)
                {
                    if (item.Owner == pOwner)
                        item.Owner = null;
                }
            }
        }
    }
}
