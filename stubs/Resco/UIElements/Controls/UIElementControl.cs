// Stand-in for the Resco touch UI toolkit (Resco.UIElements.Controls), written from the product's calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;

namespace Resco.UIElements.Controls
{
    /// <summary>
    /// A Windows Forms control that shows a tree of UI elements: it lays them out in its client
    /// area, paints them, and routes the mouse to the element under the pointer and the keys to
    /// the focused element.
    /// </summary>
    public class UIElementControl : Control
    {
        internal readonly HostPanel root;
        private bool layoutDirty = true;
        private int elementLayoutSuspended;
        private UIElement focused;
        private UIElement captured;
        private Point downPoint, lastPoint;
        private bool dragging;
        private UIElement popup;
        private Rectangle popupBounds;
        private GradientColor backgroundGradient;
        private ImageLayout backgroundImageLayout = ImageLayout.Stretch;

        /// <summary>While above zero (laying out, painting, list rows being drawn), elements that
        /// change do not ask for a new layout or repaint.</summary>
        internal int quiet;
        private bool painting;

        public UIElementControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            root = new HostPanel(this);
        }

        /// <summary>Top panel holding the elements; it fills the client area.</summary>
        internal sealed class HostPanel : UIScrollView
        {
            internal HostPanel(UIElementControl owner)
            {
                host = owner;
                Layout = new ElementLayout(0);
                AllowedScrollDirection = ScrollDirection.None;
                ScrollBarsVisibility = ScrollBars.None;
            }

            internal override bool HandlesMouse
            {
                get { return false; }
            }
        }

        public GradientColor BackgroundGradient
        {
            get
            {
                if (backgroundGradient == null)
                    backgroundGradient = new GradientColor();
                return backgroundGradient;
            }
            set { backgroundGradient = value; Invalidate(); }
        }

        public new ImageLayout BackgroundImageLayout
        {
            get { return backgroundImageLayout; }
            set { backgroundImageLayout = value; Invalidate(); }
        }

        public void SuspendElementLayout()
        {
            elementLayoutSuspended++;
        }

        public void ResumeElementLayout(bool performLayout)
        {
            if (elementLayoutSuspended > 0)
                elementLayoutSuspended--;
            if (elementLayoutSuspended == 0)
                RequestLayout();
        }

        #region Layout

        internal void RequestLayout()
        {
            if (quiet > 0)
                return;
            layoutDirty = true;
            if (elementLayoutSuspended == 0 && IsHandleCreated)
                Invalidate();
        }

        /// <summary>Lays the elements out if something changed. Changes made while laying out or
        /// painting (a tab panel picking its page...) belong to that pass and ask for no new one.</summary>
        internal void EnsureLayout()
        {
            if (!layoutDirty || elementLayoutSuspended > 0)
                return;
            layoutDirty = false;
            quiet++;
            try
            {
                root.Arrange(ClientRectangle);
                if (popup != null)
                    popup.Arrange(popupBounds);
            }
            finally
            {
                quiet--;
            }
            if (!painting && IsHandleCreated)
                Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RequestLayout();
        }

        #endregion

        #region Painting

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle r = ClientRectangle;
            if (backgroundGradient != null && backgroundGradient.IsVisible)
                Painter.FillBox(e.Graphics, r, Color.Transparent, backgroundGradient, 0, RoundedCornerStyles.None);
            if (BackgroundImage != null)
                DrawImage(e.Graphics, BackgroundImage, r, backgroundImageLayout, Color.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            quiet++;
            try
            {
                EnsureLayout();
                root.PaintTree(e.Graphics, Point.Empty);
                if (popup != null)
                    popup.PaintTree(e.Graphics, Point.Empty);
            }
            finally
            {
                quiet--;
                painting = false;
            }
            base.OnPaint(e);
        }

        /// <summary>Draws an image in the box as the layout says.</summary>
        internal static void DrawImage(Graphics g, Image image, Rectangle box, ImageLayout layout, Color transparent)
        {
            if (image == null || box.Width <= 0 || box.Height <= 0)
                return;
            Size s = image.Size;
            switch (layout)
            {
                case ImageLayout.Stretch:
                    Painter.DrawImage(g, image, box, transparent);
                    break;
                case ImageLayout.Center:
                    Painter.DrawImage(g, image, new Rectangle(box.X + (box.Width - s.Width) / 2, box.Y + (box.Height - s.Height) / 2, s.Width, s.Height), transparent);
                    break;
                case ImageLayout.Tile:
                    for (int y = box.Y; y < box.Bottom; y += Math.Max(1, s.Height))
                        for (int x = box.X; x < box.Right; x += Math.Max(1, s.Width))
                            Painter.DrawImage(g, image, new Rectangle(x, y, s.Width, s.Height), transparent);
                    break;
                case ImageLayout.Zoom:
                case ImageLayout.ZoomBiggerSide:
                    {
                        float fx = (float)box.Width / Math.Max(1, s.Width), fy = (float)box.Height / Math.Max(1, s.Height);
                        float f = layout == ImageLayout.Zoom ? Math.Min(fx, fy) : Math.Max(fx, fy);
                        int w = (int)(s.Width * f), h = (int)(s.Height * f);
                        Painter.DrawImage(g, image, new Rectangle(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h), transparent);
                        break;
                    }
                default:
                    Painter.DrawImage(g, image, new Rectangle(box.Location, s), transparent);
                    break;
            }
        }

        #endregion

        #region Popup

        /// <summary>Shows an element (a drop-down list) above all others until a tap outside it.</summary>
        internal void ShowPopup(UIElement element, Rectangle bounds)
        {
            ClosePopup();
            popup = element;
            popupBounds = Rectangle.Intersect(bounds, ClientRectangle);
            popup.host = this;
            popup.Arrange(popupBounds);
            Invalidate();
        }

        internal void ClosePopup()
        {
            if (popup == null)
                return;
            popup.host = null;
            popup = null;
            Invalidate();
        }

        internal UIElement Popup
        {
            get { return popup; }
        }

        #endregion

        #region Focus

        internal UIElement FocusedElement
        {
            get { return focused; }
        }

        internal void SetFocusedElement(UIElement element)
        {
            if (element != null && CanFocus && !Focused)
                Focus();
            if (focused == element)
                return;
            UIElement old = focused;
            focused = element;
            if (old != null)
                old.RaiseLostFocus();
            if (element != null && focused == element)
                element.RaiseGotFocus();
        }

        /// <summary>Called when an element is hidden or taken out: it loses the focus and the pointer.</summary>
        internal void ElementHidden(UIElement element)
        {
            if (focused != null && IsInside(focused, element))
                SetFocusedElement(null);
            if (captured != null && IsInside(captured, element))
                captured = null;
            RequestLayout();
        }

        private static bool IsInside(UIElement e, UIElement ancestor)
        {
            for (; e != null; e = e.parent)
                if (e == ancestor)
                    return true;
            return false;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        #endregion

        #region Mouse

        private UIElement HitTest(Point p)
        {
            EnsureLayout();
            if (popup != null)
            {
                UIElement inPopup = popup.HitTest(p);
                if (inPopup != null)
                    return inPopup;
                ClosePopup();
                return null;
            }
            return root.HitTest(p);
        }

        private static UIMouseEventArgs Args(UIElement e, MouseButtons button, Point hostPoint, Point hostDown)
        {
            Point o = e.OriginInHost();
            return new UIMouseEventArgs(button, hostPoint.X - o.X, hostPoint.Y - o.Y, new Point(hostDown.X - o.X, hostDown.Y - o.Y));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            bool hadPopup = popup != null;
            UIElement target = HitTest(e.Location);
            if (hadPopup && popup == null)
                return;
            while (target != null && !target.HandlesMouse)
                target = target.parent;
            downPoint = lastPoint = e.Location;
            dragging = false;
            if (target == null || !target.EnabledInTree)
            {
                captured = null;
                return;
            }
            captured = target;
            Capture = true;
            if (target.IsFocusable)
                target.Focus();
            else if (CanFocus && !Focused)
                Focus();
            if (captured != null)
                captured.RaiseMouseDown(Args(captured, e.Button, e.Location, downPoint));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (captured == null)
                return;
            if (!dragging && Math.Abs(e.Y - downPoint.Y) > 12)
                dragging = ScrollTarget(captured) != null;
            if (dragging)
            {
                UIScrollView view = ScrollTarget(captured);
                if (view != null)
                    view.ScrollBy(lastPoint.Y - e.Y);
            }
            else
                captured.RaiseMouseMove(Args(captured, e.Button, e.Location, downPoint));
            lastPoint = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            UIElement target = captured;
            captured = null;
            Capture = false;
            if (target == null)
                return;
            UIMouseEventArgs args = Args(target, e.Button, e.Location, downPoint);
            target.RaiseMouseUp(args);
            if (!dragging && !target.IsDisposedElement && target.VisibleInTree && target.EnabledInTree
                && new Rectangle(Point.Empty, target.bounds.Size).Contains(args.X, args.Y))
                target.RaiseClick(args);
            dragging = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            UIElement target = HitTest(e.Location);
            UIScrollView view = ScrollTarget(target);
            if (view != null)
                view.ScrollBy(-e.Delta / 2);
        }

        private static UIScrollView ScrollTarget(UIElement e)
        {
            for (; e != null; e = e.parent)
            {
                UIScrollView v = e as UIScrollView;
                if (v != null && v.CanScroll && v.MaxScroll > 0)
                    return v;
            }
            return null;
        }

        #endregion

        #region Keys

        protected override bool IsInputKey(Keys keyData)
        {
            return focused != null || base.IsInputKey(keyData);
        }

        protected override bool IsInputChar(char charCode)
        {
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (focused != null && !e.Handled)
                focused.RaiseKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (focused != null && !e.Handled)
                focused.RaiseKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (focused != null && !e.Handled)
                focused.RaiseKeyUp(e);
        }

        #endregion
    }

    /// <summary>The control a form puts its elements in: its Children fill the client area.</summary>
    public class UIElementPanelControl : UIElementControl
    {
        public UIElementCollection Children
        {
            get { return root.Children; }
        }

        public ScrollDirection AllowedScrollDirection
        {
            get { return root.AllowedScrollDirection; }
            set { root.AllowedScrollDirection = value; }
        }

        public Alignment TextAlignment { get; set; }
    }
}
