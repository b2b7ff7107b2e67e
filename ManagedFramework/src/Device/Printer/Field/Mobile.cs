/*
 * Describes a movable print field as a printer command: X and Y position, length, justification,
 * the field content, a marker and an enabled value. It also carries the font, rotation, empty and
 * margin attributes it inherits.
 */
using System;
using ManagedFramework.Device.Printer.Command;

using ManagedFramework.Plugin;
using ManagedFramework.Command;
using System.Xml.Serialization;

namespace ManagedFramework.Device.Printer.Field
{
    public class Mobile : Attributes, ManagedFramework.Device.Printer.Command.ICommand
    {
        /// <summary>
        /// Fixed to CommandName.MobileField for every instance; the property has no setter.
        /// </summary>
        public CommandName              Name
        {
            get { return _name; }
        }

        private readonly CommandName    _name = CommandName.MobileField;

        private JustifyType _Justify;
        public JustifyType Justify
        {
            get { return _Justify; }
            set { _Justify = value; }
        }

        private int _positionX = 0;
        public int PositionX
        {
            get { return _positionX; }
            set { _positionX = value; }
        }

        private int _positionY = 0;
        public int PositionY
        {
            get { return _positionY; }
            set { _positionY = value; }
        }

        private int _len = 0;
        public int Len
        {
            get { return _len; }
            set { _len = value; }
        }

        /// <summary>
        /// Stays null until a field is assigned.
        /// </summary>
        private AField _Field = null;
        public AField Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        private String _marker;
        public String Marker
        {
            get { return _marker; }
            set { _marker = value; }
        }

        /// <summary>
        /// Kept as a string rather than a Boolean and stored exactly as given.
        /// </summary>
        private String _enabled;
        public String Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        
    }
}
