// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;
using Resco.UIElements.Controls;

namespace Resco.UIElements
{
    /// <summary>Reads the items of a data source (array, list, DataTable, IListSource) and the members shown.</summary>
    internal static class DataItems
    {
        public static List<object> Read(object source)
        {
            List<object> items = new List<object>();
            IListSource ls = source as IListSource;
            if (ls != null)
                source = ls.GetList();
            IEnumerable e = source as IEnumerable;
            if (e != null && !(source is string))
                foreach (object o in e)
                    items.Add(o);
            return items;
        }

        /// <summary>Value of the named member of the item, or the item itself when no member is named.</summary>
        public static object Member(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member))
                return item;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(member, true);
            return pd == null ? item : pd.GetValue(item);
        }

        public static string Display(object item, string member)
        {
            object v = Member(item, member);
            return v == null ? string.Empty : v.ToString();
        }
    }

    /// <summary>
    /// A scrolling list of the items of DataSource. Each row is drawn with DataTemplate (bound to
    /// the item through its DataContext), AlternateDataTemplate on odd rows, SelectedDataTemplate for
    /// the selected row, or as text when there is no template. A tap selects a row and raises
    /// SelectedIndexChanged and SelectedItemChanged, then goes to the control of the row under it.
    /// </summary>
    public class UIListView : UIScrollView
    {
        private List<object> items = new List<object>();
        private object dataSource;
        private UIControl dataTemplate, selectedDataTemplate, alternateDataTemplate;
        private int selectedIndex = -1;
        private Size cellMinimumSize;
        private Font selectedFont;
        private Color selectedBackColor = SystemColors.Highlight, selectedForeColor = SystemColors.HighlightText;
        private int pressedRow = -1;
        private UIControl pressedTemplate;
        private UIElement pressedElement;

        public UIListView()
        {
            BorderThickness = 1;
            BackColor = Color.White;
        }

        public event SelectedIndexChangedEventHandler SelectedIndexChanged;
        public event EventHandler SelectedItemChanged;

        /// <summary>Member of the items shown when there is no template (used by the combo box).</summary>
        internal string DisplayMember { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList oldList = dataSource as IBindingList;
                if (oldList != null)
                    oldList.ListChanged -= sourceListChanged;
                INotifyCollectionChanged oldColl = dataSource as INotifyCollectionChanged;
                if (oldColl != null)
                    oldColl.CollectionChanged -= sourceCollectionChanged;
                dataSource = value;
                IBindingList newList = dataSource as IBindingList;
                if (newList != null)
                    newList.ListChanged += sourceListChanged;
                INotifyCollectionChanged newColl = dataSource as INotifyCollectionChanged;
                if (newColl != null)
                    newColl.CollectionChanged += sourceCollectionChanged;
                ReloadItems(true);
            }
        }

        private void sourceListChanged(object sender, ListChangedEventArgs e)
        {
            ReloadItems(false);
        }

        private void sourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ReloadItems(false);
        }

        internal void ReloadItems(bool resetSelection)
        {
            object old = SelectedItem;
            items = DataItems.Read(dataSource);
            scrollY = 0;
            bindingWritesSuspended++;
            try
            {
                if (resetSelection)
                    SetSelectedIndex(-1);
                else
                    SetSelectedIndex(old == null ? -1 : items.IndexOf(old));
            }
            finally
            {
                bindingWritesSuspended--;
            }
            InvalidateLayout();
            Invalidate();
            RefreshBindings();
        }

        internal IList<object> Items
        {
            get { return items; }
        }

        public virtual UIControl DataTemplate
        {
            get { return dataTemplate; }
            set { dataTemplate = value; InvalidateLayout(); }
        }

        public virtual UIControl SelectedDataTemplate
        {
            get { return selectedDataTemplate; }
            set { selectedDataTemplate = value; InvalidateLayout(); }
        }

        public UIControl AlternateDataTemplate
        {
            get { return alternateDataTemplate; }
            set { alternateDataTemplate = value; InvalidateLayout(); }
        }

        public Size CellMinimumSize
        {
            get { return cellMinimumSize; }
            set { cellMinimumSize = value; InvalidateLayout(); }
        }

        public Font SelectedFont
        {
            get { return selectedFont; }
            set { selectedFont = value; Invalidate(); }
        }

        public Color SelectedBackColor
        {
            get { return selectedBackColor; }
            set { selectedBackColor = value; Invalidate(); }
        }

        public Color SelectedForeColor
        {
            get { return selectedForeColor; }
            set { selectedForeColor = value; Invalidate(); }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { SetSelectedIndex(value); }
        }

        public object SelectedItem
        {
            get { return selectedIndex >= 0 && selectedIndex < items.Count ? items[selectedIndex] : null; }
            set { SetSelectedIndex(value == null ? -1 : IndexOf(value)); }
        }

        internal int IndexOf(object value)
        {
            for (int i = 0; i < items.Count; i++)
                if (Equals(items[i], value))
                    return i;
            return -1;
        }

        internal void SetSelectedIndex(int index)
        {
            if (index < -1 || index >= items.Count)
                index = -1;
            if (index == selectedIndex)
                return;
            int old = selectedIndex;
            selectedIndex = index;
            InvalidateLayout();
            Invalidate();
            OnSelectionChanged(old, index);
        }

        internal virtual void OnSelectionChanged(int oldIndex, int newIndex)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, new SelectedIndexChangedEventArgs(oldIndex, newIndex));
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, EventArgs.Empty);
            NotifyPropertyChanged("SelectedIndex");
            NotifyPropertyChanged("SelectedItem");
        }

        /// <summary>Scrolls so that the row is in view.</summary>
        public void EnsureVisible(int index, int duration)
        {
            UIElementControl host = HostControl;
            if (host != null)
                host.EnsureLayout();
            if (index < 0 || index >= items.Count)
                return;
            int top = ContentRectangle.Y + RowTop(index);
            ScrollIntoView(top, top + RowHeight(index));
        }

        private UIControl TemplateFor(int index)
        {
            if (index == selectedIndex && selectedDataTemplate != null)
                return selectedDataTemplate;
            if (index % 2 == 1 && alternateDataTemplate != null)
                return alternateDataTemplate;
            return dataTemplate;
        }

        private int RowHeight(int index)
        {
            UIControl t = TemplateFor(index);
            int h = t != null && t.Layout.Height > 0 ? t.Layout.Height + t.Layout.TopWeight + t.Layout.BottomWeight : (selectedFont != null && index == selectedIndex ? selectedFont : Font).Height + 16;
            return Math.Max(Math.Max(h, cellMinimumSize.Height), 8);
        }

        private int RowTop(int index)
        {
            int y = 0;
            for (int i = 0; i < index; i++)
                y += RowHeight(i);
            return y;
        }

        internal override void ArrangeContent()
        {
            Rectangle area = ContentRectangle;
            SetExtent(RowTop(items.Count));
        }

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        /// <summary>Row at a point given in element coordinates, or -1.</summary>
        internal int RowAt(Point p)
        {
            Rectangle area = ContentRectangle;
            if (!area.Contains(p))
                return -1;
            int y = p.Y - area.Y + scrollY, top = 0;
            for (int i = 0; i < items.Count; i++)
            {
                int h = RowHeight(i);
                if (y >= top && y < top + h)
                    return i;
                top += h;
            }
            return -1;
        }

        internal override UIElement HitTest(Point p)
        {
            if (!Visible || !bounds.Contains(p))
                return null;
            return this;
        }

        /// <summary>
        /// Lays the template over the row, bound to its item, and gives the element of it that
        /// takes a tap at the point (element coordinates), or null when none (or a disabled one) does.
        /// </summary>
        private UIElement RowElementAt(int row, UIControl t, Point p)
        {
            if (t == null || row < 0 || row >= items.Count)
                return null;
            Rectangle area = ContentRectangle;
            t.parent = this;
            t.DataContext = items[row];
            t.Arrange(new Rectangle(area.X, area.Y + RowTop(row), area.Width, RowHeight(row)));
            UIElement hit = t.HitTest(new Point(p.X + ScrollOffset.X, p.Y + ScrollOffset.Y));
            while (hit != null && hit != this && !hit.HandlesMouse)
                hit = hit.parent;
            return hit == this || !hit.EnabledInTree ? null : hit;
        }

        /// <summary>The tap given in the list's coordinates, in those of an element of a row.</summary>
        private UIMouseEventArgs RowArgs(UIElement element, UIMouseEventArgs e)
        {
            Point o = element.OriginInHost(), l = OriginInHost();
            int dx = o.X - l.X, dy = o.Y - l.Y;
            return new UIMouseEventArgs(e.Button, e.X - dx, e.Y - dy, new Point(e.MouseDownLocation.X - dx, e.MouseDownLocation.Y - dy));
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            pressedRow = RowAt(new Point(e.X, e.Y));
            pressedTemplate = pressedRow < 0 ? null : TemplateFor(pressedRow);
            pressedElement = RowElementAt(pressedRow, pressedTemplate, new Point(e.X, e.Y));
            base.OnMouseDown(e);
            if (pressedElement != null)
                pressedElement.RaiseMouseDown(RowArgs(pressedElement, e));
        }

        protected override void OnMouseUp(UIMouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (pressedElement != null)
            {
                // Rows drawn since the press have laid the template elsewhere.
                RowElementAt(pressedRow, pressedTemplate, new Point(e.X, e.Y));
                pressedElement.RaiseMouseUp(RowArgs(pressedElement, e));
            }
        }

        /// <summary>A tap selects its row, then goes to the control of the row under it (a button, a check box).</summary>
        protected override void OnClick(UIMouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            int row = RowAt(p);
            UIElement element = pressedElement;
            pressedElement = null;
            if (row >= 0 && row == pressedRow)
            {
                SetSelectedIndex(row);
                if (element != null && RowElementAt(row, pressedTemplate, p) == element)
                    element.RaiseClick(RowArgs(element, e));
            }
            base.OnClick(e);
        }

        internal override void PaintChildren(Graphics g, Point origin)
        {
            Rectangle area = ContentRectangle;
            Rectangle clip = Rectangle.Round(g.ClipBounds);
            UIElementControl host = HostControl;
            if (host != null)
                host.quiet++;
            try
            {
                int top = area.Y;
                for (int i = 0; i < items.Count; i++)
                {
                    int h = RowHeight(i);
                    Rectangle row = new Rectangle(area.X, top, area.Width, h);
                    top += h;
                    Rectangle onScreen = new Rectangle(origin.X + row.X, origin.Y + row.Y, row.Width, row.Height);
                    if (!onScreen.IntersectsWith(clip))
                        continue;
                    PaintRow(g, i, row, onScreen, origin);
                }
            }
            finally
            {
                if (host != null)
                    host.quiet--;
            }
        }

        private void PaintRow(Graphics g, int index, Rectangle row, Rectangle onScreen, Point origin)
        {
            bool selected = index == selectedIndex;
            UIControl t = TemplateFor(index);
            if (t == null)
            {
                if (selected)
                    Painter.FillBox(g, onScreen, selectedBackColor, null, 0, RoundedCornerStyles.None);
                Font f = selected && selectedFont != null ? selectedFont : Font;
                Color c = !EnabledInTree ? CurrentForeColor : (selected ? selectedForeColor : ForeColor);
                Rectangle text = new Rectangle(onScreen.X + 6, onScreen.Y, onScreen.Width - 12, onScreen.Height);
                Painter.DrawText(g, DataItems.Display(items[index], DisplayMember), f, c, text, Alignment.MiddleLeft, false);
                return;
            }
            t.parent = this;
            t.DataContext = items[index];
            t.Arrange(row);
            // The template serves every row: the pressed control looks pressed in its own row only.
            bool down = pressedElement != null && pressedElement.pressed;
            if (down)
                pressedElement.pressed = index == pressedRow;
            t.PaintTree(g, origin);
            if (down)
                pressedElement.pressed = true;
        }
    }

    /// <summary>The drop-down arrow of a combo box.</summary>
    public class UIComboBoxArrow : UIElement
    {
        private Color triangleColor = Color.Black;

        public Color TriangleColor
        {
            get { return triangleColor; }
            set { triangleColor = value; }
        }
    }

    /// <summary>A box showing the selected item, with an arrow that opens the item list.</summary>
    public class UIBaseComboBox : UIControl
    {
        private readonly UIComboBoxArrow arrowElement = new UIComboBoxArrow();

        public UIComboBoxArrow ArrowElement
        {
            get { return arrowElement; }
        }
    }

    /// <summary>
    /// A combo box: shows the selected item of DataSource (or StringData) through DisplayMember;
    /// a tap opens the list below (DropDownHeight, DropDownWidth), a tap on an item selects it and
    /// raises SelectedIndexChanged and SelectedItemChanged. SelectedValue is the item's
    /// ValueMember.
    /// </summary>
    public class UIComboBox : UIBaseComboBox
    {
        private readonly UIListView listView = new UIListView();
        private string displayMember = string.Empty, valueMember = string.Empty;
        private string[] stringData;
        private int dropDownHeight = 200, dropDownWidth;

        public UIComboBox()
        {
            IsFocusable = true;
            BorderThickness = 1;
            BackColor = Color.White;
            listView.EnableScroll = true;
            listView.AllowedScrollDirection = ScrollDirection.Vertical;
            listView.SelectedIndexChanged += listViewSelectedIndexChanged;
            listView.Click += listViewClick;
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedItemChanged;

        /// <summary>The list shown when the combo box is open.</summary>
        public UIListView ListView
        {
            get { return listView; }
        }

        public object DataSource
        {
            get { return listView.DataSource; }
            set
            {
                stringData = null;
                Refill(value);
            }
        }

        public string[] StringData
        {
            get { return stringData; }
            set
            {
                Refill(value);
                stringData = value;
            }
        }

        /// <summary>Takes new items; the bound data value is then shown again, nothing is written back.</summary>
        private void Refill(object items)
        {
            bindingWritesSuspended++;
            try
            {
                listView.DataSource = items;
                base.Text = string.Empty;
            }
            finally
            {
                bindingWritesSuspended--;
            }
            RefreshBindings();
        }

        public string DataSourceMember { get; set; }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; listView.DisplayMember = displayMember; UpdateText(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; }
        }

        public int DropDownHeight
        {
            get { return dropDownHeight; }
            set { dropDownHeight = value; }
        }

        public int DropDownWidth
        {
            get { return dropDownWidth; }
            set { dropDownWidth = value; }
        }

        public DropDownPosition DropDownPosition { get; set; }

        public bool AutoColors { get; set; }

        public int SelectedIndex
        {
            get { return listView.SelectedIndex; }
            set { listView.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return listView.SelectedItem; }
            set { listView.SelectedItem = value; }
        }

        /// <summary>ValueMember of the selected item; setting it selects the item with that value.</summary>
        public object SelectedValue
        {
            get { return DataItems.Member(listView.SelectedItem, valueMember); }
            set
            {
                IList<object> items = listView.Items;
                for (int i = 0; i < items.Count; i++)
                {
                    object v = DataItems.Member(items[i], valueMember);
                    if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString()))
                    {
                        listView.SelectedIndex = i;
                        return;
                    }
                }
                listView.SelectedIndex = -1;
            }
        }

        /// <summary>Text shown; setting it selects the item that shows that text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                string v = value ?? string.Empty;
                IList<object> items = listView.Items;
                for (int i = 0; i < items.Count; i++)
                {
                    if (DataItems.Display(items[i], displayMember) == v)
                    {
                        listView.SelectedIndex = i;
                        return;
                    }
                }
                base.Text = v;
            }
        }

        private void UpdateText()
        {
            object item = listView.SelectedItem;
            base.Text = item == null ? base.Text : DataItems.Display(item, displayMember);
        }

        private void listViewSelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            object item = listView.SelectedItem;
            base.Text = item == null ? string.Empty : DataItems.Display(item, displayMember);
            Invalidate();
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, EventArgs.Empty);
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, EventArgs.Empty);
            NotifyPropertyChanged("SelectedIndex");
            NotifyPropertyChanged("SelectedItem");
            NotifyPropertyChanged("SelectedValue");
        }

        private void listViewClick(object sender, UIMouseEventArgs e)
        {
            UIElementControl host = listView.HostControl;
            if (host != null)
                host.ClosePopup();
        }

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        protected override void OnClick(UIMouseEventArgs e)
        {
            base.OnClick(e);
            UIElementControl host = HostControl;
            if (host == null || !EnabledInTree || listView.Items.Count == 0)
                return;
            Point o = OriginInHost();
            int width = dropDownWidth > 0 ? dropDownWidth : bounds.Width;
            int rows = 0;
            foreach (object item in listView.Items)
                rows += Math.Max(listView.Font.Height + 16, listView.CellMinimumSize.Height);
            int height = Math.Min(dropDownHeight > 0 ? dropDownHeight : 200, rows + 2);
            int x = o.X + (DropDownPosition == DropDownPosition.Bottom ? (bounds.Width - width) / 2 : 0);
            int y = o.Y + bounds.Height;
            if (y + height > host.ClientSize.Height && o.Y - height >= 0)
                y = o.Y - height;
            x = Math.Max(0, Math.Min(x, host.ClientSize.Width - width));
            listView.Layout = new ElementLayout(0);
            host.ShowPopup(listView, new Rectangle(x, y, width, height));
            if (listView.SelectedIndex >= 0)
                listView.EnsureVisible(listView.SelectedIndex, 0);
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle c = ContentRectangle;
            c.Offset(r.Location);
            int a = Math.Min(c.Height, 24);
            Rectangle arrow = new Rectangle(c.Right - a, c.Y + (c.Height - a) / 2, a, a);
            Rectangle text = new Rectangle(c.X, c.Y, Math.Max(0, c.Width - a - 4), c.Height);
            Painter.DrawText(g, Text, CurrentFont, CurrentForeColor, text, TextAlignment, false);
            UILabel.DrawGlyph(g, StateIcon.DropDown, arrow, EnabledInTree ? ArrowElement.TriangleColor : Color.Gray);
        }
    }
}
