/*
 * A bordered, round-cornered row panel: two labels show the bound param_Port and param_StringName
 * values, and a button sits at the right edge. The constructor lets InitializeComponent create and
 * lay out the children first, then recolours the panel, the labels and the button from ColorsSet.
 */
using System.Windows.Forms;

using Log;
using AdvUIControls.Drawing;

namespace TransmissionManager.Configuration
{
    /// <summary>
    /// Template showing port and string name of a network transmission
    /// </summary>
    public partial class NetworkDataTemplate : Resco.UIElements.UIUserPanel
    {
        /// <summary>
        /// Costructor
        /// </summary>
        public NetworkDataTemplate()
        {
            // This must run before the colour assignments below, which need the children it
            // creates. Those assignments replace designer values, such as the SteelBlue pressed
            // background of pBtn.
            InitializeComponent();

            this.BackColor               = ColorsSet.DataBackColor;
            this.ForeColor               = ColorsSet.DataForeColor;
            this.lblPort.BackColor       = ColorsSet.DataBackColor;
            this.lblPort.ForeColor       = ColorsSet.DataForeColor;
            this.lblStringName.BackColor = ColorsSet.DataBackColor;
            this.lblStringName.ForeColor = ColorsSet.DataForeColor;
            this.pBtn.BackColor          = ColorsSet.DataBackColor;

            this.pBtn.PressedText.ForeColor                = ColorsSet.ButtonPressedForeColor;
            this.pBtn.PressedBackground.BackColor          = ColorsSet.ButtonPressedBack;
            this.pBtn.PressedBackground.Gradient.StartColor = ColorsSet.ButtonPressedBackGradientStart;
            this.pBtn.PressedBackground.Gradient.EndColor   = ColorsSet.ButtonPressedBackGradientEnd;
            this.pBtn.DisabledBackground.BorderThickness = 0;
        }
    }
}
