// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Resco.Drawing;
using Resco.UIElements.Controls;

namespace Resco.UIElements
{
    /// <summary>A brush for an element's background: a plain colour.</summary>
    public class ImageBrushProperties
    {
        public ImageBrushProperties(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    /// <summary>
    /// Text with an optional image or glyph (StateIcon), placed by TextAlignment, TextPadding,
    /// ImageAlignment, TextImageRelation and TextImageSpacing.
    /// </summary>
    public class UILabel : UIControl
    {
        private Image image;
        private Color imageTransparentColor = Color.Empty;
        private Alignment imageAlignment = Alignment.MiddleCenter;
        private TextImageRelation textImageRelation = TextImageRelation.Overlay;
        private int textImageSpacing = 3;
        private Thickness textPadding;
        private StateIcon stateIcon = StateIcon.None;
        private ImageBrushProperties backgroundImageProperties;

        /// <summary>A label sizes itself to its text unless AutoSize is turned off.</summary>
        public UILabel()
        {
            AutoSize = true;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; InvalidateLayout(); Invalidate(); }
        }

        public Color ImageTransparentColor
        {
            get { return imageTransparentColor; }
            set { imageTransparentColor = value; Invalidate(); }
        }

        public Alignment ImageAlignment
        {
            get { return imageAlignment; }
            set { imageAlignment = value; Invalidate(); }
        }

        public TextImageRelation TextImageRelation
        {
            get { return textImageRelation; }
            set { textImageRelation = value; Invalidate(); }
        }

        public int TextImageSpacing
        {
            get { return textImageSpacing; }
            set { textImageSpacing = value; Invalidate(); }
        }

        public Thickness TextPadding
        {
            get { return textPadding; }
            set { textPadding = value; InvalidateLayout(); Invalidate(); }
        }

        public StateIcon StateIcon
        {
            get { return stateIcon; }
            set { stateIcon = value; Invalidate(); }
        }

        public ImageBrushProperties BackgroundImageProperties
        {
            get { return backgroundImageProperties; }
            set { backgroundImageProperties = value; Invalidate(); }
        }

        /// <summary>The image drawn now (the state's image, else Image).</summary>
        internal virtual Image CurrentImage
        {
            get { return image; }
        }

        /// <summary>How far the content moves while pressed.</summary>
        internal virtual int ContentOffset
        {
            get { return 0; }
        }

        internal override Size MeasureContent()
        {
            Size t = Painter.MeasureText(Text, CurrentFont);
            Image img = CurrentImage;
            Size i = img != null ? img.Size : Size.Empty;
            Size s;
            if (i.IsEmpty)
                s = t;
            else if (t.IsEmpty || textImageRelation == TextImageRelation.Overlay)
                s = new Size(Math.Max(t.Width, i.Width), Math.Max(t.Height, i.Height));
            else if (textImageRelation == TextImageRelation.ImageAboveText || textImageRelation == TextImageRelation.TextAboveImage)
                s = new Size(Math.Max(t.Width, i.Width), t.Height + i.Height + textImageSpacing);
            else
                s = new Size(t.Width + i.Width + textImageSpacing, Math.Max(t.Height, i.Height));
            if (s.IsEmpty)
                return s;
            return new Size(s.Width + textPadding.Left + textPadding.Right, s.Height + textPadding.Top + textPadding.Bottom);
        }

        internal override void PaintBackground(Graphics g, Rectangle r)
        {
            base.PaintBackground(g, r);
            if (backgroundImageProperties != null && EnabledInTree)
                Painter.FillBox(g, r, backgroundImageProperties.Color, null, RoundedCornerRadius, RoundedCornerStyles);
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle c = ContentRectangle;
            c.Offset(r.Location);
            c.Offset(ContentOffset, ContentOffset);
            c = textPadding.Deflate(c);
            Image img = CurrentImage;
            Size glyph = stateIcon != StateIcon.None && stateIcon != StateIcon.Custom ? GlyphSize(c) : Size.Empty;
            Size imgSize = img != null && (stateIcon == StateIcon.None || stateIcon == StateIcon.Custom) ? FitSize(img.Size, c.Size) : glyph;
            Rectangle textArea = c;
            Rectangle imageArea = c;
            if (!imgSize.IsEmpty && !string.IsNullOrEmpty(Text))
            {
                int sp = textImageSpacing;
                switch (textImageRelation)
                {
                    case TextImageRelation.ImageAboveText:
                        imageArea = new Rectangle(c.X, c.Y, c.Width, imgSize.Height);
                        textArea = new Rectangle(c.X, c.Y + imgSize.Height + sp, c.Width, Math.Max(0, c.Height - imgSize.Height - sp));
                        break;
                    case TextImageRelation.TextAboveImage:
                        imageArea = new Rectangle(c.X, c.Bottom - imgSize.Height, c.Width, imgSize.Height);
                        textArea = new Rectangle(c.X, c.Y, c.Width, Math.Max(0, c.Height - imgSize.Height - sp));
                        break;
                    case TextImageRelation.ImageBeforeText:
                        imageArea = new Rectangle(c.X, c.Y, imgSize.Width, c.Height);
                        textArea = new Rectangle(c.X + imgSize.Width + sp, c.Y, Math.Max(0, c.Width - imgSize.Width - sp), c.Height);
                        break;
                    case TextImageRelation.TextBeforeImage:
                        imageArea = new Rectangle(c.Right - imgSize.Width, c.Y, imgSize.Width, c.Height);
                        textArea = new Rectangle(c.X, c.Y, Math.Max(0, c.Width - imgSize.Width - sp), c.Height);
                        break;
                }
            }
            if (!imgSize.IsEmpty)
            {
                Alignment a = textImageRelation == TextImageRelation.Overlay || string.IsNullOrEmpty(Text) ? imageAlignment : Alignment.MiddleCenter;
                Rectangle ir = Painter.Align(imgSize, imageArea, a);
                if (glyph.IsEmpty)
                    Painter.DrawImage(g, img, ir, imageTransparentColor);
                else
                    DrawGlyph(g, stateIcon, ir, CurrentForeColor);
            }
            PaintText(g, textArea);
        }

        internal virtual void PaintText(Graphics g, Rectangle area)
        {
            Font f = CurrentFont;
            bool wrap = f != null && area.Height >= 2 * f.Height;
            Painter.DrawText(g, DisplayText, f, CurrentForeColor, area, TextAlignment, wrap);
        }

        internal virtual string DisplayText
        {
            get { return Text; }
        }

        private static Size FitSize(Size image, Size room)
        {
            if (image.Width <= room.Width && image.Height <= room.Height || room.Width <= 0 || room.Height <= 0)
                return image;
            float f = Math.Min((float)room.Width / image.Width, (float)room.Height / image.Height);
            return new Size(Math.Max(1, (int)(image.Width * f)), Math.Max(1, (int)(image.Height * f)));
        }

        private static Size GlyphSize(Rectangle c)
        {
            int s = Math.Max(8, Math.Min(24, Math.Min(c.Width, c.Height) - 4));
            return new Size(s, s);
        }

        /// <summary>Draws the glyph of a state icon in the box.</summary>
        internal static void DrawGlyph(Graphics g, StateIcon icon, Rectangle r, Color color)
        {
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(color, Math.Max(2f, r.Width / 8f)))
            using (SolidBrush brush = new SolidBrush(color))
            {
                int m = r.Width / 4;
                switch (icon)
                {
                    case StateIcon.Clear:
                        g.DrawEllipse(pen, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                        g.DrawLine(pen, r.X + m + 1, r.Y + m + 1, r.Right - m - 1, r.Bottom - m - 1);
                        g.DrawLine(pen, r.Right - m - 1, r.Y + m + 1, r.X + m + 1, r.Bottom - m - 1);
                        break;
                    case StateIcon.CheckValid:
                        g.DrawLines(pen, new Point[] { new Point(r.X + m / 2, r.Y + r.Height / 2), new Point(r.X + r.Width / 2 - 1, r.Bottom - m), new Point(r.Right - m / 2, r.Y + m) });
                        break;
                    case StateIcon.DropDown:
                        g.FillPolygon(brush, new Point[] { new Point(r.X + m / 2, r.Y + m + 1), new Point(r.Right - m / 2, r.Y + m + 1), new Point(r.X + r.Width / 2, r.Bottom - m) });
                        break;
                    case StateIcon.Find:
                        g.DrawEllipse(pen, r.X + 1, r.Y + 1, r.Width * 3 / 5, r.Height * 3 / 5);
                        g.DrawLine(pen, r.X + r.Width * 3 / 5, r.Y + r.Height * 3 / 5, r.Right - 1, r.Bottom - 1);
                        break;
                    case StateIcon.Information:
                        g.DrawEllipse(pen, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                        g.DrawLine(pen, r.X + r.Width / 2, r.Y + r.Height * 2 / 5, r.X + r.Width / 2, r.Bottom - m);
                        g.FillEllipse(brush, r.X + r.Width / 2 - 2, r.Y + m - 2, 4, 4);
                        break;
                }
            }
            g.SmoothingMode = old;
        }
    }

    /// <summary>
    /// A label that takes taps: it shows PressedBackground and PressedText while pressed, can be a
    /// toggle (AutoCheck, Check), and draws DisabledImage when disabled.
    /// </summary>
    public class UIButton : UILabel
    {
        private ElementBackground pressedBackground;
        private ElementText pressedText;
        private ElementImage disabledImage;
        private bool check, autoCheck;
        private int pressedContentOffset = 1;
        private int imageIndex = -1;
        private object imageList;

        public UIButton()
        {
            AutoSize = false;
            IsFocusable = true;
            BorderThickness = 1;
            BackColor = SystemColors.Control;
            TextAlignment = Alignment.MiddleCenter;
        }

        public ElementBackground PressedBackground
        {
            get
            {
                if (pressedBackground == null)
                    pressedBackground = new ElementBackground(this);
                return pressedBackground;
            }
        }

        public ElementText PressedText
        {
            get
            {
                if (pressedText == null)
                    pressedText = new ElementText(this);
                return pressedText;
            }
        }

        public ElementImage DisabledImage
        {
            get
            {
                if (disabledImage == null)
                    disabledImage = new ElementImage(this);
                return disabledImage;
            }
        }

        /// <summary>Checked state of a toggle button; a checked button looks pressed.</summary>
        public bool Check
        {
            get { return check; }
            set
            {
                if (check == value)
                    return;
                check = value;
                OnCheckChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        internal virtual void OnCheckChanged(EventArgs e)
        {
        }

        /// <summary>Whether a tap toggles Check.</summary>
        public bool AutoCheck
        {
            get { return autoCheck; }
            set { autoCheck = value; }
        }

        public int PressedContentOffset
        {
            get { return pressedContentOffset; }
            set { pressedContentOffset = value; }
        }

        /// <summary>Image list the button takes its image from (an object with an Images list).</summary>
        public object ImageList
        {
            get { return imageList; }
            set { imageList = value; Invalidate(); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; Invalidate(); }
        }

        internal bool LooksPressed
        {
            get { return (pressed || check) && EnabledInTree; }
        }

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        internal override ElementBackground StateBackground
        {
            get
            {
                if (LooksPressed && pressedBackground != null)
                    return pressedBackground;
                return base.StateBackground;
            }
        }

        internal override Color CurrentForeColor
        {
            get
            {
                if (LooksPressed && pressedText != null && !pressedText.ForeColor.IsEmpty)
                    return pressedText.ForeColor;
                return base.CurrentForeColor;
            }
        }

        internal override Font CurrentFont
        {
            get
            {
                if (LooksPressed && pressedText != null && pressedText.Font != null)
                    return pressedText.Font;
                return base.CurrentFont;
            }
        }

        internal override Image CurrentImage
        {
            get
            {
                if (!EnabledInTree && disabledImage != null && disabledImage.Image != null)
                    return disabledImage.Image;
                if (Image == null && imageList != null && imageIndex >= 0)
                {
                    System.Reflection.PropertyInfo p = imageList.GetType().GetProperty("Images");
                    IList images = p == null ? null : p.GetValue(imageList, null) as IList;
                    if (images != null && imageIndex < images.Count)
                        return images[imageIndex] as Image;
                }
                return base.CurrentImage;
            }
        }

        internal override int ContentOffset
        {
            get { return pressed && EnabledInTree ? pressedContentOffset : 0; }
        }

        protected override void OnClick(UIMouseEventArgs e)
        {
            if (autoCheck && EnabledInTree)
                Toggle();
            base.OnClick(e);
        }

        /// <summary>What a tap does to the checked state when AutoCheck is on.</summary>
        internal virtual void Toggle()
        {
            Check = !Check;
        }

        /// <summary>Acts as if the button were tapped.</summary>
        public void PerformClick()
        {
            Point p = new Point(Width / 2, Height / 2);
            OnClick(new UIMouseEventArgs(MouseButtons.Left, p.X, p.Y, p));
        }
    }

    /// <summary>A label drawn as a link; it shows ActiveLinkColor while pressed.</summary>
    public class UILinkLabel : UILabel
    {
        public Color ActiveLinkColor { get; set; }

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        internal override Color CurrentForeColor
        {
            get
            {
                if (pressed && EnabledInTree && !ActiveLinkColor.IsEmpty)
                    return ActiveLinkColor;
                return base.CurrentForeColor;
            }
        }

        internal override void PaintText(Graphics g, Rectangle area)
        {
            Font f = CurrentFont;
            if (f == null)
                return;
            using (Font u = new Font(f, f.Style | FontStyle.Underline))
                Painter.DrawText(g, DisplayText, u, CurrentForeColor, area, TextAlignment, false);
        }
    }

    /// <summary>A label whose text the product animates itself (it only shows the text).</summary>
    public class UIAnimatedLabel : UILabel
    {
    }
}
