// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Drawing;
using Resco.Drawing;
using Resco.UIElements.Controls;

namespace Resco.UIElements
{
    /// <summary>Shows an image as ImageSizeMode says (at its size, centred, stretched or zoomed).</summary>
    public class UIImage : UIElement
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; InvalidateLayout(); Invalidate(); }
        }

        public ImageSizeMode ImageSizeMode { get; set; }
        public Color ImageTransparentColor { get; set; }

        internal override Size MeasureContent()
        {
            return image == null ? Size.Empty : image.Size;
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle c = ContentRectangle;
            c.Offset(r.Location);
            ImageLayout layout;
            switch (ImageSizeMode)
            {
                case ImageSizeMode.CenterImage: layout = ImageLayout.Center; break;
                case ImageSizeMode.StretchImage: layout = ImageLayout.Stretch; break;
                case ImageSizeMode.Zoom: layout = ImageLayout.Zoom; break;
                default: layout = ImageLayout.None; break;
            }
            UIElementControl.DrawImage(g, image, c, layout, ImageTransparentColor);
        }
    }

    /// <summary>
    /// Shows, zoomed to fit, the image of its DataContext (an Image or a file name), else the image
    /// file named by the text of the nearest enclosing element; a tap raises ImageClick.
    /// </summary>
    public class UIImageViewer : UIElement
    {
        private Image loaded;
        private string loadedPath;

        public event EventHandler ImageClick;

        internal override bool HandlesMouse
        {
            get { return true; }
        }

        protected override void OnClick(UIMouseEventArgs e)
        {
            base.OnClick(e);
            if (ImageClick != null)
                ImageClick(this, EventArgs.Empty);
        }

        private Image Current
        {
            get
            {
                object source = DataContext;
                Image img = source as Image;
                if (img != null)
                    return img;
                string path = source as string;
                for (UIElement e = Parent; (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path)) && e != null; e = e.Parent)
                    path = e.Text;
                if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                    return null;
                if (path != loadedPath)
                {
                    loadedPath = path;
                    try
                    {
                        loaded = Image.FromFile(path);
                    }
                    catch (Exception)
                    {
                        loaded = null;
                    }
                }
                return loaded;
            }
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle c = ContentRectangle;
            c.Offset(r.Location);
            UIElementControl.DrawImage(g, Current, c, ImageLayout.Zoom, Color.Empty);
        }
    }

    /// <summary>
    /// A progress bar from Minimum to Maximum: ProgressBackground fills the bar, ProgressFill the
    /// done part; ShowText writes the done fraction with TextFormat (e.g. "{0:P0}").
    /// </summary>
    public class UIProgressBar : UIControl
    {
        private int minimum, maximum = 100, value;
        private readonly ElementBackground progressBackground, progressFill;

        public UIProgressBar()
        {
            progressBackground = new ElementBackground(this);
            progressFill = new ElementBackground(this);
            progressFill.BackColor = Color.FromArgb(60, 160, 80);
            BorderThickness = 1;
            ShowText = true;
            TextFormat = "{0:P0}";
            Step = 1;
            Orientation = System.Windows.Forms.Orientation.Horizontal;
            TextAlignment = Alignment.MiddleCenter;
        }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Value = this.value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Value = this.value; Invalidate(); }
        }

        /// <summary>Current value, kept between Minimum and Maximum.</summary>
        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(minimum, Math.Min(maximum, value));
                if (v == this.value)
                    return;
                this.value = v;
                Invalidate();
            }
        }

        public int Step { get; set; }
        public bool ShowText { get; set; }
        public string TextFormat { get; set; }
        public System.Windows.Forms.Orientation Orientation { get; set; }

        public ElementBackground ProgressBackground
        {
            get { return progressBackground; }
        }

        public ElementBackground ProgressFill
        {
            get { return progressFill; }
        }

        internal override void PaintContent(Graphics g, Rectangle r)
        {
            Rectangle c = ContentRectangle;
            c.Offset(r.Location);
            Painter.FillBox(g, c, progressBackground.BackColor, progressBackground.GradientIfSet, RoundedCornerRadius, RoundedCornerStyles);
            double fraction = maximum > minimum ? (double)(value - minimum) / (maximum - minimum) : 0;
            Rectangle done = Orientation == System.Windows.Forms.Orientation.Vertical
                ? new Rectangle(c.X, c.Bottom - (int)(c.Height * fraction), c.Width, (int)(c.Height * fraction))
                : new Rectangle(c.X, c.Y, (int)(c.Width * fraction), c.Height);
            Painter.FillBox(g, done, progressFill.BackColor, progressFill.GradientIfSet, RoundedCornerRadius, RoundedCornerStyles);
            if (ShowText)
            {
                string text;
                try
                {
                    text = string.Format(TextFormat ?? "{0:P0}", fraction);
                }
                catch (FormatException)
                {
                    text = fraction.ToString("P0");
                }
                Painter.DrawText(g, text, CurrentFont, CurrentForeColor, c, TextAlignment, false);
            }
        }
    }
}
