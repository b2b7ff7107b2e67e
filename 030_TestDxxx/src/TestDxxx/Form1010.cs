using System.IO.Ports;
using System.Windows.Forms;

namespace TestDxxx
{
    /// <summary>
    /// Model form of the DD1010: the test screens call back into it for the model's own tests.
    /// </summary>
    public class Form1010 : Form
    {
        public Form1010()
        {
            this.Text = "DD1010";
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
