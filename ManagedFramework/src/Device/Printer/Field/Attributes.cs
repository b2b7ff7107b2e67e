/*
 * Adds rotation, an empty flag and a margin to the font attributes inherited from
 * AttributesFontField; it only holds data.
 */
using System;
using ManagedFramework.Device.Printer.Command;

namespace ManagedFramework.Device.Printer.Field
{
    public class Attributes : AttributesFontField
    {
        private Rotation _rotaz;
        public Rotation Rotaz
        {
            get { return _rotaz; }
            set { _rotaz = value; }
        }

        private Boolean _empty = false;
        public Boolean Empty
        {
            get { return _empty; }
            set { _empty = value; }
        }

        /// <summary>
        /// Defaults to 0, just as Empty defaults to false.
        /// </summary>
        private int _margin = 0;
        public int Margin
        {
            get { return _margin; }
            set { _margin = value; }
        }
    }
}
