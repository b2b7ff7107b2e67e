using System.IO.Ports;
using System.Windows.Forms;

namespace TestDxxx
{
    /// <summary>
    /// Model form of the DD1050X and DD2050X: the test screens call back into it for the model's
    /// own tests.
    /// </summary>
    public class Form1050X : Form
    {
        public Form1050X()
        {
            this.Text = "DD1050X/DD2050X";
        }

        /// <summary>
        /// Loop test of an optional serial port.
        /// </summary>
        public uint test_seriale(SerialPort port)
        {
            return serial_loop.test(port);
        }
    }
}
