/*
 * Row template panel with three parts: a device-name label on the left, a string-name label
 * filling the middle, and an image button on the right. The two labels are bound to param_DevName
 * and param_StringName. The constructor repaints the panel and all three children from the shared
 * ColorsSet palette.
 */
using AdvUIControls.Drawing;
using System.Windows.Forms;

namespace TransmissionManager.Configuration
{
    public partial class FieldbusDataTemplate : Resco.UIElements.UIUserPanel
    {
        public FieldbusDataTemplate()
        {
            InitializeComponent();

            this.BackColor = ColorsSet.DataBackColor;
            this.ForeColor = ColorsSet.DataForeColor;

            this.lblDevName.BackColor = ColorsSet.DataBackColor;
            this.lblDevName.ForeColor = ColorsSet.DataForeColor;

            this.lblStringName.BackColor = ColorsSet.DataBackColor;
            this.lblStringName.ForeColor = ColorsSet.DataForeColor;

            this.pBtn.BackColor = ColorsSet.DataBackColor;
            this.pBtn.PressedText.ForeColor = ColorsSet.ButtonPressedForeColor;
            // Runs after InitializeComponent, so it replaces the designer's SteelBlue pressed
            // background.
            this.pBtn.PressedBackground.BackColor = ColorsSet.ButtonPressedBack;
            this.pBtn.PressedBackground.Gradient.StartColor = ColorsSet.ButtonPressedBackGradientStart;
            this.pBtn.PressedBackground.Gradient.EndColor = ColorsSet.ButtonPressedBackGradientEnd;
            this.pBtn.DisabledBackground.BorderThickness = 0;
        }
    }
}
