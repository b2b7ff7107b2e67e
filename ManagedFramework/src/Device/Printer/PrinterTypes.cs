/*
 * Shared types for the printer subsystem: enumerations for barcodes, fonts, colours,
 * justification, paper, orientation, rotation and cut style, the CommandName set reported by
 * layout commands, the IPrinterDriver contract, and the PrinterCheckType status codes that most
 * driver calls return.
 */
using System.Data;

namespace ManagedFramework.Device.Printer
{
    /// <summary>
    /// Tipi di codice a barre supportati.
    /// </summary>
    public enum BarcodeType
    {
        Ean8 = 0,
        Ean13 = 1,
        Indicod = 2,
        Ean128 = 3,
        Code128 = 4,
        Code39 = 5,
        Itf2of5 = 6,
    }

    public enum ColorType
    {
        Mono = 0,
        Cmy = 1,
        Cmyk = 2,
        None = 3,
    }

    /// <summary>
    /// Each print command reports one of these through ICommand.Name.
    /// </summary>
    public enum CommandName
    {
        DoubleField = 0,
        SingleField = 1,
        MobileField = 2,
        Line = 3,
        Barcode = 4,
        MobileBarcode = 5,
        Logo = 6,
        Feed = 7,
        Cut = 8,
    }

    public enum CutType
    {
        Partial = 0,
        Full = 1,
    }

    public enum DecimalSeparatorType
    {
        Never = 0,
        Without = 1,
        Point = 2,
        Comma = 3,
    }

    public enum Font
    {
        Normal = 0,
        Small = 1,
        Large = 2,
    }

    public enum FontColor
    {
        Black = 0,
        Red = 1,
        Green = 2,
        Blue = 3,
        Yellow = 4,
    }

    public enum FontFormat
    {
        Normal = 0,
        Italic = 1,
        Underline = 2,
        Bold = 3,
    }

    public enum FontName
    {
        Arial = 0,
        Tahoma = 1,
        Wingdings = 2,
        TimesNewRoman = 3,
    }

    public enum HRIType
    {
        /// <summary>
        /// Member names are lower-case, so name-based parsing such as Enum.Parse without ignoreCase
        /// only accepts no, up, down or both exactly.
        /// </summary>
        no = 0,
        up = 1,
        down = 2,
        both = 3,
    }

    /// <summary>
    /// Interfaccia del driver di stampa.
    /// </summary>
    public interface IPrinterDriver
    {
        /// <summary>
        /// Receives the geometry a Layout keeps in pPageSettings: size, margins and orientation.
        /// </summary>
        void InitPageSettings(PageSettings pageSettings);

        PrinterCheckType Initialize();

        PrinterCheckType Execute(string command, string filename);

        PrinterCheckType ToStartPrint();

        PrinterCheckType ToEndPrint();

        /// <summary>
        /// Turns one print command and one data row into text; unlike the other operations it
        /// returns a string, not a PrinterCheckType.
        /// </summary>
        string ComposePrint(ManagedFramework.Device.Printer.Command.ICommand item, DataRow row);

        PrinterCheckType CheckPrinter();

        bool Dispenser
        {
            get;
        }
    }

    public enum JustifySimpleType
    {
        Left = 0,
        Right = 1,
    }

    /// <summary>
    /// The _Printer variants take 0 to 2 and the plain variants 3 to 5, so Left, Right and Center
    /// here do not share numbers with the same names in JustifyType.
    /// </summary>
    public enum JustifySingleFieldType
    {
        Left_Printer = 0,
        Right_Printer = 1,
        Center_Printer = 2,
        Left = 3,
        Right = 4,
        Center = 5,
    }

    public enum JustifyType
    {
        Left = 0,
        Right = 1,
        Center = 2,
    }

    public enum OperationType
    {
        EXIST = 0,
        ADD = 1,
        REMOVE = 2,
    }

    public enum Orientation
    {
        Portrait = 0,
        Landscape = 1,
    }

    public enum Paper
    {
        Tape = 0,
        Ticket = 1,
        Label = 2,
    }

    public enum PositionType
    {
        Left = 0,
        Right = 1,
    }

    public enum PrintType
    {
        Text = 0,
        Graphic = 1,
    }

    /// <summary>
    /// Stati ed errori restituiti dalla stampante.
    /// </summary>
    public enum PrinterCheckType
    {
        /// <summary>
        /// Values have gaps: 0, 1 and 14 are unnamed, and numbering jumps from 23 to 70 and from 71
        /// to 100, so casting an arbitrary integer can produce an unnamed value; Enum.IsDefined
        /// tells whether a number has a name.
        /// </summary>
        CLOSE_COM = 2,
        OFF_LINE = 3,
        GENERIC_ERROR = 4,
        WRONG_FIELD_PAIRING = 5,
        PRINT_FIELDS = 6,
        PRINT_BARCODE = 7,
        MISSING_LOGO_MAIL = 8,
        MISSING_BMP_EXTENSION = 9,
        OPEN_LOGO = 10,
        IMAGE_ALLOC_MEMORY = 11,
        ALLOC_MEMORY = 12,
        PRINT_GRAPHIC = 13,
        UNSUPPORTED_BARCODE_TYPE = 15,
        FORMAT = 16,
        BARCODE_DATA_OVERFLOW = 17,
        BARCODE_DATA_MISSING = 18,
        MOVEX = 19,
        MOVEY = 20,
        NO_FIELD = 21,
        PRINT_LINE = 22,
        IMAGE_HEIGHT = 23,
        UNKNOWN_CMD = 70,
        OPEN_COM = 71,
        /// <summary>
        /// OK sits at 100, with the error codes on both sides of it, so success has to be tested by
        /// equality, not by comparing less or greater.
        /// </summary>
        OK = 100,
        OFF = 101,
        OUT_OF_PAPER = 102,
        INSERT_CARD = 103,
        DRIVING_MOTOR_ON = 104,
        COVER_OPEN = 105,
        TOP_UNCOVERED = 106,
        BOF_UNCOVERED = 107,
        SYNTAX_ERROR = 108,
        TIMEOUT_ERROR = 109,
        HEAD_OVERHEATED = 110,
        HEAD_RAISED = 111,
        NO_PAPER_HEAD = 112,
        NO_PAPER_ROLL = 113,
        NO_FOIL = 114,
        PRINTING_IN_PROGRESS = 115,
        TICKET_IN_DISPENSER = 116,
        NO_PRINTER = 117,
        UNKNOWN = 118,
        COMMUNICATION_ERROR = 119,
        CONFIGURATION_ERROR = 120,
        EXECUTE_ERROR = 121,
    }

    public enum Rotation
    {
        /// <summary>
        /// These are 0, 1 and 2 for 0, 90 and 180 degrees, while TextCMD writes codes 1, 2 and 3
        /// for the same angles, so one cannot be cast to the other.
        /// </summary>
        Zero = 0,
        Ninety = 1,
        OneHundred80 = 2,
    }

    /// <summary>
    /// Each combination of DoubleBeat, Cursive and Underline is its own member rather than a bit
    /// flag, so combinations are matched by exact value.
    /// </summary>
    public enum TypeFont
    {
        Normal = 0,
        Compress = 1,
        DoubleBeat = 2,
        Cursive = 3,
        Underline = 4,
        DoubleBeat_Cursive = 5,
        DoubleBeat_Underline = 6,
        Cursive_Underline = 7,
    }
}
