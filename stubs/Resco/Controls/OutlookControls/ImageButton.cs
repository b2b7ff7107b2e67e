// Stand-in for the Resco touch UI toolkit (Resco.Controls.OutlookControls), written from the
// product's calls: a button painting an image and a text with normal, focused, pressed and
// disabled looks, and a touch date picker.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Resco.Controls.OutlookControls
{
    /// <summary>Position of a text in its box (same values as ContentAlignment).</summary>
    public enum Alignment
    {
        TopLeft = (int)ContentAlignment.TopLeft,
        TopCenter = (int)ContentAlignment.TopCenter,
        TopRight = (int)ContentAlignment.TopRight,
        MiddleLeft = (int)ContentAlignment.MiddleLeft,
        MiddleCenter = (int)ContentAlignment.MiddleCenter,
        MiddleRight = (int)ContentAlignment.MiddleRight,
        BottomLeft = (int)ContentAlignment.BottomLeft,
        BottomCenter = (int)ContentAlignment.BottomCenter,
        BottomRight = (int)ContentAlignment.BottomRight
    }

    public enum LeftRightAligment
    {
        Center = 0
    }

    public enum DateTimePickerFormat
    {
        Date = 0
    }

    /// <summary>A button showing ImageDefault (ImagePressed while pressed, ImageDisabled when
    /// disabled) and its Text. The Click event is raised from OnMouseUp when the press ends over
    /// the button.</summary>
    public class ImageButton : Control, ISupportInitialize
    {
        /// <summary>Look of the button: Flat (background and border), DropDown (with an arrow),
        /// ImageOnly (the image alone).</summary>
        public enum ButtonType
        {
            Flat = 0,
            DropDown = 1,
            ImageOnly = 2
        }

        private bool pPressed;
        private Image pImageDefault, pImagePressed, pImageDisabled;

        public ImageButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // Click comes from OnMouseUp (see there), not from the framework's own click.
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            BackColor = SystemColors.Control;
            Size = new Size(80, 40);
        }

        public bool AutoTransparent { get; set; }
        public Color BorderColor { get; set; } = SystemColors.ControlDark;
        public int BorderCornerSize { get; set; }
        public RescoBorderStyle BorderStyle { get; set; } = RescoBorderStyle.Solid;
        public ButtonType ButtonStyle { get; set; }
        public Color DisabledForeColor { get; set; } = SystemColors.GrayText;
        public Color FocusedBackColor { get; set; } = Color.Empty;
        public Color FocusedBorderColor { get; set; } = Color.Empty;
        public Color PressedBackColor { get; set; } = SystemColors.Highlight;
        public Color PressedBorderColor { get; set; } = SystemColors.ControlDarkDark;
        public Color PressedForeColor { get; set; } = SystemColors.HighlightText;
        public Alignment TextAlignment { get; set; } = Alignment.MiddleCenter;
        /// <summary>Inset of the pressed look (negative values shrink it).</summary>
        public Size VistaButtonInflate { get; set; }

        public Image ImageDefault
        {
            get { return pImageDefault; }
            set { pImageDefault = value; Invalidate(); }
        }

        public Image ImagePressed
        {
            get { return pImagePressed; }
            set { pImagePressed = value; Invalidate(); }
        }

        public Image ImageDisabled
        {
            get { return pImageDisabled; }
            set { pImageDisabled = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && Enabled)
            {
                pPressed = true;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool click = pPressed && e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location);
            pPressed = false;
            Invalidate();
            base.OnMouseUp(e);
            // Raised here, past the virtual OnClick: a subclass may empty OnClick and still get
            // its actions through base.OnMouseUp.
            if (click && !IsDisposed)
                base.OnClick(EventArgs.Empty);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (pPressed && !Capture)
            {
                pPressed = false;
                Invalidate();
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // A press begun while enabled still ends in a click: a button may disable itself
            // while its click runs (the framework's AdvButton does so before the base handler).
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = ClientRectangle;
            bool pressed = pPressed && Enabled;
            bool focused = Focused && !pressed;
            if (pressed && !VistaButtonInflate.IsEmpty)
                r.Inflate(VistaButtonInflate);
            r.Width -= 1;
            r.Height -= 1;
            if (ButtonStyle != ButtonType.ImageOnly)
            {
                Color back = pressed ? PressedBackColor : focused && !FocusedBackColor.IsEmpty ? FocusedBackColor : BackColor;
                Color border = pressed ? PressedBorderColor : focused && !FocusedBorderColor.IsEmpty ? FocusedBorderColor : BorderColor;
                using (GraphicsPath path = Gfx.Rounded(r, BorderCornerSize))
                {
                    if (back.A > 0)
                    {
                        using (Brush b = new SolidBrush(back))
                            g.FillPath(b, path);
                    }
                    if (BorderStyle != RescoBorderStyle.None && border.A > 0)
                    {
                        using (Pen p = new Pen(border))
                            g.DrawPath(p, path);
                    }
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
            Rectangle inner = Rectangle.Inflate(r, -3, -3);
            if (ButtonStyle == ButtonType.DropDown)
            {
                int a = Math.Min(12, inner.Height / 2);
                int x = inner.Right - a, y = inner.Y + inner.Height / 2 - a / 4;
                using (Brush b = new SolidBrush(Enabled ? ForeColor : DisabledForeColor))
                    g.FillPolygon(b, new Point[] { new Point(x, y), new Point(x + a, y), new Point(x + a / 2, y + a / 2) });
                inner.Width -= a + 2;
            }
            Image image = !Enabled && pImageDisabled != null ? pImageDisabled : pressed && pImagePressed != null ? pImagePressed : pImageDefault;
            Rectangle imageBox = inner, textBox = inner;
            if (image != null && !string.IsNullOrEmpty(Text))
            {
                int th = Font.Height + 2;
                ContentAlignment ta = (ContentAlignment)TextAlignment;
                bool bottom = (ta & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0;
                bool top = (ta & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0;
                if (bottom)
                {
                    imageBox.Height -= th;
                    textBox = new Rectangle(inner.X, inner.Bottom - th, inner.Width, th);
                }
                else if (top)
                {
                    imageBox = new Rectangle(inner.X, inner.Y + th, inner.Width, inner.Height - th);
                    textBox = new Rectangle(inner.X, inner.Y, inner.Width, th);
                }
            }
            Gfx.Image(g, image, imageBox, AutoTransparent, !Enabled && pImageDisabled == null);
            Color fore = !Enabled ? DisabledForeColor : pressed ? PressedForeColor : ForeColor;
            using (StringFormat sf = Gfx.Format((ContentAlignment)TextAlignment))
                Gfx.Text(g, Text, Font, fore, textBox, sf);
            base.OnPaint(e);
        }
    }

    /// <summary>Shows a date; a click opens a calendar to choose another.</summary>
    public class TouchDateTimePicker : Control
    {
        private DateTime pValue = DateTime.Today;

        public TouchDateTimePicker()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
        }

        public Color ActualItemForeColor { get; set; } = SystemColors.HighlightText;
        public Color BackColorOfCalendar { get; set; } = SystemColors.Window;
        public System.Windows.Forms.BorderStyle BorderStyle { get; set; }
        public Color CalendarColorWindowFrame { get; set; } = SystemColors.WindowFrame;
        public Size DatePickerSize { get; set; }
        public Size TimePickerSize { get; set; }
        public Color DefaultTextColor { get; set; } = SystemColors.WindowText;
        public LeftRightAligment DropDownAlign { get; set; }
        public int DropDownButtonWidth { get; set; } = 30;
        public Color DropDownColor { get; set; } = SystemColors.ControlDark;
        public DateTimePickerFormat Format { get; set; }
        public Color InvertedTextColor { get; set; } = SystemColors.HighlightText;
        public bool ShowFocus { get; set; }
        public bool ShowNone { get; set; }

        public event EventHandler ValueChanged;

        public DateTime Value
        {
            get { return pValue; }
            set
            {
                if (pValue == value)
                    return;
                pValue = value;
                Invalidate();
                EventHandler handler = ValueChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (Form f = new Form())
            using (MonthCalendar calendar = new MonthCalendar())
            {
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ControlBox = false;
                calendar.MaxSelectionCount = 1;
                calendar.SetDate(pValue);
                calendar.Location = new Point(5, 5);
                calendar.BackColor = BackColorOfCalendar;
                calendar.DateSelected += (s, a) => f.DialogResult = DialogResult.OK;
                f.Controls.Add(calendar);
                Button cancel = new Button { Text = "X", DialogResult = DialogResult.Cancel };
                cancel.SetBounds(5, calendar.Bottom + 5, calendar.Width, 36);
                f.Controls.Add(cancel);
                f.ClientSize = new Size(calendar.Width + 10, cancel.Bottom + 5);
                if (f.ShowDialog(this) == DialogResult.OK)
                    Value = calendar.SelectionStart.Date + pValue.TimeOfDay;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            Rectangle button = new Rectangle(r.Right - DropDownButtonWidth, r.Y, DropDownButtonWidth, r.Height);
            Gfx.Fill(g, DropDownColor, button);
            int a = Math.Min(12, button.Width / 2);
            int x = button.X + (button.Width - a) / 2, y = button.Y + button.Height / 2 - a / 4;
            using (Brush b = new SolidBrush(InvertedTextColor))
                g.FillPolygon(b, new Point[] { new Point(x, y), new Point(x + a, y), new Point(x + a / 2, y + a / 2) });
            Rectangle text = new Rectangle(r.X + 4, r.Y, r.Width - DropDownButtonWidth - 8, r.Height);
            using (StringFormat sf = Gfx.Format(DropDownAlign == LeftRightAligment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft))
                Gfx.Text(g, pValue.ToString("d", CultureInfo.CurrentCulture), Font, ForeColor, text, sf);
            if (BorderStyle != System.Windows.Forms.BorderStyle.None)
                Gfx.Border(g, SystemColors.WindowFrame, r);
            base.OnPaint(e);
        }
    }
}
