/*
 * Borderless, maximised form sized to the primary screen's working area; a click on it or its
 * picture, or any key press, closes it.
 */
using System.Windows.Forms;
using ManagedFramework.Device;

namespace ManagedFramework.Standby
{
	public partial class WakeUp : Form
	{
		public WakeUp()
		{
			InitializeComponent();
			Bounds = Screen.PrimaryScreen.WorkingArea;
		}		

		private void WakeUp_Click(object sender, System.EventArgs e)
		{
			Waken();
		}

		private void WakeUp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Waken();
		}

		private void Waken()
		{
			this.Close();
		}
	}
}
