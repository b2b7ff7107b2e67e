/*
 * Tests the two optional serial ports of one board slot on a Windows CE device. Each button click
 * builds a COM name from DeviceType.Type and the slot. It checks that the port can be opened,
 * activating its driver from a registry key if the first open fails. It then opens the SerialPort
 * with one-second timeouts and hands it to the parent form's test_seriale. The panel beside the
 * button turns green on success, or red when the port cannot be made available or the test returns
 * an error code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace TestDxxx
{
	/// <summary>
	/// Test form for the optional serial ports.
	/// </summary>
	public class form_test_serial : System.Windows.Forms.Form
	{
		const uint CREATE_NEW = 1;
		const uint CREATE_ALWAYS = 2;
		const uint OPEN_EXISTING = 3;
		const uint OPEN_ALWAYS = 4;
		const uint TRUNCATE_EXISTING = 5;
		const uint OPEN_FOR_LOADER = 6;
		const int INVALID_HANDLE_VALUE = -1;

		/// <summary>
		/// Result codes compared with what test_seriale returns; any value other than the three
		/// error codes counts as a pass.
		/// </summary>
		public const int SER_OK = 0;
		public const int SER_ERRORE_TIMEOUT = 1;
		public const int SER_ERRORE_RX = 2;
		public const int SER_ERRORE_TX = 3;
        
		[DllImport("coredll", SetLastError=true)]
		static extern IntPtr CreateFile (string lpFileName,uint dwDesiredAccess,uint dwShareMode,IntPtr lpSecurityAttributes,uint dwCreationDisposition,uint dwFlagsAndAttributes,IntPtr hTemplateFile);

		[DllImport("coredll", SetLastError=true)]
		static extern uint CloseHandle (IntPtr device);

 		[DllImport("Coredll.Dll", SetLastError=true)]
		public static extern bool DeactivateDevice(IntPtr hDevice);

		[DllImport("Coredll.Dll", SetLastError=true)]
		public static extern IntPtr ActivateDevice(string lpszDevKey, int dwClientInfo);

		#region oggetti della form
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button_comx1;
		private System.Windows.Forms.Button button_comx2;
		private System.Windows.Forms.Panel panel_serx1;
		private System.Windows.Forms.Panel panel_serx2;
		private System.IO.Ports.SerialPort serialPort;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.Label label5;
		#endregion

		/// <summary>
		/// Caller form, later cast to Form1010, FormXX50 or Form1050X depending on DeviceType.Type,
		/// so it must be of the matching type.
		/// </summary>
		private System.Windows.Forms.Form p;
		private int n_slot;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.button_comx1 = new System.Windows.Forms.Button();
			this.button_comx2 = new System.Windows.Forms.Button();
			this.panel_serx1 = new System.Windows.Forms.Panel();
			this.panel_serx2 = new System.Windows.Forms.Panel();
			this.serialPort = new System.IO.Ports.SerialPort(this.components);
			this.buttonExit = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button_comx1
			// 
			this.button_comx1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_comx1.BackColor = System.Drawing.Color.SteelBlue;
			this.button_comx1.Location = new System.Drawing.Point(203, 155);
			this.button_comx1.Name = "button_comx1";
			this.button_comx1.Size = new System.Drawing.Size(139, 54);
			this.button_comx1.TabIndex = 0;
			this.button_comx1.Text = "optional com 1";
			this.button_comx1.Click += new System.EventHandler(this.button_comx1_Click);
			// 
			// button_comx2
			// 
			this.button_comx2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_comx2.BackColor = System.Drawing.Color.SteelBlue;
			this.button_comx2.Location = new System.Drawing.Point(203, 245);
			this.button_comx2.Name = "button_comx2";
			this.button_comx2.Size = new System.Drawing.Size(139, 54);
			this.button_comx2.TabIndex = 1;
			this.button_comx2.Text = "optional com 2";
			this.button_comx2.Click += new System.EventHandler(this.button_comx2_Click);
			// 
			// panel_serx1
			// 
			this.panel_serx1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel_serx1.BackColor = System.Drawing.Color.White;
			this.panel_serx1.Location = new System.Drawing.Point(381, 155);
			this.panel_serx1.Name = "panel_serx1";
			this.panel_serx1.Size = new System.Drawing.Size(54, 54);
			// 
			// panel_serx2
			// 
			this.panel_serx2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel_serx2.BackColor = System.Drawing.Color.White;
			this.panel_serx2.Location = new System.Drawing.Point(381, 245);
			this.panel_serx2.Name = "panel_serx2";
			this.panel_serx2.Size = new System.Drawing.Size(54, 54);
			// 
			// buttonExit
			// 
			this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExit.BackColor = System.Drawing.Color.SteelBlue;
			this.buttonExit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.buttonExit.ForeColor = System.Drawing.Color.White;
			this.buttonExit.Location = new System.Drawing.Point(541, 432);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(96, 45);
			this.buttonExit.TabIndex = 224;
			this.buttonExit.Text = "EXIT";
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.BackColor = System.Drawing.Color.Black;
			this.label5.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(640, 35);
			this.label5.Text = "OPTIONAL SERIAL PORT TEST";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// form_test_serial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.label5);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.panel_serx2);
			this.Controls.Add(this.panel_serx1);
			this.Controls.Add(this.button_comx2);
			this.Controls.Add(this.button_comx1);
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "form_test_serial";
			this.Text = "form_test_serial";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}

		//parent: form chiamante, n: 0=slot del dispositivo
		public form_test_serial(System.Windows.Forms.Form parent, int n)
		{
			p = parent;
			n_slot = n;
			//
			InitializeComponent();
		}
 
		/// <summary>
		/// Starts the executable without the shell and blocks until it exits; returns false only if
		/// starting it throws.
		/// </summary>
		static bool LaunchCommandLineApp(string exe, string args)
		{
			ProcessStartInfo ProcessInfo;
			Process Process;

			ProcessInfo = new ProcessStartInfo();
			ProcessInfo.UseShellExecute=false;
			ProcessInfo.FileName = exe;
			ProcessInfo.Arguments = args;
               
            try
            {
               using (Process = Process.Start(ProcessInfo))
                 {
                     Process.WaitForExit();
                     return true;
                 }
            }
            catch
            {
               return false;
            }
		}

		//selpan: pannello a fianco del pulsante, dove scrivere il verde/rosso
		private void test_serial_board(int ncom, Panel selpan)
		{
			// Only ports 1 and 2 exist per slot; other values leave the panel unchanged.
			if ((ncom < 1) || (ncom > 2)) return;

			string strcom;
            
			switch (DeviceType.Type)
			{
			case DeviceType.DeviceTypeEnum.DD1010:
				// Two ports per slot starting at COM2, e.g. slot 0 gives COM2 and COM3, and slot 1
				// gives COM4 and COM5.
				strcom = string.Format("COM{0}", n_slot*2 + 1 + ncom);
				break;
			case DeviceType.DeviceTypeEnum.DD1050:
			// Returns before touching the panel, so it stays white for these types.
			case DeviceType.DeviceTypeEnum.DD2050: //Slot0=serialx2opz
				//serial opzionale non presente
				return;
			case DeviceType.DeviceTypeEnum.DD1050X:
			case DeviceType.DeviceTypeEnum.DD2050X:
				//Slot0=eth1 Slot1=eth2 Slot2=RS232x2Opz
				//com5 com6 //eth1 eth2 com3 com4 com5 com6
				strcom = string.Format("COM{0}", (n_slot + 1)*2 + (ncom - 1));
				break;
			default:
				return; //non rappresentata su display perche' non selezionabile
			}

			serialPort.PortName = strcom;
			IntPtr hDevice;

			/*crea il dispositivo */
			string lpszDevKey;
			string strStatusOld;
			// CreateFile expects the device name with a trailing colon, e.g. "COM4:".
			String comdev = serialPort.PortName + ":";
            
			if (ncom == 1)
			{
				// Port 1 uses the key suffix 1 and port 2 uses suffix 2, both carrying the slot
				// number.
				strStatusOld = string.Format("\\Drivers\\builtin\\Slot{0}\\", n_slot);
				lpszDevKey = string.Format("\\Drivers\\Serial{0}1\\", n_slot);
			}
			else
			{
				strStatusOld = string.Format("\\Drivers\\builtin\\Slot{0}b\\", n_slot);
				lpszDevKey = string.Format("\\Drivers\\Serial{0}2\\", n_slot);
			}

			// Opens with no access rights only to probe whether the COM device already exists.
			IntPtr Handle = CreateFile(comdev,0,0,IntPtr.Zero,OPEN_ALWAYS,0,IntPtr.Zero);
			if(Handle.ToInt32() == INVALID_HANDLE_VALUE) 
			{
				//per acceder alla porta bisogna prima crearla
				hDevice = ActivateDevice(lpszDevKey, 0);
				// A zero handle means the driver could not be loaded from the registry key, so the
				// port is reported as failed.
				if (hDevice.ToInt32() == 0)
				{
					//mostra KO
					selpan.BackColor = Color.Red;
					return;
				}
				//prova ancora che ora dovrebbe essere ok
				Handle = CreateFile(comdev,0,0,IntPtr.Zero,OPEN_ALWAYS,0,IntPtr.Zero);
				if(Handle.ToInt32() == INVALID_HANDLE_VALUE) 
				{
					//mostra KO
					selpan.BackColor = Color.Red;
					return;
				}
			}
			//chiude il file
			CloseHandle(Handle);

			//timeout su read e write
			serialPort.ReadTimeout = 1000;//1sec
			serialPort.WriteTimeout = 1000;
			// Open is not wrapped in a try, so an exception here reaches the click handler
			// uncaught.
			serialPort.Open();
			if (DeviceType.Type == DeviceType.DeviceTypeEnum.DD1010)
			{
				// The parent form runs the actual exchange on the already opened port.
				uint ris = ((Form1010)p).test_seriale(serialPort);
				if ((ris == SER_ERRORE_TIMEOUT) || (ris == SER_ERRORE_RX) || (ris == SER_ERRORE_TX))
				{
					//mostra KO
					selpan.BackColor = Color.Red;
					serialPort.Close();
					return;
				}
			}
			else if ((DeviceType.Type == DeviceType.DeviceTypeEnum.DD1050) ||
					 (DeviceType.Type == DeviceType.DeviceTypeEnum.DD2050))
			{
				uint ris = ((FormXX50)p).test_seriale(serialPort);
				if ((ris == SER_ERRORE_TIMEOUT) || (ris == SER_ERRORE_RX) || (ris == SER_ERRORE_TX))
				{
					//mostra KO
					selpan.BackColor = Color.Red;
					serialPort.Close();
					return;
				}
			}
			else if ((DeviceType.Type == DeviceType.DeviceTypeEnum.DD1050X) ||
				(DeviceType.Type == DeviceType.DeviceTypeEnum.DD2050X))
			{
				uint ris = ((Form1050X)p).test_seriale(serialPort);
				if ((ris == SER_ERRORE_TIMEOUT) || (ris == SER_ERRORE_RX) || (ris == SER_ERRORE_TX))
				{
					//mostra KO
					selpan.BackColor = Color.Red;
					serialPort.Close();
					return;
				}
			}

			//mostra OK
			selpan.BackColor = Color.Green;
			// Every exit after Open closes the port, so a later click can reopen it.
			serialPort.Close();
		}
        
		private void button_comx1_Click(object sender, System.EventArgs e)
		{
			/*disfunzioni forse dovute ai priority levels di Windows che regalano tanto tempo a questa applic. che esegue lo scano in loop e quindi il resto
			  si piala. meglio visualizzare una attesa nel mentre e poi accendere il verde o rosso*/

			//show wait su pulsante premuto
			button_comx1.BackColor=Color.Gray;
			// Graying and disabling the button, then pumping messages, lets the wait state paint
			// before the test blocks the UI thread.
			button_comx1.Enabled=false;
			Application.DoEvents(); //scarica i comandi windows


			test_serial_board(1, panel_serx1);


			//ripristina background del pulsante e riabilitalo
			button_comx1.BackColor=Color.SteelBlue;
			// Restored only after the test returns; an exception from the test would leave the
			// button gray and disabled.
			button_comx1.Enabled=true;
		}

		private void button_comx2_Click(object sender, System.EventArgs e)
		{
			//show wait su pulsante premuto
			button_comx2.BackColor=Color.Gray;
			button_comx2.Enabled=false;
			Application.DoEvents(); //scarica i comandi windows


			test_serial_board(2, panel_serx2);


			//ripristina background del pulsante e riabilitalo
			button_comx2.BackColor=Color.SteelBlue;
			button_comx2.Enabled=true;
		}

		private void buttonExit_Click(object sender, System.EventArgs e)
		{
			// Closes only this test form and returns to the caller.
			Close();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
