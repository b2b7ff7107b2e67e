// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Resco.Drawing;

namespace Resco.UIElements
{
    /// <summary>
    /// A check box: a tap toggles Checked (when AutoCheck is on) and raises CheckedChanged. The box
    /// (or CheckedBoxImage / UncheckedBoxImage / DisabledCheckBoxImage) sits at CheckAlign, the
    /// text beside it.
    /// </summary>
    public class UICheckBox : UIButton
    {
        private bool isChecked;
        private Alignment checkAlign = Alignment.MiddleLeft;

        public UICheckBox()
        {
            AutoSize = true;
            AutoCheck = true;
            BorderThickness = 0;
            BackColor = Color.Transparent;
            TextAlignment = Alignment.MiddleLeft;
            PressedContentOffset = 0;
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                OnCheckedChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        internal virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, e);
            NotifyPropertyChanged("Checked");
            NotifyPropertyChanged("CheckState");
        }

        public CheckState CheckState
        {
            get { return isChecked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        public Alignment CheckAlign
        {
            get { return checkAlign; }
            set { checkAlign = value; Invalidate(); }
        }

        public Image CheckedBoxImage { get; set; }
        public Image UncheckedBoxImage { get; set; }
        public Image DisabledCheckBoxImage { get; set; }

        internal override void Toggle()
        {
            Checked = !Checked;
        }

        internal override ElementBackground StateBackground
        {
            get { return pressed && EnabledInTree ? base.StateBackground : (EnabledInTree ? (Focused ? FocusedBackground : null) : DisabledBackground); }
        }

        /// <summary>Size of the check mark box for the given room.</summary>
        internal virtual Size BoxSize(Rectangle c)
        {
            Image img = BoxImage;
            if (img != null)
                return img.Size;
            int s = Math.Max(10, Math.Min(32, Math.Min(c.Height, Font.Height + 6)));
            return new Size(s, s);
        }

        internal Image BoxImage
        {
            get
            {
                if (!EnabledInTree && DisabledCheckBoxImage != null)
                    return DisabledCheckBoxImage;
                return isChecked ? CheckedBoxImage : UncheckedBoxImage;
            }
        }

        internal override Size MeasureContent()
        {
            Size t = Painter.MeasureText(Text, CurrentFont);
            Size b = BoxSize(new Rectangle(0, 0, 1000, Math.Max(t.Height, 20)));
            return new Size(t.Width + b.Width + TextImageSpacing, Math.Max(t.Height, b.Height));
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle c = ContentRectangle;
            c.Offset(r.Location);
            c = TextPadding.Deflate(c);
            Size box = BoxSize(c);
            Rectangle boxRect = Painter.Align(box, c, checkAlign);
            Image img = BoxImage;
            if (img != null)
                Painter.DrawImage(g, img, boxRect, ImageTransparentColor);
            else
                DrawBox(g, boxRect);
            int h = (int)checkAlign & 5;
            Rectangle text;
            if (h == 1)
                text = Rectangle.Empty;
            else if (h == 4)
                text = new Rectangle(c.X, c.Y, Math.Max(0, boxRect.X - TextImageSpacing - c.X), c.Height);
            else
                text = new Rectangle(boxRect.Right + TextImageSpacing, c.Y, Math.Max(0, c.Right - boxRect.Right - TextImageSpacing), c.Height);
            if (!text.IsEmpty)
                PaintText(g, text);
        }

        internal virtual void DrawBox(Graphics g, Rectangle b)
        {
            Color color = CurrentForeColor;
            using (Pen pen = new Pen(color, 2))
            {
                g.FillRectangle(Brushes.White, b);
                g.DrawRectangle(pen, b.X + 1, b.Y + 1, b.Width - 2, b.Height - 2);
                if (isChecked)
                {
                    SmoothingMode old = g.SmoothingMode;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    using (Pen mark = new Pen(color, Math.Max(2f, b.Width / 7f)))
                        g.DrawLines(mark, new Point[] { new Point(b.X + b.Width / 5, b.Y + b.Height / 2), new Point(b.X + b.Width * 2 / 5, b.Bottom - b.Height / 4), new Point(b.Right - b.Width / 5, b.Y + b.Height / 4) });
                    g.SmoothingMode = old;
                }
            }
        }
    }

    /// <summary>An on/off switch: a check box drawn as a sliding switch (or its images).</summary>
    public class UISwitchButton : UICheckBox
    {
        internal override Size BoxSize(Rectangle c)
        {
            Image img = BoxImage;
            if (img != null)
                return img.Size;
            int h = Math.Max(14, Math.Min(34, c.Height - 4));
            return new Size(Math.Min(c.Width, h * 2), h);
        }

        internal override void DrawBox(Graphics g, Rectangle b)
        {
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color on = EnabledInTree ? Color.FromArgb(60, 160, 80) : Color.DarkGray;
            using (GraphicsPath track = Painter.RoundedPath(b, b.Height / 2, (RoundedCornerStyles)15))
            using (SolidBrush fill = new SolidBrush(Checked ? on : Color.LightGray))
            using (Pen edge = new Pen(Color.Gray))
            {
                g.FillPath(fill, track);
                g.DrawPath(edge, track);
            }
            int d = b.Height - 4;
            int x = Checked ? b.Right - d - 2 : b.X + 2;
            g.FillEllipse(Brushes.White, x, b.Y + 2, d, d);
            g.DrawEllipse(Pens.Gray, x, b.Y + 2, d, d);
            g.SmoothingMode = old;
        }
    }

    /// <summary>A radio button: checking it unchecks the other radio buttons of the same parent.</summary>
    public class UIRadioButton : UICheckBox
    {
        internal override void Toggle()
        {
            Checked = true;
        }

        internal override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Parent != null)
            {
                for (int i = 0; i < Parent.ChildCount; i++)
                {
                    UIRadioButton other = Parent.ChildAt(i) as UIRadioButton;
                    if (other != null && other != this)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }

        internal override void DrawBox(Graphics g, Rectangle b)
        {
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color color = CurrentForeColor;
            g.FillEllipse(Brushes.White, b.X + 1, b.Y + 1, b.Width - 2, b.Height - 2);
            using (Pen pen = new Pen(color, 2))
                g.DrawEllipse(pen, b.X + 1, b.Y + 1, b.Width - 2, b.Height - 2);
            if (Checked)
                using (SolidBrush dot = new SolidBrush(color))
                    g.FillEllipse(dot, b.X + b.Width / 4, b.Y + b.Height / 4, b.Width / 2, b.Height / 2);
            g.SmoothingMode = old;
        }
    }
}
