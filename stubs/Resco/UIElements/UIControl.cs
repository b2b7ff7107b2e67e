// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Drawing;
using Resco.Drawing;

namespace Resco.UIElements
{
    /// <summary>
    /// An element with text: font and fore colour (taken from the parent when not set), text
    /// alignment and the disabled text look.
    /// </summary>
    public class UIControl : UIElement
    {
        private static Font defaultFont;
        private Font font;
        private Color foreColor = Color.Empty;
        private Color disabledForeColor = Color.Empty;
        private Alignment textAlignment = Alignment.MiddleLeft;
        private ElementText disabledText;

        public Font Font
        {
            get
            {
                if (font != null)
                    return font;
                for (UIElement e = Parent; e != null; e = e.Parent)
                {
                    UIControl c = e as UIControl;
                    if (c != null && c.font != null)
                        return c.font;
                }
                if (defaultFont == null)
                    defaultFont = new Font("Tahoma", 12f, FontStyle.Regular);
                return defaultFont;
            }
            set
            {
                font = value;
                InvalidateLayout();
                Invalidate();
            }
        }

        internal Font OwnFont
        {
            get { return font; }
        }

        internal Color OwnForeColor
        {
            get { return foreColor; }
        }

        public Color ForeColor
        {
            get
            {
                if (!foreColor.IsEmpty)
                    return foreColor;
                for (UIElement e = Parent; e != null; e = e.Parent)
                {
                    UIControl c = e as UIControl;
                    if (c != null && !c.foreColor.IsEmpty)
                        return c.foreColor;
                }
                return Color.Black;
            }
            set
            {
                if (foreColor == value)
                    return;
                foreColor = value;
                OnForeColorChanged();
                Invalidate();
            }
        }

        protected virtual void OnForeColorChanged()
        {
        }

        public Color DisabledForeColor
        {
            get { return disabledForeColor; }
            set { disabledForeColor = value; Invalidate(); }
        }

        public Alignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; Invalidate(); }
        }

        public ElementText DisabledText
        {
            get
            {
                if (disabledText == null)
                    disabledText = new ElementText(this);
                return disabledText;
            }
        }

        /// <summary>Colour the text is drawn in now.</summary>
        internal virtual Color CurrentForeColor
        {
            get
            {
                if (!EnabledInTree)
                {
                    if (disabledText != null && !disabledText.ForeColor.IsEmpty)
                        return disabledText.ForeColor;
                    if (!disabledForeColor.IsEmpty)
                        return disabledForeColor;
                    return Color.Gray;
                }
                return ForeColor;
            }
        }

        internal virtual Font CurrentFont
        {
            get
            {
                if (!EnabledInTree && disabledText != null && disabledText.Font != null)
                    return disabledText.Font;
                return Font;
            }
        }

        internal override Size MeasureContent()
        {
            return Painter.MeasureText(Text, CurrentFont);
        }
    }
}
