/*
 * Holds the settings of one appended piece of a printer field: position, text, separator, length,
 * a single character and justification. Each is a plain read/write property with no validation.
 */
namespace ManagedFramework.Device.Printer.Field
{
    public abstract class AAppend
    {
        private PositionType position;
        public PositionType Position { get { return position; } set { position = value; } }

        private string value;
        public string Value { get{ return value; } set{ this.value = value; } }

        private string separator;
        public string Separator { get { return separator; } set { separator = value; } }

        /// <summary>
        /// The length is stored exactly as given; no range is enforced here.
        /// </summary>
        private int len;
        public int Len { get { return len; } set { len = value; } }

        private char character;
        public char Character { get { return character; } set {character=value; } }

        private JustifySimpleType justify;
        public JustifySimpleType Justify { get { return justify; } set { justify = value; } }
    }
}
