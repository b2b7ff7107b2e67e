// Stand-in for the Resco touch UI toolkit (Resco.Drawing), written from the product's calls.
using System.Drawing;

namespace Resco.Drawing
{
    /// <summary>
    /// A gradient of up to four colours: start, two middle colours placed at the given percentages,
    /// and end. Transparent middle colours are left out, so (a, Transparent, Transparent, b) is a
    /// plain a-to-b gradient. A gradient whose colours are all transparent paints nothing.
    /// </summary>
    public class GradientColor
    {
        public GradientColor()
            : this(Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent, 50, 50, FillDirection.Vertical)
        {
        }

        public GradientColor(Color startColor, Color middleColor1, Color middleColor2, Color endColor, FillDirection fillDirection)
            : this(startColor, middleColor1, middleColor2, endColor, 50, 50, fillDirection)
        {
        }

        public GradientColor(Color startColor, Color middleColor1, Color middleColor2, Color endColor, float middleColor1Offset, float middleColor2Offset, FillDirection fillDirection)
        {
            StartColor = startColor;
            MiddleColor1 = middleColor1;
            MiddleColor2 = middleColor2;
            EndColor = endColor;
            MiddleColor1Offset = middleColor1Offset;
            MiddleColor2Offset = middleColor2Offset;
            FillDirection = fillDirection;
        }

        public Color StartColor { get; set; }
        public Color MiddleColor1 { get; set; }
        public Color MiddleColor2 { get; set; }
        public Color EndColor { get; set; }
        public float MiddleColor1Offset { get; set; }
        public float MiddleColor2Offset { get; set; }
        public FillDirection FillDirection { get; set; }

        internal bool IsVisible
        {
            get { return Shows(StartColor) || Shows(EndColor) || Shows(MiddleColor1) || Shows(MiddleColor2); }
        }

        internal static bool Shows(Color c)
        {
            return !c.IsEmpty && c.A != 0;
        }
    }

    /// <summary>A colour given through the designer; it stands wherever a Color is expected.</summary>
    public class AlternatingColor
    {
        private readonly Color color;

        public AlternatingColor(Color color)
        {
            this.color = color;
        }

        public static implicit operator Color(AlternatingColor value)
        {
            return value == null ? Color.Empty : value.color;
        }
    }
}
