using System.Collections.Generic;
using ManagedFramework.Device.Printer.Field;

namespace ManagedFramework.Device.Printer.Command
{
    /// <summary>
    /// Represents the SINGLE FIELD command.
    /// </summary>
    public class SingleField : Attributes, ICommand
    {
        private CommandName name = CommandName.SingleField;

        /// <summary>
        /// This and the position fields are kept as raw strings. Unit letters, such as H30 or H5M,
        /// are part of the value.
        /// </summary>
        private string fontSize;
        private string positionX;
        private string positionY;
        private JustifySingleFieldType justify;
        private AField field;

        /// <summary>
        /// Kept as a string rather than a bool; the values it accepts are interpreted wherever the
        /// command is processed.
        /// </summary>
        private string enabled;
        private string marker;

        /// <summary>
        /// Contructs an new instance.
        /// </summary>
        public SingleField()
            : base()
        {
        }

        /// <value>
        /// Command name.
        /// </value>
        public CommandName Name
        {
            get { return name; }
        }

        /// <value>
        /// Gets or sets character size bin value for FIXED pitch fonts. Defines a size multipiler for the
        /// fixed pitch font bit map. The font bit map rasters are twice
        /// as long as they are tall independent of this value. For example,
        /// specify 3DOTS to produce a character that is 24 dots high and 30 dots
        /// wide. 7 dots ccross (base size) times 3 = 21 dots wide plus 1 dot for
        /// intercharacter spacing equals 30. Mapping of the character is to a
        /// single printer dot, so there will be a stair step look to the
        /// character pattern. For higher resolution characters, either use a
        /// proportional font (List.Size = P***) or use a line graphic for each line of text.
        /// The following describes the stretching values for size 1 and 2
        /// source fonts. 
        /// 0 = 7.6 characters per inch, 
        /// 1 = 8 c.p.i., 
        /// 2 = 10 c.p.i., 
        /// 3 = 12 c.p.i., 
        /// 4 = 13.3 c.p.i., 
        /// 5 = 15 c.p.i., 
        /// 6 = 17 c.p.i., 
        /// 7 = 17 c.p.i.
        /// 
        /// The following describes the stretching values for the size 2 source
        /// font only. 
        /// 8 = 4.75 c.p.i., 
        /// 9 = 5 c.p.i., 
        /// 10 = 6.25 c.p.i., 
        /// 11 = 7.5 c.p.i., 
        /// 12 = 8.3 c.p.i., 
        /// 13 = 9.5 c.p.i., 
        /// 14 = 10.75 c.p.i., 
        /// 15 = 10.75 c.p.i.
        /// </value>
        public string FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        /// <value>
        /// Gets or sets the X-axis starting point. 
        /// Specify the distance from the left edge of the label or tag where the 
        /// image area starts. Units may be specified in inches, millimeters, or dots. 
        /// Example: H30, H0.25I, H5M. 
        /// For GL language, DOTS units are assumed.
        /// For Z language, the units defined by UOF are used.
        /// </value>
        public string PositionX
        {
            get { return positionX; }
            set { positionX = value; }
        }

        /// <value>
        /// Gets or sets the Y-axis starting point. 
        /// Specify the distance from the top edge of the label or tag where the 
        /// image area starts. Units may be specified in inches, millimeters, or dots.
        /// Example: V30, V0.25I, H5. 
        /// For GL language, DOTS units are assumed.
        /// For Z language, the units defined by UOF are used.
        /// </value>
        public string PositionY
        {
            get { return positionY; }
            set { positionY = value; }
        }

        /// <value>
        /// Gets or sets the label justification. 
        /// Specify how the element's alignment relates to the home position.
        /// Example: RJUSTIFY = Right Justify.
        /// </value>
        public JustifySingleFieldType Justify
        {
            get { return justify; }
            set { justify = value; }
        }

        /// <value>
        /// Gets or sets the field.
        /// </value>
        public AField Field
        {
            get { return field; }
            set { field = value; }
        }


        /// <value>
        /// Gets or sets the marker string during which the command will be processed.
        /// </value>
        public string Marker
        {
            get { return marker; }
            set { marker = value; }
        }



        /// <summary>
        /// Gets or sets enabled status
        /// </summary>
        public string Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }

}
