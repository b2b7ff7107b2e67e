// Stand-in for the Resco touch UI toolkit (Resco.Drawing), written from the product's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Resco.Drawing
{
    /// <summary>Drawing helpers shared by the UI elements: rounded boxes, gradients, text and images.</summary>
    internal static class Painter
    {
        internal const RoundedCornerStyles AllCorners = (RoundedCornerStyles)15;

        public static GraphicsPath RoundedPath(Rectangle r, int radius, RoundedCornerStyles corners)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            if (d <= 1 || corners == RoundedCornerStyles.None)
            {
                path.AddRectangle(r);
                return path;
            }
            if ((corners & RoundedCornerStyles.TopLeft) != 0)
                path.AddArc(r.X, r.Y, d, d, 180, 90);
            else
                path.AddLine(r.X, r.Y, r.X, r.Y);
            if ((corners & RoundedCornerStyles.TopRight) != 0)
                path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            else
                path.AddLine(r.Right, r.Y, r.Right, r.Y);
            if ((corners & RoundedCornerStyles.BottomRight) != 0)
                path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            else
                path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if ((corners & RoundedCornerStyles.BottomLeft) != 0)
                path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            else
                path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            path.CloseFigure();
            return path;
        }

        /// <summary>Fills the box with the colour, then the gradient over it.</summary>
        public static void FillBox(Graphics g, Rectangle r, Color back, GradientColor gradient, int radius, RoundedCornerStyles corners)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            bool showBack = GradientColor.Shows(back);
            bool showGradient = gradient != null && gradient.IsVisible;
            if (!showBack && !showGradient)
                return;
            using (GraphicsPath path = RoundedPath(r, radius, corners))
            {
                if (showBack)
                    using (SolidBrush b = new SolidBrush(back))
                        g.FillPath(b, path);
                if (showGradient)
                    using (Brush b = GradientBrush(r, gradient))
                        g.FillPath(b, path);
            }
        }

        private static Brush GradientBrush(Rectangle r, GradientColor gc)
        {
            float angle;
            switch (gc.FillDirection)
            {
                case FillDirection.Horizontal: angle = 0; break;
                case FillDirection.BottomToTop: angle = 270; break;
                case FillDirection.ToLeft: angle = 180; break;
                case FillDirection.Diagonal: angle = 45; break;
                case FillDirection.BackwardDiagonal: angle = 315; break;
                default: angle = 90; break;
            }
            Rectangle br = new Rectangle(r.X - 1, r.Y - 1, r.Width + 2, r.Height + 2);
            LinearGradientBrush brush = new LinearGradientBrush(br, Color.Black, Color.Black, angle);
            System.Collections.Generic.List<Color> colors = new System.Collections.Generic.List<Color>();
            System.Collections.Generic.List<float> positions = new System.Collections.Generic.List<float>();
            colors.Add(gc.StartColor); positions.Add(0f);
            float p1 = Clamp01(gc.MiddleColor1Offset / 100f), p2 = Clamp01(gc.MiddleColor2Offset / 100f);
            if (GradientColor.Shows(gc.MiddleColor1) && p1 > 0f && p1 < 1f) { colors.Add(gc.MiddleColor1); positions.Add(p1); }
            if (GradientColor.Shows(gc.MiddleColor2) && p2 > positions[positions.Count - 1] && p2 < 1f) { colors.Add(gc.MiddleColor2); positions.Add(p2); }
            colors.Add(gc.EndColor); positions.Add(1f);
            ColorBlend blend = new ColorBlend(colors.Count);
            blend.Colors = colors.ToArray();
            blend.Positions = positions.ToArray();
            brush.InterpolationColors = blend;
            return brush;
        }

        private static float Clamp01(float v)
        {
            return v < 0f ? 0f : (v > 1f ? 1f : v);
        }

        public static void DrawBorder(Graphics g, Rectangle r, Color color, int thickness, int radius, RoundedCornerStyles corners)
        {
            if (thickness <= 0 || !GradientColor.Shows(color) || r.Width <= 1 || r.Height <= 1)
                return;
            Rectangle inner = new Rectangle(r.X + thickness / 2, r.Y + thickness / 2, r.Width - thickness, r.Height - thickness);
            if (thickness == 1)
                inner = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1);
            using (GraphicsPath path = RoundedPath(inner, radius, corners))
            using (Pen pen = new Pen(color, thickness))
                g.DrawPath(pen, path);
        }

        /// <summary>Places a box of the given size inside the area as the alignment says.</summary>
        public static Rectangle Align(Size size, Rectangle area, Alignment alignment)
        {
            int h = (int)alignment & 5, v = (int)alignment & 10;
            int x = h == 1 ? area.X + (area.Width - size.Width) / 2 : (h == 4 || h == 5 ? area.Right - size.Width : area.X);
            int y = v == 2 ? area.Y + (area.Height - size.Height) / 2 : (v == 8 || v == 10 ? area.Bottom - size.Height : area.Y);
            return new Rectangle(x, y, size.Width, size.Height);
        }

        public static TextFormatFlags TextFlags(Alignment alignment, bool wrap)
        {
            int h = (int)alignment & 5, v = (int)alignment & 10;
            TextFormatFlags f = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
            f |= h == 1 ? TextFormatFlags.HorizontalCenter : (h == 4 || h == 5 ? TextFormatFlags.Right : TextFormatFlags.Left);
            f |= v == 2 ? TextFormatFlags.VerticalCenter : (v == 8 || v == 10 ? TextFormatFlags.Bottom : TextFormatFlags.Top);
            f |= wrap ? TextFormatFlags.WordBreak : (TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            return f;
        }

        public static void DrawText(Graphics g, string text, Font font, Color color, Rectangle area, Alignment alignment, bool wrap)
        {
            if (string.IsNullOrEmpty(text) || font == null || area.Width <= 0 || area.Height <= 0)
                return;
            if (!wrap && text.IndexOf('\n') >= 0)
                wrap = true;
            TextRenderer.DrawText(g, text, font, area, color, TextFlags(alignment, wrap));
        }

        public static Size MeasureText(string text, Font font)
        {
            if (string.IsNullOrEmpty(text) || font == null)
                return Size.Empty;
            return TextRenderer.MeasureText(text, font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
        }

        /// <summary>Draws the image at its size in the given box, with one colour made transparent.</summary>
        public static void DrawImage(Graphics g, Image image, Rectangle dest, Color transparent)
        {
            if (image == null || dest.Width <= 0 || dest.Height <= 0)
                return;
            if (GradientColor.Shows(transparent))
            {
                using (ImageAttributes ia = new ImageAttributes())
                {
                    ia.SetColorKey(transparent, transparent);
                    g.DrawImage(image, dest, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ia);
                }
            }
            else
                g.DrawImage(image, dest);
        }
    }
}
