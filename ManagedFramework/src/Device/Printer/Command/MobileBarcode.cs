/*
 * Specialises Barcode for a mobile-style barcode, reporting the MobileBarcode command kind and
 * keeping integer height, width and Y position plus its own rotation, HRI and justification. These
 * members hide the base members of the same name, so code reading through a Barcode reference sees
 * the base values instead.
 */
namespace ManagedFramework.Device.Printer.Command
{
    public class MobileBarcode : Barcode
    {
        private int height;
        private int width;
        private Rotation rotaz;
        /// <summary>
        /// Not initialised, so unlike the base class this starts at the enum's default rather than
        /// down.
        /// </summary>
        private HRIType hri;
        private JustifyType justify;
        private int positionY;

        public MobileBarcode()
        {
            // Overwrites the kind set by the base field initializer, which has already run.
            base.name = CommandName.MobileBarcode;
        }
        public int Height
        {
            get { return height; }
            set { height = value; }
        }
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public Rotation Rotaz
        {
            get { return rotaz; }
            set { rotaz = value; }
        }

        public HRIType HRI
        {
            get { return hri; }
            set { hri = value; }
        }

        public JustifyType Justify
        {
            get { return justify; }
            set { justify = value; }
        }
        public int PositionY
        {
            get { return positionY; }
            set { positionY = value; }
        }
    }
}
