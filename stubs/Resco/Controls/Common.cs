// Stand-in for the Resco touch UI toolkit (Resco.Controls), written from the product's calls:
// the border style shared by the controls, the image list of the editor forms and the drawing
// helpers the stand-in controls share.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Resco.Controls
{
    /// <summary>Border of a control. FixedSingle and Solid both draw one solid line.</summary>
    public enum RescoBorderStyle
    {
        None = 0,
        Solid = 1,
        FixedSingle = Solid
    }

    /// <summary>A list of images shown by buttons (ImageList, ImageIndex).</summary>
    public class ImageListEx : Component, ISupportInitialize
    {
        private readonly List<Image> pImages = new List<Image>();

        public SizeF AutoScaleDimensions { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public List<Image> Images { get { return pImages; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Drawing shared by the stand-in controls.</summary>
    internal static class Gfx
    {
        public static StringFormat Format(ContentAlignment align)
        {
            StringFormat sf = new StringFormat();
            int a = (int)align;
            sf.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = (a & 0x007) != 0 ? StringAlignment.Near : (a & 0x070) != 0 ? StringAlignment.Center : StringAlignment.Far;
            return sf;
        }

        public static StringFormat Format(HorizontalAlignment h, StringAlignment v)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = h == HorizontalAlignment.Left ? StringAlignment.Near : h == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = v;
            return sf;
        }

        public static void Text(Graphics g, string text, Font font, Color color, Rectangle r, StringFormat sf)
        {
            if (string.IsNullOrEmpty(text) || color.A == 0 || r.Width <= 0 || r.Height <= 0)
                return;
            using (Brush b = new SolidBrush(color))
                g.DrawString(text, font, b, r, sf);
        }

        public static void Fill(Graphics g, Color color, Rectangle r)
        {
            if (color.A == 0 || r.Width <= 0 || r.Height <= 0)
                return;
            using (Brush b = new SolidBrush(color))
                g.FillRectangle(b, r);
        }

        public static void Border(Graphics g, Color color, Rectangle r)
        {
            if (color.A == 0 || r.Width <= 0 || r.Height <= 0)
                return;
            using (Pen p = new Pen(color))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        public static GraphicsPath Rounded(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            if (d <= 1)
            {
                path.AddRectangle(r);
                return path;
            }
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>Draws an image into a box keeping its size (scaled down if it does not fit);
        /// with autoTransparent the colour of its top-left pixel is left out.</summary>
        public static void Image(Graphics g, Image image, Rectangle box, bool autoTransparent, bool disabled)
        {
            if (image == null || box.Width <= 0 || box.Height <= 0)
                return;
            Size s = image.Size;
            if (s.Width > box.Width || s.Height > box.Height)
            {
                float k = Math.Min((float)box.Width / s.Width, (float)box.Height / s.Height);
                s = new Size(Math.Max(1, (int)(s.Width * k)), Math.Max(1, (int)(s.Height * k)));
            }
            Rectangle dest = new Rectangle(box.X + (box.Width - s.Width) / 2, box.Y + (box.Height - s.Height) / 2, s.Width, s.Height);
            using (ImageAttributes attr = new ImageAttributes())
            {
                Bitmap bmp = image as Bitmap;
                if (autoTransparent && bmp != null)
                {
                    Color key = bmp.GetPixel(0, 0);
                    attr.SetColorKey(key, key);
                }
                if (disabled)
                {
                    attr.SetColorMatrix(new ColorMatrix(new float[][] {
                        new float[] { .3f, .3f, .3f, 0, 0 }, new float[] { .59f, .59f, .59f, 0, 0 },
                        new float[] { .11f, .11f, .11f, 0, 0 }, new float[] { 0, 0, 0, .5f, 0 }, new float[] { 0, 0, 0, 0, 1 } }));
                }
                g.DrawImage(image, dest, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            }
        }

        /// <summary>Text of a value: DisplayFormat as a composite format ("{0:0.00}") or as a
        /// format string of the value ("0.00").</summary>
        public static string Formatted(object value, string format)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            if (string.IsNullOrEmpty(format))
                return Convert.ToString(value);
            try
            {
                if (format.Contains("{0"))
                    return string.Format(format, value);
                IFormattable f = value as IFormattable;
                return f != null ? f.ToString(format, null) : Convert.ToString(value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }
}
