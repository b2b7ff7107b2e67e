// Stand-in for the Resco touch UI toolkit (Resco.Controls.DetailView), written from the
// product's calls: the items a DetailView shows (a label and a value bound to a column of the
// current data row), their events and style enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Resco.Controls.DetailView
{
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(Item item) { this.item = item; }

        /// <summary>The item concerned; handlers may point it at another item.</summary>
        public Item item { get; set; }
    }

    /// <summary>Frame of an item: none, a line under it, or a box round it.</summary>
    public enum ItemBorder
    {
        None = 0,
        Line = 1,
        Box = 2,
        Solid = Box,
        Visible = Box
    }

    /// <summary>Label beside the value (the default) or above it.</summary>
    public enum RescoItemStyle
    {
        NoSizingOrRearranging = 0,
        LabelTop = 1
    }

    public enum VerticalAlignment
    {
        Top = 0,
        Middle = 1,
        Bottom = 2
    }

    public enum RescoComboBoxStyle
    {
        DropDown = 0,
        DropDownList = 1,
        List = 2
    }

    public enum RescoCheckBoxLocation
    {
        Left = 0
    }

    public enum RescoDateTimePickerStyle
    {
        Date = 0,
        DateTime = 1,
        Time = 2
    }

    /// <summary>Standard: one tab per page; Fast: a pager with previous/next.</summary>
    public enum RescoPageStyle
    {
        Standard = 0,
        Fast = 1
    }

    public enum RescoPagesLocation
    {
        Bottom = 0,
        Top = 1
    }

    /// <summary>One line of a DetailView: a label and a value. With DataMember set the value is
    /// the column of that name in the view's current data row, read and written back.</summary>
    public class Item : IDisposable
    {
        internal DetailView Owner;
        private object pValue;
        private bool pEnabled = true;
        private int pHeight = 25;
        private bool pVisible = true;
        private string pLabel = string.Empty;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string DataMember { get; set; }
        public string DisplayFormat { get; set; }
        public bool AutoHeight { get; set; }
        public bool LabelAutoHeight { get; set; }
        public ItemBorder ItemBorder { get; set; }
        public HorizontalAlignment LabelAlignment { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public VerticalAlignment LineAlign { get; set; } = VerticalAlignment.Middle;
        public RescoItemStyle Style { get; set; }
        public Color LabelBackColor { get; set; } = Color.Transparent;
        public Color LabelForeColor { get; set; } = SystemColors.ControlText;
        public Color TextBackColor { get; set; } = Color.Transparent;
        public Color TextForeColor { get; set; } = SystemColors.WindowText;
        public Font LabelFont { get; set; }
        public Font TextFont { get; set; }
        /// <summary>Width of the label beside the value; -1 sizes it to the label text.</summary>
        public int LabelWidth { get; set; } = 80;
        /// <summary>Width of the item; 0 or less takes the rest of the line.</summary>
        public int ItemWidth { get; set; }
        /// <summary>False places the item right of the one before it, on the same line.</summary>
        public bool NewLine { get; set; } = true;
        public bool MultiLine { get; set; }

        public string Label
        {
            get { return pLabel; }
            set { pLabel = value ?? string.Empty; Redraw(); }
        }

        public virtual bool Enabled
        {
            get { return pEnabled; }
            set { pEnabled = value; Redraw(); }
        }

        public virtual int Height
        {
            get { return pHeight; }
            set { pHeight = value; Relayout(); }
        }

        public bool Visible
        {
            get { return pVisible; }
            set { pVisible = value; Relayout(); }
        }

        /// <summary>The value of the item (the data column's value when bound).</summary>
        public virtual object Value
        {
            get { return pValue; }
            set { SetValue(value, true); }
        }

        /// <summary>The value as text.</summary>
        public virtual string Text
        {
            get { return Gfx.Formatted(pValue, DisplayFormat); }
            set { Value = ParseText(value); }
        }

        public event ItemEventHandler Changed;

        /// <summary>Called whenever the value changes (edited or loaded from the data); raises
        /// Changed.</summary>
        public virtual void OnChanged(object sender, ItemEventArgs e)
        {
            ItemEventHandler handler = Changed;
            if (handler != null)
                handler(sender, e);
        }

        public void Dispose()
        {
            Changed = null;
        }

        internal void SetValue(object value, bool writeToData)
        {
            value = Normalize(value == DBNull.Value ? null : value);
            if (Equals(pValue, value))
                return;
            pValue = value;
            if (writeToData && Owner != null)
                Owner.WriteItem(this);
            if (Owner != null)
                Owner.ItemValueShown(this);
            Redraw();
            OnChanged(this, new ItemEventArgs(this));
        }

        /// <summary>Shows a value read from the data (not written back).</summary>
        internal virtual void LoadValue(object value) { SetValue(value, false); }

        /// <summary>Brings a value to the item's own type.</summary>
        protected virtual object Normalize(object value) { return value; }

        /// <summary>The value that a typed text stands for.</summary>
        internal virtual object ParseText(string text) { return text; }

        /// <summary>The text shown in the value area.</summary>
        internal virtual string PaintText { get { return Text; } }

        /// <summary>True when a click opens a text editor on the value.</summary>
        internal virtual bool TextEditable { get { return false; } }

        internal void Redraw()
        {
            if (Owner != null)
                Owner.Invalidate();
        }

        internal void Relayout()
        {
            if (Owner != null)
                Owner.RelayoutItems();
        }

        internal Font GetTextFont() { return TextFont ?? (Owner != null ? Owner.Font : Control.DefaultFont); }
        internal Font GetLabelFont() { return LabelFont ?? (Owner != null ? Owner.Font : Control.DefaultFont); }

        internal StringAlignment LineAlignment
        {
            get { return LineAlign == VerticalAlignment.Top ? StringAlignment.Near : LineAlign == VerticalAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center; }
        }

        /// <summary>Splits the item's bounds into label and value areas.</summary>
        internal void Split(Graphics g, Rectangle r, out Rectangle label, out Rectangle value)
        {
            if (Style == RescoItemStyle.LabelTop)
            {
                int h = Math.Min(r.Height / 2, GetLabelFont().Height + 2);
                label = new Rectangle(r.X, r.Y, r.Width, h);
                value = new Rectangle(r.X, r.Y + h, r.Width, r.Height - h);
                return;
            }
            int w = LabelWidth;
            if (w < 0)
                w = string.IsNullOrEmpty(pLabel) ? 0 : (int)g.MeasureString(pLabel, GetLabelFont()).Width + 6;
            w = Math.Min(w, r.Width);
            label = new Rectangle(r.X, r.Y, w, r.Height);
            value = new Rectangle(r.X + w, r.Y, r.Width - w, r.Height);
        }

        internal void Draw(Graphics g, Rectangle r, bool selected)
        {
            Rectangle label, value;
            Split(g, r, out label, out value);
            if (label.Width > 0 && label.Height > 0)
            {
                Gfx.Fill(g, LabelBackColor, label);
                using (StringFormat sf = Gfx.Format(LabelAlignment, Style == RescoItemStyle.LabelTop ? StringAlignment.Far : LineAlignment))
                    Gfx.Text(g, pLabel, GetLabelFont(), Enabled ? LabelForeColor : SystemColors.GrayText, Rectangle.Inflate(label, -2, 0), sf);
            }
            Gfx.Fill(g, TextBackColor, value);
            Rectangle textBounds = Rectangle.Inflate(value, -2, -1);
            DrawItemTextArea(g, ref textBounds);
            if (ItemBorder == ItemBorder.Line)
            {
                using (Pen p = new Pen(SystemColors.ControlDark))
                    g.DrawLine(p, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
            else if (ItemBorder == ItemBorder.Box)
            {
                Gfx.Border(g, SystemColors.ControlDark, r);
            }
            if (selected)
            {
                using (Pen p = new Pen(SystemColors.Highlight, 2))
                    g.DrawRectangle(p, value.X + 1, value.Y + 1, value.Width - 2, value.Height - 2);
            }
        }

        /// <summary>Paints the value area: the item's text in TextFont, TextForeColor, TextAlign
        /// and LineAlign.</summary>
        protected virtual void DrawItemTextArea(Graphics gr, ref Rectangle textBounds)
        {
            using (StringFormat sf = Gfx.Format(TextAlign, LineAlignment))
            {
                if (!MultiLine)
                    sf.FormatFlags |= StringFormatFlags.NoWrap;
                Gfx.Text(gr, PaintText, GetTextFont(), Enabled ? TextForeColor : SystemColors.GrayText, textBounds, sf);
            }
        }

        /// <summary>Reacts to a click on the value area (the view has selected the item).</summary>
        internal virtual void Activate() { }
    }

    /// <summary>An item holding a text.</summary>
    public class ItemTextBox : Item
    {
        public int MaxLength { get; set; } = 32767;
        public char PasswordChar { get; set; }
        public bool ReadOnly { get; set; }

        public override string Text
        {
            get { return (string)Value ?? string.Empty; }
            set { Value = value; }
        }

        protected override object Normalize(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal override string PaintText
        {
            get
            {
                string text = Text;
                if (PasswordChar != '\0')
                    return new string(PasswordChar, text.Length);
                return string.IsNullOrEmpty(DisplayFormat) || !DisplayFormat.Contains("{0") ? text : Gfx.Formatted(text, DisplayFormat);
            }
        }

        internal override bool TextEditable { get { return !ReadOnly; } }
    }

    /// <summary>An item holding a number (decimal) between Minimum and Maximum.</summary>
    public class ItemNumeric : Item
    {
        public bool AllowNoneValue { get; set; }
        public string NoneText { get; set; } = string.Empty;
        public int DecimalPlaces { get; set; }
        public decimal Increment { get; set; } = 1;
        public decimal Maximum { get; set; } = 100;
        public decimal Minimum { get; set; }
        public bool ShowArrows { get; set; } = true;

        public decimal NumericValue
        {
            get { return Value == null ? 0 : (decimal)Value; }
            set { Value = value; }
        }

        public override string Text
        {
            get
            {
                if (Value == null)
                    return NoneText ?? string.Empty;
                return string.IsNullOrEmpty(DisplayFormat)
                    ? ((decimal)Value).ToString("F" + Math.Max(0, DecimalPlaces), CultureInfo.CurrentCulture)
                    : Gfx.Formatted(Value, DisplayFormat);
            }
            set { Value = ParseText(value); }
        }

        protected override object Normalize(object value)
        {
            if (value == null)
                return AllowNoneValue ? null : (object)Math.Max(Minimum, Math.Min(Maximum, 0m));
            decimal d;
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (FormatException) { return Value; }
            catch (InvalidCastException) { return Value; }
            catch (OverflowException) { return Value; }
            d = Math.Round(d, Math.Max(0, Math.Min(28, DecimalPlaces)));
            return Math.Max(Minimum, Math.Min(Maximum, d));
        }

        internal override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text) || text == NoneText)
                return null;
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                return d;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return d;
            return Value;
        }

        internal override bool TextEditable { get { return true; } }
    }

    /// <summary>An item holding a yes/no value, toggled by a click.</summary>
    public class ItemCheckBox : Item
    {
        public RescoCheckBoxLocation CheckBoxLocation { get; set; }
        public bool FitToHeight { get; set; }
        public bool QuickChange { get; set; }
        public bool ThreeState { get; set; }

        public bool Checked
        {
            get { return Value is bool && (bool)Value; }
            set { Value = value; }
        }

        protected override object Normalize(object value)
        {
            if (value == null)
                return false;
            if (value is string)
            {
                bool b;
                return bool.TryParse((string)value, out b) ? b : (object)((string)value == "1");
            }
            try { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
        }

        internal override object ParseText(string text) { return text; }

        protected override void DrawItemTextArea(Graphics gr, ref Rectangle textBounds)
        {
            int s = Math.Max(8, Math.Min(20, textBounds.Height - 4));
            Rectangle box = new Rectangle(textBounds.X + 2, textBounds.Y + (textBounds.Height - s) / 2, s, s);
            gr.FillRectangle(Enabled ? SystemBrushes.Window : SystemBrushes.Control, box);
            gr.DrawRectangle(SystemPens.ControlDarkDark, box);
            if (Checked)
            {
                using (Pen p = new Pen(Enabled ? TextForeColor : SystemColors.GrayText, 2))
                    gr.DrawLines(p, new Point[] { new Point(box.X + 3, box.Y + s / 2), new Point(box.X + s / 2 - 1, box.Bottom - 4), new Point(box.Right - 3, box.Y + 3) });
            }
        }

        internal override void Activate()
        {
            if (Enabled)
                Checked = !Checked;
        }
    }

    /// <summary>An item choosing one entry of a list (StringData or objects added with Add,
    /// shown through DisplayMember; the value is the ValueMember of the selected entry).</summary>
    public class ItemComboBox : Item
    {
        private readonly List<object> pItems = new List<object>();
        private int pSelectedIndex = -1;
        private string pText = string.Empty;

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public RescoComboBoxStyle DropDownStyle { get; set; }

        public object[] Items { get { return pItems.ToArray(); } }

        public string[] StringData
        {
            get
            {
                string[] data = new string[pItems.Count];
                for (int i = 0; i < data.Length; i++)
                    data[i] = DisplayOf(pItems[i]);
                return data;
            }
            set
            {
                string text = pText;
                pItems.Clear();
                pSelectedIndex = -1;
                if (value != null)
                    pItems.AddRange(value);
                SelectByText(text);
                Redraw();
            }
        }

        public void Add(object item)
        {
            pItems.Add(item);
            if (pSelectedIndex < 0 && !string.IsNullOrEmpty(pText))
                SelectByText(pText);
            Redraw();
        }

        public void Clear()
        {
            pItems.Clear();
            pSelectedIndex = -1;
            Redraw();
        }

        public int SelectedIndex
        {
            get { return pSelectedIndex; }
            set
            {
                if (value < -1 || value >= pItems.Count)
                    value = -1;
                pSelectedIndex = value;
                pText = value < 0 ? string.Empty : DisplayOf(pItems[value]);
                SetValue(value < 0 ? null : ValueOf(pItems[value]), true);
                Redraw();
            }
        }

        public object SelectedItem
        {
            get { return pSelectedIndex < 0 ? null : pItems[pSelectedIndex]; }
        }

        public override string Text
        {
            get { return pText; }
            set
            {
                pText = value ?? string.Empty;
                if (!SelectByText(pText))
                    SetValue(DropDownStyle == RescoComboBoxStyle.DropDown ? pText : null, true);
                Redraw();
            }
        }

        public override object Value
        {
            get { return base.Value; }
            set
            {
                int index = IndexOfValue(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                    return;
                }
                pSelectedIndex = -1;
                pText = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
                SetValue(value, true);
            }
        }

        /// <summary>Shows the value read from the data: selects the entry of that value.</summary>
        internal override void LoadValue(object value)
        {
            int index = IndexOfValue(value);
            pSelectedIndex = index;
            pText = index >= 0 ? DisplayOf(pItems[index]) : (value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture));
            SetValue(index >= 0 ? ValueOf(pItems[index]) : value, false);
            Redraw();
        }

        private bool SelectByText(string text)
        {
            for (int i = 0; i < pItems.Count; i++)
            {
                if (DisplayOf(pItems[i]) == text)
                {
                    SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        private int IndexOfValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return -1;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            for (int i = 0; i < pItems.Count; i++)
            {
                object v = ValueOf(pItems[i]);
                if (Equals(v, value) || Convert.ToString(v, CultureInfo.InvariantCulture) == s)
                    return i;
            }
            return -1;
        }

        internal string DisplayOf(object entry) { return Convert.ToString(Member(entry, DisplayMember), CultureInfo.CurrentCulture); }

        private object ValueOf(object entry) { return Member(entry, ValueMember); }

        private static object Member(object entry, string member)
        {
            if (entry == null || string.IsNullOrEmpty(member))
                return entry;
            PropertyDescriptor p = TypeDescriptor.GetProperties(entry).Find(member, true);
            if (p != null)
                return p.GetValue(entry);
            System.Reflection.FieldInfo f = entry.GetType().GetField(member);
            return f != null ? f.GetValue(entry) : entry;
        }

        internal override string PaintText { get { return pText; } }

        protected override void DrawItemTextArea(Graphics gr, ref Rectangle textBounds)
        {
            int a = Math.Min(textBounds.Height, 16);
            Rectangle text = new Rectangle(textBounds.X, textBounds.Y, Math.Max(0, textBounds.Width - a - 2), textBounds.Height);
            base.DrawItemTextArea(gr, ref text);
            int x = textBounds.Right - a, y = textBounds.Y + textBounds.Height / 2 - a / 4;
            gr.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
                new Point[] { new Point(x, y), new Point(x + a - 2, y), new Point(x + a / 2 - 1, y + a / 2) });
        }

        internal override void Activate()
        {
            if (Enabled && Owner != null)
                Owner.ShowList(this);
        }
    }

    /// <summary>A clickable item (a link, or a button with ButtonLike); a click raises Clicked.</summary>
    public class ItemLink : Item
    {
        public bool ButtonLike { get; set; }

        public event ItemEventHandler Clicked;

        public override string Text
        {
            get { return Convert.ToString(Value) ?? string.Empty; }
            set { Value = value; }
        }

        protected override void DrawItemTextArea(Graphics gr, ref Rectangle textBounds)
        {
            if (ButtonLike)
            {
                Rectangle b = Rectangle.Inflate(textBounds, -1, -1);
                ControlPaint.DrawButton(gr, b, Enabled ? ButtonState.Normal : ButtonState.Inactive);
                using (StringFormat sf = Gfx.Format(TextAlign, StringAlignment.Center))
                    Gfx.Text(gr, Text, GetTextFont(), Enabled ? TextForeColor : SystemColors.GrayText, b, sf);
                return;
            }
            Font f = GetTextFont();
            using (Font u = new Font(f, f.Style | FontStyle.Underline))
            using (StringFormat sf = Gfx.Format(TextAlign, LineAlignment))
                Gfx.Text(gr, Text, u, Enabled ? Color.Blue : SystemColors.GrayText, textBounds, sf);
        }

        internal override void Activate()
        {
            ItemEventHandler handler = Clicked;
            if (Enabled && handler != null)
                handler(this, new ItemEventArgs(this));
        }
    }

    /// <summary>An item holding a date, a time or both, chosen in a picker.</summary>
    public class ItemTouchDateTime : Item
    {
        public bool AllowNoneDate { get; set; }
        public RescoDateTimePickerStyle DateTimeStyle { get; set; } = RescoDateTimePickerStyle.DateTime;
        public string Format { get; set; }
        public bool ShowDropDown { get; set; } = true;
        public int TimePickerMinuteInterval { get; set; } = 1;

        /// <summary>True opens the picker (a modal dialog); the chosen date becomes the value.</summary>
        public bool DroppedDown
        {
            get { return false; }
            set
            {
                if (value && Enabled)
                    Pick();
            }
        }

        public override string Text
        {
            get
            {
                if (!(Value is DateTime))
                    return string.Empty;
                DateTime d = (DateTime)Value;
                if (!string.IsNullOrEmpty(Format))
                    return Gfx.Formatted(d, Format);
                return DateTimeStyle == RescoDateTimePickerStyle.Date ? d.ToShortDateString()
                    : DateTimeStyle == RescoDateTimePickerStyle.Time ? d.ToShortTimeString()
                    : d.ToShortDateString() + " " + d.ToShortTimeString();
            }
            set { Value = ParseText(value); }
        }

        protected override object Normalize(object value)
        {
            if (value == null || value is DateTime)
                return value;
            DateTime d;
            return DateTime.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), out d) ? (object)d : null;
        }

        internal override object ParseText(string text) { return string.IsNullOrEmpty(text) ? null : text; }

        internal override void Activate()
        {
            if (ShowDropDown && Enabled)
                Pick();
        }

        private void Pick()
        {
            using (Form f = new Form())
            using (DateTimePicker picker = new DateTimePicker())
            {
                f.Text = Label;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ClientSize = new Size(320, 110);
                picker.Font = new Font("Tahoma", 14F);
                picker.Format = DateTimeStyle == RescoDateTimePickerStyle.Date ? DateTimePickerFormat.Short
                    : DateTimeStyle == RescoDateTimePickerStyle.Time ? DateTimePickerFormat.Time : DateTimePickerFormat.Custom;
                picker.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                picker.ShowUpDown = DateTimeStyle == RescoDateTimePickerStyle.Time;
                picker.Value = Value is DateTime ? (DateTime)Value : DateTime.Now;
                picker.SetBounds(10, 10, 300, 36);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                ok.SetBounds(10, 60, 145, 40);
                Button cancel = new Button { Text = "X", DialogResult = DialogResult.Cancel };
                cancel.SetBounds(165, 60, 145, 40);
                f.Controls.AddRange(new Control[] { picker, ok, cancel });
                if (AllowNoneDate)
                {
                    // A third button clears the date.
                    ok.Width = cancel.Width = 95;
                    cancel.Left = 215;
                    Button none = new Button { Text = "-", DialogResult = DialogResult.No };
                    none.SetBounds(112, 60, 95, 40);
                    f.Controls.Add(none);
                }
                f.AcceptButton = ok;
                DialogResult r = f.ShowDialog(Owner);
                if (r == DialogResult.OK)
                    Value = DateTimeStyle == RescoDateTimePickerStyle.Date ? picker.Value.Date : picker.Value;
                else if (r == DialogResult.No)
                    Value = null;
            }
        }
    }

    /// <summary>Ends a page of the view; its Text names the page (the page's tab when
    /// Visible).</summary>
    public class ItemPageBreak : Item
    {
        private string pText = string.Empty;

        public override string Text
        {
            get { return pText; }
            set { pText = value ?? string.Empty; Relayout(); }
        }
    }
}
