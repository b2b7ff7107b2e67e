/*
 * Holds a printer field's font settings (color, format, name, font and font type) and the two
 * integers ExpX and ExpY, each behind a plain get/set property with no validation, so every value
 * is stored exactly as given.
 */
using ManagedFramework;


namespace ManagedFramework.Device.Printer.Field
{
    public class AttributesFontField
    {
        /// <summary>
        /// There is no constructor, so until a caller sets them the fields hold their type
        /// defaults, and ExpX and ExpY start at zero.
        /// </summary>
        private ManagedFramework.Device.Printer.FontColor fontColor;
        private ManagedFramework.Device.Printer.FontFormat fontFormat;
        private ManagedFramework.Device.Printer.FontName fontName;
        private ManagedFramework.Device.Printer.Font font;
        private ManagedFramework.Device.Printer.TypeFont typefont ;
        /// <summary>
        /// Nothing here limits the range of ExpX or ExpY, so negative values are kept as well.
        /// </summary>
        private int expX;
        private int expY;


        public ManagedFramework.Device.Printer.FontColor FontColor
        {
            get { return this.fontColor; }
            set { this.fontColor = value; }
        }

        public ManagedFramework.Device.Printer.FontFormat FontFormat
        {
            get { return this.fontFormat; }
            set { this.fontFormat = value; }
        }


        public ManagedFramework.Device.Printer.FontName FontName
        {
            get { return this.fontName; }
            set { this.fontName = value; }
        }

        public ManagedFramework.Device.Printer.Font Font
        {
            get { return this.font; }
            set { this.font = value; }
        }

        public ManagedFramework.Device.Printer.TypeFont TypeFont
        {
            get { return this.typefont; }
            set { this.typefont = value; }
        }

        public int ExpX
        {
            get { return this.expX; }
            set { this.expX = value; }
        }

        public int ExpY
        {
            get { return this.expY; }
            set { this.expY = value; }
        }

    }
}
