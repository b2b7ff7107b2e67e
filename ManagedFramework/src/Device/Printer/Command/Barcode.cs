/*
 * Holds the settings of one barcode print command: the kind of barcode, position, size, rotation,
 * human-readable text placement and an enabled flag. Position, height, module width, bar ratio and
 * the enabled flag are kept as strings, and fields go into a list that exists from construction.
 * Name reports the command kind, which subclasses overwrite through the public name field.
 */
using System;
using System.Collections.Generic;


namespace ManagedFramework.Device.Printer.Command
{
    public class Barcode : ICommand
    {
        /// <summary>
        /// Read-only here, but the backing field is public, so derived commands such as
        /// MobileBarcode change the reported kind by assigning it in their constructors.
        /// </summary>
        public CommandName Name
        {
            get { return name; }
        }

        public BarcodeType Type
        {
            get { return type; }
            set { type = value; }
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

        /// <summary>
        /// There is no setter; callers add and remove fields on this one list instance, which is
        /// never null because it is created with the object.
        /// </summary>
        public List<Field.AField> FieldsList
        {
            get { return fieldsList; }
        }

        public string PositionX
        {
            get {
                return positionX;
            }
            set {
                positionX = value;
            }
        }

        public string PositionY
        {
            get
            {
                return positionY;
            }
            set
            {
                positionY = value;
            }
        }

        public Rotation Rotaz
        {
            get
            {
                return rotaz;
            }
            set
            {
                rotaz = value;
            }
        }

        public string Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }

        public string ModuleWidth
        {
            get
            {
                return modulewidth;
            }
            set
            {
                modulewidth = value;
            }
        }

        public string BarRatio
        {
            get
            {
                return barratio;
            }
            set
            {
                barratio = value;
            }
        }

        public HRIType HRI
        {
            get
            {
                return hri;
            }
            set
            {
                hri = value;
            }
        }

        #region Fields
        /// <summary>
        /// Defaults to Barcode; a subclass constructor may replace it.
        /// </summary>
        public CommandName name = CommandName.Barcode;
        private BarcodeType type;
        private string enabled;
        private string marker;
        private List<Field.AField> fieldsList = new List<Field.AField>();
        private string positionX;
        private string positionY;
        private Rotation rotaz;
        private string height;
        private string modulewidth;
        private string barratio;
        /// <summary>
        /// Unlike the other settings, the human-readable text position starts at down instead of
        /// the enum's default value.
        /// </summary>
        private HRIType hri = HRIType.down;
        #endregion

    }
}
