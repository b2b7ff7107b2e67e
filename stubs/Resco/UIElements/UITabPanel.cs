// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Resco.UIElements
{
    /// <summary>A page of a UITabPanel; its ToolbarItem is the button that shows it.</summary>
    public class UITabPage : UIPanel
    {
        private readonly UIBarItem toolbarItem = new UIBarItem();

        public UIBarItem ToolbarItem
        {
            get { return toolbarItem; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                toolbarItem.Text = base.Text;
            }
        }
    }

    public class UITabPageCollection : Collection<UITabPage>
    {
        private readonly UITabPanel owner;

        internal UITabPageCollection(UITabPanel owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, UITabPage item)
        {
            base.InsertItem(index, item);
            owner.Toolbar.Items.Insert(index, item.ToolbarItem);
            item.SetParent(owner);
            owner.InvalidateLayout();
        }

        protected override void RemoveItem(int index)
        {
            UITabPage page = this[index];
            base.RemoveItem(index);
            owner.Toolbar.Items.Remove(page.ToolbarItem);
            page.SetParent(null);
            owner.InvalidateLayout();
        }
    }

    /// <summary>The button bar on top of a tab panel: a tap on an item shows its page.</summary>
    internal sealed class UITabPanelToolbar : UIBaseButtonBar
    {
        internal UITabPanel panel;

        internal override void ItemTapped(UIBarItem item)
        {
            if (panel != null)
                panel.SelectTab(Items.IndexOf(item));
        }

        internal override bool Exclusive
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Pages with a toolbar of buttons on top (TabPagesSize high); one page shows at a time.
    /// Changing the page calls OnSelectedIndexChanging (Cancel keeps the page) and raises
    /// SelectedIndexChanged.
    /// </summary>
    public class UITabPanel : UIControl
    {
        private readonly UITabPanelToolbar toolbar = new UITabPanelToolbar();
        private int selectedIndex = -1;
        private int tabPagesSize = 50;

        public UITabPanel()
        {
            toolbar.panel = this;
            toolbar.Layout = new ElementLayout(0);
            toolbar.SetParent(this);
            TabPages = new UITabPageCollection(this);
        }

        public event EventHandler SelectedIndexChanged;

        public UITabPageCollection TabPages { get; private set; }

        public UIBaseButtonBar Toolbar
        {
            get { return toolbar; }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { SelectTab(value); }
        }

        public int TabPagesSize
        {
            get { return tabPagesSize; }
            set { tabPagesSize = value; InvalidateLayout(); }
        }

        public UITabPanelMode TabPagesMode { get; set; }
        public int TabPagesAnimationDuration { get; set; }
        public bool TabPagesGesturesEnabled { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }

        internal override int ChildCount { get { return TabPages.Count + 1; } }
        internal override UIElement ChildAt(int index) { return index == 0 ? (UIElement)toolbar : TabPages[index - 1]; }

        protected virtual void OnSelectedIndexChanging(SelectedIndexChangingEventArgs e)
        {
        }

        internal void SelectTab(int index)
        {
            if (index < 0 || index >= TabPages.Count || index == selectedIndex)
                return;
            SelectedIndexChangingEventArgs changing = new SelectedIndexChangingEventArgs(selectedIndex, index);
            OnSelectedIndexChanging(changing);
            if (changing.Cancel)
            {
                if (selectedIndex >= 0)
                    TabPages[selectedIndex].ToolbarItem.Check = true;
                return;
            }
            selectedIndex = index;
            TabPages[index].ToolbarItem.Check = true;
            Controls.UIElementControl host = HostControl;
            if (host != null)
                for (int i = 0; i < TabPages.Count; i++)
                    if (i != index)
                        host.ElementHidden(TabPages[i]);
            InvalidateLayout();
            Invalidate();
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, EventArgs.Empty);
        }

        internal override void ArrangeContent()
        {
            Rectangle area = ContentRectangle;
            toolbar.Arrange(new Rectangle(area.X, area.Y, area.Width, Math.Min(tabPagesSize, area.Height)));
            Rectangle pages = new Rectangle(area.X, area.Y + tabPagesSize, area.Width, Math.Max(0, area.Height - tabPagesSize));
            foreach (UITabPage page in TabPages)
                page.Arrange(pages);
            if ((selectedIndex < 0 || !TabPages[selectedIndex].ToolbarItem.Visible) && TabPages.Count > 0)
            {
                for (int i = 0; i < TabPages.Count; i++)
                    if (TabPages[i].ToolbarItem.Visible)
                    {
                        SelectTab(i);
                        break;
                    }
            }
        }

        internal override void PaintChildren(Graphics g, Point origin)
        {
            toolbar.PaintTree(g, origin);
            if (selectedIndex >= 0 && selectedIndex < TabPages.Count)
                TabPages[selectedIndex].PaintTree(g, origin);
        }

        internal override UIElement HitTest(Point p)
        {
            if (!Visible || !bounds.Contains(p))
                return null;
            Point local = new Point(p.X - bounds.X, p.Y - bounds.Y);
            if (Enabled)
            {
                UIElement hit = toolbar.HitTest(local);
                if (hit != null)
                    return hit;
                if (selectedIndex >= 0 && selectedIndex < TabPages.Count)
                {
                    hit = TabPages[selectedIndex].HitTest(local);
                    if (hit != null)
                        return hit;
                }
            }
            return IsHitTestVisible ? this : null;
        }
    }
}
