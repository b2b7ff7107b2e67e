/*
 * Declares enums for printer ports, measurement units, text alignment and fill style, plus the
 * PrintInfo struct that groups page and job settings as plain integers and flags.
 */
namespace PrintCENET
{
    public enum ASCII_PORT
    {
        /// <summary>
        /// ASCII_NONE is pinned at -1, so ASCII_IR is 0, ASCII_COM1 is 1, ASCII_NET is 10 and
        /// ASCII_COM9 is 11; inserting or reordering members shifts these numbers.
        /// </summary>
        ASCII_NONE = -1,
        ASCII_IR,
        ASCII_COM1,
        ASCII_COM2,
        ASCII_COM3,
        ASCII_COM4,
        ASCII_COM5,
        ASCII_COM6,
        ASCII_COM7,
        ASCII_COM8,
        ASCII_FILE,
        ASCII_NET,
        ASCII_COM9,
        ASCII_COM10,
        ASCII_COM11,
        ASCII_COM12,
        ASCII_BTBROAD,
        ASCII_BTMSOFT,
        ASCII_LPT1,
        ASCII_USB
    }


    public enum MeasureUnit
    {
        kPixels,
        kInches,
        kMillimeters,
        kCentimeters,
        kPoints
    }

    public enum TextVertAlign
    {
        vTop,
        vBottom,
        vCenter
    }

    public enum TextHorAlign
    {
        hLeft,
        hRight,
        hCenter
    }

    public enum FillStyle
    {
        Transparent,
        Opaque
    }


    public struct PrintInfo
    {
        public int printer, port, paper;
        public int paper_width, paper_height;
        public int color_mode;

        public bool portrait;
        public bool draft_mode;

        public int left_margin, top_margin;
        public int right_margin, bottom_margin;

        public int start_page, end_page;
    }
}
