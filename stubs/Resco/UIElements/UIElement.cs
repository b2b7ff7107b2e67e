// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using Resco.Drawing;
using Resco.UIElements.Controls;

namespace Resco.UIElements
{
    /// <summary>Look of an element in one state (pressed, disabled, focused); unset parts keep the normal look.</summary>
    public class ElementBackground
    {
        private readonly UIElement owner;
        private Color backColor = Color.Empty;
        private Color borderColor = Color.Empty;
        private int borderThickness = -1;
        private GradientColor gradient;
        private Image image;

        internal ElementBackground(UIElement owner)
        {
            this.owner = owner;
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; owner.Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; owner.Invalidate(); }
        }

        public int BorderThickness
        {
            get { return borderThickness < 0 ? owner.BorderThickness : borderThickness; }
            set { borderThickness = value; owner.Invalidate(); }
        }

        public GradientColor Gradient
        {
            get
            {
                if (gradient == null)
                    gradient = new GradientColor();
                return gradient;
            }
            set { gradient = value; owner.Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; owner.Invalidate(); }
        }

        internal bool HasBorderThickness { get { return borderThickness >= 0; } }
        internal GradientColor GradientIfSet { get { return gradient; } }
    }

    /// <summary>Text look of an element in one state; unset parts keep the normal look.</summary>
    public class ElementText
    {
        private readonly UIElement owner;
        private Color foreColor = Color.Empty;
        private Font font;

        internal ElementText(UIElement owner)
        {
            this.owner = owner;
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; owner.Invalidate(); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; owner.Invalidate(); }
        }
    }

    /// <summary>Image an element shows in one state.</summary>
    public class ElementImage
    {
        private readonly UIElement owner;
        private Image image;

        internal ElementImage(UIElement owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; owner.Invalidate(); }
        }
    }

    /// <summary>
    /// Base of every UI element: a light-weight visual (not a window) that lives in the Children of
    /// a panel or of a UIElementPanelControl. It is placed by its Layout, paints its background
    /// and border, takes mouse and key input routed by the hosting control, and carries a
    /// DataContext (inherited from its parent unless set) to which its DataBindings bind.
    /// </summary>
    [ToolboxItem(false)]
    public class UIElement : Component
    {
        internal UIElement parent;
        internal UIElementControl host;
        internal Rectangle bounds;
        internal int gridColumn, gridRow, gridColumnSpan = 1, gridRowSpan = 1;
        internal bool pressed;

        private ElementLayout layout = new ElementLayout();
        private string name = string.Empty;
        private string text = string.Empty;
        private bool visible = true, enabled = true, autoSize, isFocusable, isHitTestVisible = true, tabStop = true;
        private int tabIndex, borderThickness, roundedCornerRadius;
        private Color backColor = Color.Transparent, borderColor = Color.Gray;
        private RoundedCornerStyles roundedCornerStyles = Painter.AllCorners;
        private Thickness padding;
        private GradientColor backgroundGradient;
        private ElementBackground disabledBackground, focusedBackground;
        private ElementBindingCollection dataBindings;
        private object dataContext;
        private bool hasDataContext;
        private int layoutSuspended;
        private readonly int creatorThread;
        private readonly SynchronizationContext creatorContext;

        public UIElement()
        {
            creatorThread = Thread.CurrentThread.ManagedThreadId;
            creatorContext = SynchronizationContext.Current;
            bounds = new Rectangle(0, 0, layout.Width, layout.Height);
        }

        #region Events

        public event UIMouseEventHandler Click;
        public event UIMouseEventHandler MouseDown;
        public event UIMouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler TextChanged;
        public event EventHandler ParentChanged;

        #endregion

        #region Tree

        /// <summary>The element this one is a child of (null for the top elements of a control).</summary>
        public UIElement Parent
        {
            get { return parent; }
        }

        internal void SetParent(UIElement value)
        {
            if (parent == value)
                return;
            parent = value;
            OnParentChanged(EventArgs.Empty);
            if (!hasDataContext)
                InheritedContextChanged();
            InvalidateLayout();
        }

        internal virtual void OnParentChanged(EventArgs e)
        {
            if (ParentChanged != null)
                ParentChanged(this, e);
        }

        /// <summary>The Windows Forms control that shows this element, if any.</summary>
        internal UIElementControl HostControl
        {
            get
            {
                UIElement e = this;
                while (e.parent != null)
                    e = e.parent;
                return e.host;
            }
        }

        internal virtual int ChildCount { get { return 0; } }
        internal virtual UIElement ChildAt(int index) { return null; }

        /// <summary>Offset of the children drawn inside this element (scrolling).</summary>
        internal virtual Point ScrollOffset { get { return Point.Empty; } }

        #endregion

        #region Layout

        public ElementLayout Layout
        {
            get { return layout; }
            set
            {
                layout = value ?? new ElementLayout();
                if (bounds.Width == 0 && bounds.Height == 0)
                    bounds.Size = new Size(layout.Width, layout.Height);
                InvalidateLayout();
            }
        }

        public HAlignment HorizontalAlignment
        {
            get { return layout.Horizontal; }
            set
            {
                ElementLayout l = layout.Copy();
                l.Horizontal = value;
                Layout = l;
            }
        }

        /// <summary>Place of the element within its parent, as last laid out.</summary>
        public Rectangle Bounds
        {
            get { return bounds; }
        }

        public Point Location
        {
            get { return bounds.Location; }
            set
            {
                ElementLayout l = layout.Copy();
                l.LeftWeight = value.X;
                l.TopWeight = value.Y;
                bounds.Location = value;
                Layout = l;
            }
        }

        public Size Size
        {
            get { return bounds.Size; }
            set
            {
                ElementLayout l = layout.Copy();
                l.Width = value.Width;
                l.Height = value.Height;
                bounds.Size = value;
                Layout = l;
            }
        }

        public virtual int Width
        {
            get { return bounds.Width; }
            set { Size = new Size(value, bounds.Height); }
        }

        public virtual int Height
        {
            get { return bounds.Height; }
            set { Size = new Size(bounds.Width, value); }
        }

        public Thickness Padding
        {
            get { return padding; }
            set { padding = value; InvalidateLayout(); }
        }

        public bool AutoSize
        {
            get { return autoSize; }
            set { autoSize = value; InvalidateLayout(); }
        }

        public void SuspendLayout()
        {
            layoutSuspended++;
        }

        public void ResumeLayout()
        {
            ResumeLayout(true);
        }

        public void ResumeLayout(bool performLayout)
        {
            if (layoutSuspended > 0)
                layoutSuspended--;
            if (performLayout && layoutSuspended == 0)
                InvalidateLayout();
        }

        /// <summary>Lays the element out again at once.</summary>
        public void UpdateLayout()
        {
            InvalidateLayout();
            UIElementControl c = HostControl;
            if (c != null)
                c.EnsureLayout();
        }

        internal void InvalidateLayout()
        {
            UIElementControl c = HostControl;
            if (c != null)
                c.RequestLayout();
        }

        /// <summary>Size the element asks for (without margins).</summary>
        internal virtual Size PreferredSize()
        {
            if (autoSize)
            {
                Size content = MeasureContent();
                if (!content.IsEmpty)
                {
                    int extra = 2 * BorderThickness;
                    return new Size(content.Width + padding.Left + padding.Right + extra, content.Height + padding.Top + padding.Bottom + extra);
                }
            }
            return new Size(layout.Width, layout.Height);
        }

        /// <summary>Size of the content (text, image) for AutoSize; empty when it has none.</summary>
        internal virtual Size MeasureContent()
        {
            return Size.Empty;
        }

        /// <summary>Places the element in the slot (in its parent's coordinates) and lays out what it holds.</summary>
        internal void Arrange(Rectangle slot)
        {
            bounds = layout.Place(slot, PreferredSize());
            ArrangeContent();
        }

        internal virtual void ArrangeContent()
        {
        }

        /// <summary>Inner area (inside border and padding) in the element's own coordinates.</summary>
        internal Rectangle ContentRectangle
        {
            get
            {
                int b = BorderThickness;
                Rectangle r = new Rectangle(b, b, Math.Max(0, bounds.Width - 2 * b), Math.Max(0, bounds.Height - 2 * b));
                return padding.Deflate(r);
            }
        }

        /// <summary>Top-left corner of the element in the coordinates of the hosting control.</summary>
        internal Point OriginInHost()
        {
            Point p = bounds.Location;
            for (UIElement e = parent; e != null; e = e.parent)
            {
                Point s = e.ScrollOffset;
                p.Offset(e.bounds.X - s.X, e.bounds.Y - s.Y);
            }
            return p;
        }

        /// <summary>Position of the element's top-left corner in its container, the hosting control.</summary>
        public Point ContentToContainer()
        {
            return OriginInHost();
        }

        #endregion

        #region Look

        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; }
        }

        public object Tag { get; set; }

        public virtual string Text
        {
            get { return text; }
            set
            {
                string v = value ?? string.Empty;
                if (text == v)
                    return;
                text = v;
                OnTextChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        internal virtual void OnTextChanged(EventArgs e)
        {
            if (TextChanged != null)
                TextChanged(this, e);
            NotifyPropertyChanged("Text");
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (!value)
                {
                    UIElementControl c = HostControl;
                    if (c != null)
                        c.ElementHidden(this);
                }
                InvalidateLayout();
            }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                    return;
                enabled = value;
                OnEnabledChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        internal virtual void OnEnabledChanged(EventArgs e)
        {
        }

        /// <summary>True when this element and all its parents are enabled.</summary>
        internal bool EnabledInTree
        {
            get
            {
                for (UIElement e = this; e != null; e = e.parent)
                    if (!e.enabled)
                        return false;
                return true;
            }
        }

        internal bool VisibleInTree
        {
            get
            {
                for (UIElement e = this; e != null; e = e.parent)
                    if (!e.visible)
                        return false;
                return true;
            }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Invalidate(); }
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

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int BorderThickness
        {
            get { return borderThickness; }
            set { borderThickness = Math.Max(0, value); InvalidateLayout(); }
        }

        public int RoundedCornerRadius
        {
            get { return roundedCornerRadius; }
            set
            {
                if (roundedCornerRadius == value)
                    return;
                roundedCornerRadius = value;
                Thickness p = padding;
                OnRoundedCornerRadiusChanged(ref p);
                Padding = p;
                Invalidate();
            }
        }

        /// <summary>Called when the corner radius changed; the padding given may be widened to keep content off the corners.</summary>
        protected virtual void OnRoundedCornerRadiusChanged(ref Thickness padding)
        {
        }

        public RoundedCornerStyles RoundedCornerStyles
        {
            get { return roundedCornerStyles; }
            set { roundedCornerStyles = value; Invalidate(); }
        }

        public ElementBackground DisabledBackground
        {
            get
            {
                if (disabledBackground == null)
                    disabledBackground = new ElementBackground(this);
                return disabledBackground;
            }
        }

        public ElementBackground FocusedBackground
        {
            get
            {
                if (focusedBackground == null)
                    focusedBackground = new ElementBackground(this);
                return focusedBackground;
            }
        }

        #endregion

        #region Focus and input state

        public bool IsFocusable
        {
            get { return isFocusable; }
            set { isFocusable = value; }
        }

        public bool IsHitTestVisible
        {
            get { return isHitTestVisible; }
            set { isHitTestVisible = value; }
        }

        public int TabIndex
        {
            get { return tabIndex; }
            set { tabIndex = value; }
        }

        public bool TabStop
        {
            get { return tabStop; }
            set { tabStop = value; }
        }

        internal bool Focused
        {
            get
            {
                UIElementControl c = HostControl;
                return c != null && c.FocusedElement == this;
            }
        }

        /// <summary>Gives the keyboard focus to this element (it must be focusable, visible and enabled).</summary>
        public bool Focus()
        {
            UIElementControl c = HostControl;
            if (c == null || !EnabledInTree || !VisibleInTree)
                return false;
            if (!isFocusable)
            {
                c.SetFocusedElement(null);
                return false;
            }
            c.SetFocusedElement(this);
            return true;
        }

        /// <summary>Whether a tap on this element is handled by it rather than by the element under it.</summary>
        internal virtual bool HandlesMouse
        {
            get { return Click != null || MouseDown != null || MouseUp != null || isFocusable; }
        }

        #endregion

        #region Input (called by the hosting control)

        internal void RaiseMouseDown(UIMouseEventArgs e) { OnMouseDown(e); }
        internal void RaiseMouseUp(UIMouseEventArgs e) { OnMouseUp(e); }
        internal void RaiseMouseMove(UIMouseEventArgs e) { OnMouseMove(e); }
        internal void RaiseClick(UIMouseEventArgs e) { OnClick(e); }
        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
        internal void RaiseKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void RaiseGotFocus() { OnGotFocus(); }
        internal void RaiseLostFocus() { OnLostFocus(); }

        protected virtual void OnMouseDown(UIMouseEventArgs e)
        {
            pressed = true;
            if (MouseDown != null)
                MouseDown(this, e);
            Invalidate();
        }

        protected virtual void OnMouseUp(UIMouseEventArgs e)
        {
            pressed = false;
            if (MouseUp != null)
                MouseUp(this, e);
            Invalidate();
        }

        internal virtual void OnMouseMove(UIMouseEventArgs e)
        {
        }

        protected virtual void OnClick(UIMouseEventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        protected virtual void OnKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown(this, e);
        }

        internal virtual void OnKeyPress(KeyPressEventArgs e)
        {
            if (KeyPress != null)
                KeyPress(this, e);
        }

        protected virtual void OnKeyUp(KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp(this, e);
        }

        protected virtual void OnGotFocus()
        {
            if (GotFocus != null)
                GotFocus(this, EventArgs.Empty);
            Invalidate();
        }

        protected virtual void OnLostFocus()
        {
            if (dataBindings != null)
                foreach (ElementBinding b in dataBindings)
                    if (b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
                        b.WriteValue();
            if (LostFocus != null)
                LostFocus(this, EventArgs.Empty);
            Invalidate();
        }

        /// <summary>The deepest visible element at the point (given in the parent's coordinates).</summary>
        internal virtual UIElement HitTest(Point p)
        {
            if (!visible || !bounds.Contains(p))
                return null;
            if (enabled)
            {
                Point s = ScrollOffset;
                Point local = new Point(p.X - bounds.X + s.X, p.Y - bounds.Y + s.Y);
                if (ContentRectangleForHit.Contains(new Point(p.X - bounds.X, p.Y - bounds.Y)))
                {
                    for (int i = ChildCount - 1; i >= 0; i--)
                    {
                        UIElement hit = ChildAt(i).HitTest(local);
                        if (hit != null)
                            return hit;
                    }
                }
            }
            return isHitTestVisible ? this : null;
        }

        internal virtual Rectangle ContentRectangleForHit
        {
            get { return new Rectangle(Point.Empty, bounds.Size); }
        }

        #endregion

        #region Painting

        /// <summary>Redraws the element on its hosting control.</summary>
        internal void Invalidate()
        {
            UIElementControl c = HostControl;
            if (c == null || !c.IsHandleCreated || c.quiet > 0)
                return;
            Point o = OriginInHost();
            c.Invalidate(new Rectangle(o.X - 1, o.Y - 1, bounds.Width + 2, bounds.Height + 2));
        }

        public void Update()
        {
            UIElementControl c = HostControl;
            if (c != null && c.IsHandleCreated && !c.InvokeRequired)
                c.Update();
        }

        public void Refresh()
        {
            Invalidate();
            Update();
        }

        /// <summary>Paints the element and its children; origin is the top-left of the parent's content in host coordinates.</summary>
        internal void PaintTree(Graphics g, Point origin)
        {
            if (!visible || bounds.Width <= 0 || bounds.Height <= 0)
                return;
            Rectangle r = new Rectangle(origin.X + bounds.X, origin.Y + bounds.Y, bounds.Width, bounds.Height);
            RectangleF clip = g.ClipBounds;
            if (!clip.IntersectsWith(r))
                return;
            GraphicsState state = g.Save();
            try
            {
                g.SetClip(r, CombineMode.Intersect);
                PaintBackground(g, r);
                PaintContent(g, r);
                Point s = ScrollOffset;
                Rectangle content = ContentRectangle;
                GraphicsState inner = g.Save();
                g.SetClip(new Rectangle(r.X + content.X - padding.Left, r.Y + content.Y - padding.Top, content.Width + padding.Left + padding.Right, content.Height + padding.Top + padding.Bottom), CombineMode.Intersect);
                PaintChildren(g, new Point(r.X - s.X, r.Y - s.Y));
                g.Restore(inner);
                PaintOverlay(g, r);
                PaintBorder(g, r);
            }
            finally
            {
                g.Restore(state);
            }
        }

        internal virtual void PaintChildren(Graphics g, Point origin)
        {
            for (int i = 0; i < ChildCount; i++)
                ChildAt(i).PaintTree(g, origin);
        }

        /// <summary>The look to use now: pressed, disabled or focused, or null for the normal one.</summary>
        internal virtual ElementBackground StateBackground
        {
            get
            {
                if (!EnabledInTree)
                    return disabledBackground;
                if (Focused)
                    return focusedBackground;
                return null;
            }
        }

        internal int CurrentBorderThickness
        {
            get
            {
                ElementBackground s = StateBackground;
                return s != null && s.HasBorderThickness ? s.BorderThickness : borderThickness;
            }
        }

        internal virtual void PaintBackground(Graphics g, Rectangle r)
        {
            Color back = backColor;
            GradientColor gradient = backgroundGradient;
            ElementBackground s = StateBackground;
            if (s != null)
            {
                if (!s.BackColor.IsEmpty)
                {
                    back = s.BackColor;
                    gradient = null;
                }
                if (s.GradientIfSet != null && s.GradientIfSet.IsVisible)
                    gradient = s.GradientIfSet;
            }
            Painter.FillBox(g, r, back, gradient, roundedCornerRadius, roundedCornerStyles);
            if (s != null && s.Image != null)
                Painter.DrawImage(g, s.Image, r, Color.Empty);
        }

        internal virtual void PaintContent(Graphics g, Rectangle r)
        {
        }

        internal virtual void PaintOverlay(Graphics g, Rectangle r)
        {
        }

        internal virtual void PaintBorder(Graphics g, Rectangle r)
        {
            Color color = borderColor;
            int thickness = borderThickness;
            ElementBackground s = StateBackground;
            if (s != null)
            {
                if (!s.BorderColor.IsEmpty)
                    color = s.BorderColor;
                if (s.HasBorderThickness)
                    thickness = s.BorderThickness;
            }
            Painter.DrawBorder(g, r, color, thickness, roundedCornerRadius, roundedCornerStyles);
        }

        #endregion

        #region Threads

        public bool InvokeRequired
        {
            get
            {
                UIElementControl c = HostControl;
                if (c != null && c.IsHandleCreated)
                    return c.InvokeRequired;
                return Thread.CurrentThread.ManagedThreadId != creatorThread && creatorContext != null;
            }
        }

        /// <summary>Runs the delegate on the thread that owns the element's control and returns its result.</summary>
        public object Invoke(Delegate method, params object[] args)
        {
            UIElementControl c = HostControl;
            if (c != null && c.IsHandleCreated && c.InvokeRequired)
                return c.Invoke(method, args);
            if (c == null && creatorContext != null && Thread.CurrentThread.ManagedThreadId != creatorThread)
            {
                object result = null;
                creatorContext.Send(delegate { result = method.DynamicInvoke(args); }, null);
                return result;
            }
            return method.DynamicInvoke(args);
        }

        #endregion

        #region Data

        /// <summary>Data object the bindings of this element and its children read; inherited from the parent unless set.</summary>
        public virtual object DataContext
        {
            get
            {
                if (hasDataContext)
                    return dataContext;
                return parent == null ? null : parent.DataContext;
            }
            set
            {
                if (hasDataContext && ReferenceEquals(dataContext, value))
                    return;
                dataContext = value;
                hasDataContext = true;
                InheritedContextChanged();
            }
        }

        /// <summary>Drops the DataContext set on this element, so it takes its parent's again.</summary>
        public void ResetDataContext()
        {
            hasDataContext = false;
            dataContext = null;
            InheritedContextChanged();
        }

        internal bool HasOwnDataContext
        {
            get { return hasDataContext; }
        }

        internal void InheritedContextChanged()
        {
            if (dataBindings != null)
                dataBindings.RefreshAll();
            OnBindingContextChanged(EventArgs.Empty);
            for (int i = 0; i < ChildCount; i++)
            {
                UIElement child = ChildAt(i);
                if (!child.hasDataContext)
                    child.InheritedContextChanged();
            }
        }

        protected virtual void OnBindingContextChanged(EventArgs e)
        {
        }

        public ElementBindingCollection DataBindings
        {
            get
            {
                if (dataBindings == null)
                    dataBindings = new ElementBindingCollection(this);
                return dataBindings;
            }
        }

        /// <summary>Tells the bindings that a bindable property of the element changed.</summary>
        internal void NotifyPropertyChanged(string propertyName)
        {
            if (dataBindings != null && bindingWritesSuspended == 0)
                dataBindings.ElementChanged(propertyName, false);
        }

        /// <summary>While above zero, changes of the element are not written to the data (the element is being refilled).</summary>
        internal int bindingWritesSuspended;

        /// <summary>Shows the bound data values again (after the element's items changed).</summary>
        internal void RefreshBindings()
        {
            if (dataBindings != null)
                dataBindings.RefreshAll();
        }

        #endregion

        internal bool IsDisposedElement { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IsDisposedElement = true;
                if (dataBindings != null)
                    foreach (ElementBinding b in dataBindings)
                        b.Detach();
                UIElementControl c = HostControl;
                if (c != null)
                    c.ElementHidden(this);
            }
            base.Dispose(disposing);
        }
    }
}
