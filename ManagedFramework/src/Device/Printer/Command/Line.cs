/*
 * Holds the settings of a line print command as plain properties, with a Name that is always
 * CommandName.Line. The class inherits Attributes and implements ICommand; it formats nothing
 * itself.
 */
using ManagedFramework.Device.Printer.Field;

namespace ManagedFramework.Device.Printer.Command
{
    /// <summary>
    /// Line of a print layout: Character repeated to Len characters, with the font attributes of
    /// a field.
    /// </summary>
    public class Line : Attributes, ICommand
    {
        /// <summary>
        /// Fixed at CommandName.Line and exposed without a setter, so every instance reports the
        /// same command name.
        /// </summary>
        private CommandName name = CommandName.Line;

        private string fontSize;
        private string positionX;
        private string positionY;
        private string character;
        /// <summary>
        /// Len is the only integer setting; the other settings stay strings and are not parsed or
        /// checked here.
        /// </summary>
        private int len;

        private string enabled;
        private string marker;

        public CommandName Name
        {
            get { return name; }
        }

        public string FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        public string PositionX
        {
            get { return positionX; }
            set { positionX = value; }
        }

        public string PositionY
        {
            get { return positionY; }
            set { positionY = value; }
        }

        public string Character
        {
            get { return character; }
            set { character = value; }
        }

        public int Len
        {
            get { return len; }
            set { len = value; }
        }

        public string Marker
        {
            get { return marker; }
            set { marker = value; }
        }

        public string Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}
