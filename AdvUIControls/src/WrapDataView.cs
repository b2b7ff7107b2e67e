using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Resco.UIElements;
using AdvUIControls.Drawing;

namespace AdvUIControls
{
    /// <summary>
    /// Shows the items of DataSource side by side, wrapping to a new row when the width is used
    /// up. Each item is shown by its own copy of DataTemplate (SelectedDataTemplate for the
    /// selected item) whose DataContext is the item; without a template the item's text is shown.
    /// A tap on an item selects it and raises ItemClicked.
    /// </summary>
    public class WrapDataView : UIScrollView, IColorsSet
    {
        #region Variables

        private object pDataSource;
        private List<object> pItems = new List<object>();
        private UIPanel pDataTemplate;
        private UIPanel pSelectedDataTemplate;
        private int pSelectedIndex = -1;
        private Size? pItemSize;
        private Size pChildrenSpacing;
        private bool pAutoColors;

        /// <summary>
        /// A release further than this from its press is a drag that scrolled the view, not a tap.
        /// </summary>
        private const int TAP_TOLERANCE = 12;

        #endregion

        public WrapDataView()
        {
            // The static colour-set subscription is removed in Dispose.
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

        #region Events

        /// <summary>Raised after a tap on an item has selected it.</summary>
        public event EventHandler ItemClicked;

        public event EventHandler SelectedItemChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The items shown (any IEnumerable or IListSource); the getter returns the object given.
        /// </summary>
        public object DataSource
        {
            get { return pDataSource; }
            set
            {
                pDataSource = value;
                fill();
            }
        }

        public UIPanel DataTemplate
        {
            get { return pDataTemplate; }
            set
            {
                pDataTemplate = value;
                fill();
            }
        }

        public UIPanel SelectedDataTemplate
        {
            get { return pSelectedDataTemplate; }
            set
            {
                pSelectedDataTemplate = value;
                fill();
            }
        }

        /// <summary>
        /// Size of every item; null takes the size of the template.
        /// </summary>
        public Size? ItemSize
        {
            get { return pItemSize; }
            set
            {
                pItemSize = value;
                fill();
            }
        }

        /// <summary>
        /// Horizontal and vertical room between the items.
        /// </summary>
        public Size ChildrenSpacing
        {
            get { return pChildrenSpacing; }
            set
            {
                pChildrenSpacing = value;
                fill();
            }
        }

        /// <summary>
        /// The selected item; setting an item that is not shown clears the selection.
        /// </summary>
        public object SelectedItem
        {
            get { return pSelectedIndex >= 0 ? pItems[pSelectedIndex] : null; }
            set { setSelectedIndex(value == null ? -1 : pItems.IndexOf(value)); }
        }

        /// <summary>
        /// Position of the selected item among the items shown, null when none is selected.
        /// </summary>
        public int? SelectedIndex
        {
            get { return pSelectedIndex >= 0 ? pSelectedIndex : (int?)null; }
            set { setSelectedIndex(value ?? -1); }
        }

        public bool AutoColors
        {
            get { return pAutoColors; }
            set
            {
                pAutoColors = value;
                fill();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the data source again and shows its items anew, keeping the selected item when it
        /// is still among them.
        /// </summary>
        public new void Update()
        {
            fill();
            base.Update();
        }

        /// <summary>
        /// Builds one element per item and places the elements row by row.
        /// </summary>
        private void fill()
        {
            object selected = SelectedItem;

            pItems = new List<object>();
            IListSource listSource = pDataSource as IListSource;
            IEnumerable source = listSource != null ? listSource.GetList() : pDataSource as IEnumerable;
            if (source != null && !(source is string))
            {
                foreach (object item in source)
                    pItems.Add(item);
            }

            SuspendLayout();
            foreach (UIElement child in new List<UIElement>(Children))
            {
                Children.Remove(child);
                child.Dispose();
            }
            pSelectedIndex = selected == null ? -1 : pItems.IndexOf(selected);
            for (int i = 0; i < pItems.Count; i++)
                Children.Add(createItem(i));
            ResumeLayout();

            if (selected != null && pSelectedIndex < 0)
                onSelectedItemChanged();
        }

        /// <summary>
        /// The element that shows the item at index, placed in its cell.
        /// </summary>
        private UIElement createItem(int index)
        {
            bool selected = index == pSelectedIndex;
            UIPanel template = selected && pSelectedDataTemplate != null ? pSelectedDataTemplate : pDataTemplate;
            UIControl view;
            Size size;
            if (template != null)
            {
                view = (UIControl)Activator.CreateInstance(template.GetType());
                size = pItemSize ?? new Size(template.Layout.Width, template.Layout.Height);
            }
            else
            {
                AdvUILabel label = new AdvUILabel();
                label.AutoColors = pAutoColors;
                label.Text = Convert.ToString(pItems[index]);
                label.Font = Font;
                view = label;
                size = pItemSize ?? new Size(0, Font.Height * 2);
            }
            if (pAutoColors)
            {
                view.ForeColor = selected ? ColorsSet.DataSelectedForeColor : ColorsSet.DataForeColor;
                view.BackColor = selected ? ColorsSet.DataSelectedBackColor : ColorsSet.DataBackColor;
            }
            view.DataContext = pItems[index];

            // Items follow each other left to right; a row holds as many as the width takes.
            int width = (Bounds.Width > 0 ? Bounds.Width : Layout.Width) - 2 * BorderThickness - Padding.Left - Padding.Right;
            int columns = size.Width > 0 ? Math.Max(1, (width + pChildrenSpacing.Width) / (size.Width + pChildrenSpacing.Width)) : 1;
            int x = (index % columns) * (size.Width + pChildrenSpacing.Width);
            int y = (index / columns) * (size.Height + pChildrenSpacing.Height);
            HAlignment horizontal = size.Width > 0 ? HAlignment.Left : HAlignment.Stretch;
            view.Layout = new ElementLayout(horizontal, VAlignment.Top, x, y, 0, 0, size.Width, size.Height);

            view.MouseUp += new UIMouseEventHandler(item_MouseUp);
            return view;
        }

        private void setSelectedIndex(int index)
        {
            if (index < -1 || index >= pItems.Count)
                index = -1;
            if (index == pSelectedIndex)
                return;
            int old = pSelectedIndex;
            pSelectedIndex = index;
            // The old and the new selected item are shown again, each with its template.
            replaceItem(old);
            replaceItem(index);
            onSelectedItemChanged();
        }

        private void replaceItem(int index)
        {
            if (index < 0 || index >= Children.Count)
                return;
            UIElement old = Children[index];
            Children[index] = createItem(index);
            old.Dispose();
        }

        private void onSelectedItemChanged()
        {
            EventHandler handler = SelectedItemChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        #region Event Handlers

        private void item_MouseUp(object sender, UIMouseEventArgs e)
        {
            if (Math.Abs(e.X - e.MouseDownLocation.X) > TAP_TOLERANCE || Math.Abs(e.Y - e.MouseDownLocation.Y) > TAP_TOLERANCE)
                return;
            int index = Children.IndexOf((UIElement)sender);
            if (index < 0)
                return;
            setSelectedIndex(index);
            EventHandler handler = ItemClicked;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// The scheme change can arrive on another thread; the items are recoloured on the UI
        /// thread.
        /// </summary>
        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors)
                return;
            if (InvokeRequired)
            {
                Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            fill();
        }

        #endregion
    }
}
