// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;

namespace Resco.UIElements
{
    /// <summary>A button inside a text box (clear, drop-down...): shown as VisibleMode says, it does its Action and raises the box's ButtonClick.</summary>
    public class UITextBoxButton : UIButton
    {
        public UITextBoxButton()
        {
            IsFocusable = false;
            BorderThickness = 0;
            BackColor = Color.Transparent;
            Size = new Size(24, 24);
            HorizontalAlignment = HAlignment.Right;
        }

        public TextBoxAction Action { get; set; }

        public UITextBoxButtonVisibleMode VisibleMode { get; set; }

        /// <summary>Whether the button shows now, from VisibleMode and the box's state.</summary>
        internal bool Shown
        {
            get
            {
                if (!Visible)
                    return false;
                UITextBox box = Parent as UITextBox;
                if (box == null)
                    return true;
                bool focused = box.Focused, text = box.Text.Length > 0;
                switch (VisibleMode)
                {
                    case UITextBoxButtonVisibleMode.WhenFocused: return focused;
                    case UITextBoxButtonVisibleMode.WhenNotEmpty: return text;
                    case UITextBoxButtonVisibleMode.HasFocusAndText: return focused && text;
                    case UITextBoxButtonVisibleMode.WhenEmpty: return !text;
                    case UITextBoxButtonVisibleMode.None: return false;
                    default: return true;
                }
            }
        }

        protected override void OnClick(UIMouseEventArgs e)
        {
            base.OnClick(e);
            UITextBox box = Parent as UITextBox;
            if (box != null)
                box.ButtonClicked(this);
        }
    }

    /// <summary>The buttons of a text box.</summary>
    public class UITextBoxButtonCollection : Collection<UITextBoxButton>
    {
        private readonly UITextBox owner;

        internal UITextBoxButtonCollection(UITextBox owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, UITextBoxButton item)
        {
            base.InsertItem(index, item);
            item.SetParent(owner);
            owner.InvalidateLayout();
        }

        protected override void SetItem(int index, UITextBoxButton item)
        {
            this[index].SetParent(null);
            base.SetItem(index, item);
            item.SetParent(owner);
            owner.InvalidateLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].SetParent(null);
            base.RemoveItem(index);
            owner.InvalidateLayout();
        }

        protected override void ClearItems()
        {
            foreach (UITextBoxButton b in this)
                b.SetParent(null);
            base.ClearItems();
            owner.InvalidateLayout();
        }
    }

    /// <summary>
    /// An editable text field: when focused it takes typed characters (KeyPress), Backspace,
    /// Delete and the arrow keys; ReadOnly, MaxLength, PasswordChar and Multiline act as their
    /// names say. Empty, it shows DefaultText in DefaultTextColor.
    /// </summary>
    public class UITextBox : UIControl
    {
        private readonly UITextBoxButtonCollection buttons;
        private int selectionStart, selectionLength;
        private bool readOnly, multiline;
        private int maxLength;
        private char passwordChar;
        private string defaultText = string.Empty;
        private Color defaultTextColor = Color.Gray;
        private Font defaultTextFont;
        private Rectangle textArea;

        public UITextBox()
        {
            buttons = new UITextBoxButtonCollection(this);
            IsFocusable = true;
            BorderThickness = 1;
            BackColor = Color.White;
            CaretColor = Color.Black;
            SelectedBackColor = SystemColors.Highlight;
            SelectedForeColor = SystemColors.HighlightText;
        }

        public event UITextBoxButtonEventHandler ButtonClick;

        public UITextBoxButtonCollection Buttons
        {
            get { return buttons; }
        }

        internal override int ChildCount { get { return buttons.Count; } }
        internal override UIElement ChildAt(int index) { return buttons[index]; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; Invalidate(); }
        }

        public bool Multiline
        {
            get { return multiline; }
            set { multiline = value; Invalidate(); }
        }

        /// <summary>Longest text that can be typed; 0 means no limit.</summary>
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = Math.Max(0, value); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; Invalidate(); }
        }

        public string DefaultText
        {
            get { return defaultText; }
            set { defaultText = value ?? string.Empty; Invalidate(); }
        }

        public Color DefaultTextColor
        {
            get { return defaultTextColor; }
            set { defaultTextColor = value; Invalidate(); }
        }

        public Font DefaultTextFont
        {
            get { return defaultTextFont; }
            set { defaultTextFont = value; Invalidate(); }
        }

        public Color CaretColor { get; set; }
        public Color SelectedBackColor { get; set; }
        public Color SelectedForeColor { get; set; }
        public UITextBoxSelectionMode TextSelectionMode { get; set; }
        public bool EnableScroll { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }

        public int SelectionStart
        {
            get { return Math.Min(selectionStart, Text.Length); }
            set { Select(value, 0); }
        }

        /// <summary>Selects length characters from start (a length of 0 puts the caret at start).</summary>
        public void Select(int start, int length)
        {
            int n = Text.Length;
            selectionStart = Math.Max(0, Math.Min(n, start));
            selectionLength = Math.Max(0, Math.Min(n - selectionStart, length));
            Invalidate();
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (selectionStart > Text.Length)
                    selectionStart = Text.Length;
                selectionLength = Math.Min(selectionLength, Text.Length - selectionStart);
            }
        }

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        internal void ButtonClicked(UITextBoxButton button)
        {
            if (button.Action == TextBoxAction.Clear && !readOnly && EnabledInTree)
            {
                Text = string.Empty;
                selectionStart = selectionLength = 0;
            }
            if (ButtonClick != null)
                ButtonClick(this, new UITextBoxButtonEventArgs(button));
        }

        #region Layout and painting

        internal override void ArrangeContent()
        {
            Rectangle c = ContentRectangle;
            int right = c.Right, left = c.X;
            foreach (UITextBoxButton b in buttons)
            {
                if (!b.Visible)
                    continue;
                Size s = b.PreferredSize();
                int h = Math.Min(s.Height, c.Height), w = Math.Min(s.Width, c.Width);
                int y = c.Y + (c.Height - h) / 2;
                if (b.HorizontalAlignment == HAlignment.Left)
                {
                    b.bounds = new Rectangle(left, y, w, h);
                    left += w;
                }
                else
                {
                    right -= w;
                    b.bounds = new Rectangle(right, y, w, h);
                }
            }
            textArea = new Rectangle(left, c.Y, Math.Max(0, right - left), c.Height);
        }

        internal override void PaintChildren(Graphics g, Point origin)
        {
            foreach (UITextBoxButton b in buttons)
                if (b.Shown)
                    b.PaintTree(g, origin);
        }

        internal override UIElement HitTest(Point p)
        {
            if (!Visible || !bounds.Contains(p))
                return null;
            if (Enabled)
            {
                Point local = new Point(p.X - bounds.X, p.Y - bounds.Y);
                for (int i = buttons.Count - 1; i >= 0; i--)
                    if (buttons[i].Shown)
                    {
                        UIElement hit = buttons[i].HitTest(local);
                        if (hit != null)
                            return hit;
                    }
            }
            return this;
        }

        private string Shown(string text)
        {
            return passwordChar != '\0' ? new string(passwordChar, text.Length) : text;
        }

        private Rectangle TextRectangle(Rectangle r)
        {
            Rectangle t = textArea;
            t.Offset(r.Location);
            return t;
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle area = TextRectangle(r);
            string text = Text;
            Alignment align = multiline && TextAlignment == Alignment.MiddleLeft ? Alignment.TopLeft : TextAlignment;
            if (text.Length == 0)
            {
                if (defaultText.Length > 0 && !Focused)
                    Painter.DrawText(g, defaultText, defaultTextFont ?? CurrentFont, defaultTextColor, area, align, multiline);
            }
            else
                Painter.DrawText(g, Shown(text), CurrentFont, CurrentForeColor, area, align, multiline);
            if (Focused && !multiline && EnabledInTree)
                PaintCaret(g, area, align);
        }

        private void PaintCaret(Graphics g, Rectangle area, Alignment align)
        {
            string shown = Shown(Text);
            Font f = CurrentFont;
            Size whole = Painter.MeasureText(shown, f);
            Rectangle line = Painter.Align(new Size(whole.Width, f.Height), area, align);
            int x0 = line.X + Painter.MeasureText(shown.Substring(0, SelectionStart), f).Width;
            if (selectionLength > 0)
            {
                int x1 = line.X + Painter.MeasureText(shown.Substring(0, SelectionStart + selectionLength), f).Width;
                using (SolidBrush b = new SolidBrush(Color.FromArgb(90, SelectedBackColor)))
                    g.FillRectangle(b, x0, line.Y, x1 - x0, line.Height);
            }
            else
                using (Pen p = new Pen(CaretColor.IsEmpty ? Color.Black : CaretColor, 2))
                    g.DrawLine(p, x0, line.Y + 1, x0, line.Bottom - 1);
        }

        #endregion

        #region Input

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!multiline && textArea.Contains(e.X, e.Y))
            {
                string shown = Shown(Text);
                Font f = CurrentFont;
                Size whole = Painter.MeasureText(shown, f);
                Rectangle line = Painter.Align(new Size(whole.Width, f.Height), textArea, TextAlignment);
                int pos = shown.Length;
                for (int i = 0; i <= shown.Length; i++)
                {
                    if (line.X + Painter.MeasureText(shown.Substring(0, i), f).Width >= e.X)
                    {
                        pos = i;
                        break;
                    }
                }
                Select(pos, 0);
            }
        }

        protected override void OnGotFocus()
        {
            selectionStart = Text.Length;
            selectionLength = 0;
            base.OnGotFocus();
        }

        protected override void OnLostFocus()
        {
            selectionLength = 0;
            base.OnLostFocus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled)
                return;
            switch (e.KeyCode)
            {
                case Keys.Left:
                    Select(SelectionStart - 1, 0);
                    e.Handled = true;
                    break;
                case Keys.Right:
                    Select(SelectionStart + selectionLength + 1, 0);
                    e.Handled = true;
                    break;
                case Keys.Home:
                    Select(0, 0);
                    e.Handled = true;
                    break;
                case Keys.End:
                    Select(Text.Length, 0);
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    if (!readOnly)
                    {
                        if (selectionLength > 0)
                            ReplaceSelection(string.Empty);
                        else if (SelectionStart < Text.Length)
                        {
                            int at = SelectionStart;
                            Text = Text.Remove(at, 1);
                            Select(at, 0);
                        }
                    }
                    e.Handled = true;
                    break;
            }
        }

        internal override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || readOnly || !EnabledInTree)
                return;
            char c = e.KeyChar;
            if (c == '\b')
            {
                if (selectionLength > 0)
                    ReplaceSelection(string.Empty);
                else if (SelectionStart > 0)
                {
                    int at = SelectionStart - 1;
                    Text = Text.Remove(at, 1);
                    Select(at, 0);
                }
                e.Handled = true;
            }
            else if (c == '\r' || c == '\n')
            {
                if (multiline)
                    ReplaceSelection("\r\n");
                e.Handled = true;
            }
            else if (!char.IsControl(c))
            {
                ReplaceSelection(c.ToString());
                e.Handled = true;
            }
        }

        private void ReplaceSelection(string insert)
        {
            string text = Text;
            int at = SelectionStart;
            string rest = text.Remove(at, selectionLength);
            if (maxLength > 0 && rest.Length + insert.Length > maxLength)
                insert = insert.Substring(0, Math.Max(0, maxLength - rest.Length));
            if (insert.Length == 0 && selectionLength == 0)
                return;
            selectionLength = 0;
            Text = rest.Insert(at, insert);
            Select(at + insert.Length, 0);
        }

        #endregion
    }
}
