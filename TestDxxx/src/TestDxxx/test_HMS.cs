/*
 * Tests the memory of a card reached through the OPB stream driver. The constructor opens the
 * driver, loading it with ActivateDevice if needed, and the Test button writes random bytes to two
 * memory areas with DeviceIoControl, reads them back and shows OK or FAILED in four labels. hOPB
 * is shared by every I/O call and, with device_hOPB, is released when the form closes.
 */
namespace TestDxxx
{
    using Microsoft.CSharp;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    public class test_HMS : Form
    {
        private Button button_test;
        /// <summary>
        /// Memory area numbers sent as reg_no; DATA_WR_AREA stays 0.
        /// </summary>
        private int DATA_RD_AREA = 0x20000;
        private int DATA_WR_AREA;
        private IntPtr device_hOPB;
        private const uint FILE_ANY_ACCESS = 0;
        private const uint FILE_DEVICE_CONSOLE = 0x102;
        private const uint FILE_DEVICE_HAL = 0x101;
        private const uint FILE_DEVICE_PSL = 0x103;
        private const uint FILE_DEVICE_UNKNOWN = 0x22;
        private const uint FILE_READ_ACCESS = 1;
        private const uint FILE_WRITE_ACCESS = 2;
        private IContainer components;
        private const uint CREATE_NEW = 1;
        private const uint CREATE_ALWAYS = 2;
        private const uint OPEN_EXISTING = 3;
        private const uint OPEN_ALWAYS = 4;
        private const uint TRUNCATE_EXISTING = 5;
        private const uint OPEN_FOR_LOADER = 6;
        private const int INVALID_HANDLE_VALUE = -1;
        /// <summary>
        /// Built with CTL_CODE: for GET_VALUE, (0x22 &lt;&lt; 16) | (0x897 &lt;&lt; 2) gives
        /// 0x0022225C; access and method are 0 for all six codes.
        /// </summary>
        private uint IOCTL_OPB_ACQUIRE = CTL_CODE(FILE_DEVICE_UNKNOWN, 0x898, 0, 0);
        private uint IOCTL_OPB_GET_DRIVER_IFC = CTL_CODE(FILE_DEVICE_UNKNOWN, 0x89b, 0, 0);
        private uint IOCTL_OPB_GET_FREE_STATUS = CTL_CODE(FILE_DEVICE_UNKNOWN, 0x89a, 0, 0);
        private uint IOCTL_OPB_GET_VALUE = CTL_CODE(FILE_DEVICE_UNKNOWN, 0x897, 0, 0);
        private uint IOCTL_OPB_RELEASE = CTL_CODE(FILE_DEVICE_UNKNOWN, 0x899, 0, 0);
        private uint IOCTL_OPB_SET_VALUE = CTL_CODE(FILE_DEVICE_UNKNOWN, 0x896, 0, 0);
        private IntPtr hOPB;
        private static readonly Random random_gen = new Random();
        private Label label_ris;
        private Label label_ris2;
        private Label label_ris3;
        private Label label_ris4;
        private const uint METHOD_BUFFERED = 0;
        private const uint METHOD_IN_DIRECT = 1;
        private const uint METHOD_NEITHER = 3;
        private const uint METHOD_OUT_DIRECT = 2;
        private const uint OPB_IOCTL_INDEX = 0x890;
        private const uint OPB_NOT_AVAILABLE = 10;

        [DllImport("coredll", SetLastError=true)]
        private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
        [DllImport("coredll", SetLastError=true)]
        private static extern uint CloseHandle(IntPtr device);
        [DllImport("Coredll.Dll", SetLastError=true)]
        public static extern IntPtr ActivateDevice(string lpszDevKey, int dwClientInfo);
        [DllImport("Coredll.Dll", SetLastError=true)]
        public static extern bool DeactivateDevice(IntPtr hDevice);
        [DllImport("coredll.dll", EntryPoint="DeviceIoControl", SetLastError=true)]
        internal static extern int DeviceIoControlCE(int hDevice, int dwIoControlCode, byte[] lpInBuffer, int nInBufferSize, byte[] lpOutBuffer, int nOutBufferSize, ref int lpBytesReturned, IntPtr lpOverlapped);

        /// <summary>
        /// Packs the device type into bits 16 and up, access into bits 14 and 15, function into
        /// bits 2 to 13 and method into bits 0 and 1.
        /// </summary>
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            return (((((DeviceType << 0x10) | (Access << 14)) | (Function << 2)) | Method));
        }

        /// <summary>
        /// Tries OPB1: and then OPB2: with disposition 4 (OPEN_ALWAYS); if an open returns -1 it
        /// activates dev_string and retries once. A retry that also fails returns before
        /// InitializeComponent, leaving the form with no controls. Each pass overwrites hOPB, so
        /// afterwards it holds the handle from the last pass; if ActivateDevice returns 0 the loop
        /// moves on without retrying.
        /// </summary>
        public test_HMS(int n, string dev_string)
        {
            for (int i = 1; i < 3; i++)
            {
                string lpFileName = "OPB";
                lpFileName = lpFileName + i.ToString();
                lpFileName = lpFileName + ":";
                this.hOPB = CreateFile(lpFileName, 0, 0, System.IntPtr.Zero, 4, 0, System.IntPtr.Zero);
                if (hOPB.ToInt32() == -1)
                {
                    device_hOPB = test_HMS.ActivateDevice(dev_string, 0);
                    if (device_hOPB.ToInt32() != 0)
                    {
                        this.hOPB = CreateFile(lpFileName, 0, 0, System.IntPtr.Zero, 4, 0, System.IntPtr.Zero);
                        if (hOPB.ToInt32() == -1)
                        {
                            return;
                        }
                    }
                }
            }
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads len bytes of the area into a fresh array and compares them with the first len
        /// bytes of dati, so dati must be at least len long. The read's return value is not
        /// checked, so only the comparison decides the result.
        /// </summary>
        private bool check_memory(int memory_type, int len, byte[] dati)
        {
            byte[] data = new byte[len];
            this.OPBGet_data(memory_type, ref data, len);
            for (int i = 0; i < len; i++)
            {
                if (dati[i] != data[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// On a repeat run the labels are first emptied, repainted and held for 300 ms so the
        /// clearing is visible. Then each area is written and read back (left column), and both are
        /// read again without writing (right column), which shows whether writing the second area
        /// changed the first.
        /// </summary>
        private void button_test_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[0x80];
            byte[] dati = new byte[0x80];
            if (label_ris.Text.Length != 0)
            {
                label_ris.Text = "";
                label_ris2.Text = "";
                label_ris3.Text = "";
                label_ris4.Text = "";
                label_ris.Refresh();
                label_ris2.Refresh();
                label_ris3.Refresh();
                label_ris4.Refresh();
                Thread.Sleep(300);
            }
            if (!this.test_memory(this.DATA_WR_AREA, 0x80, buffer))
            {
                label_ris.Text = "FAILED";
            }
            else
            {
                label_ris.Text = "OK";
            }
            if (!this.test_memory(this.DATA_RD_AREA, 0x80, dati))
            {
                label_ris2.Text = "FAILED";
            }
            else
            {
                label_ris2.Text = "OK";
            }
            if (!this.check_memory(this.DATA_WR_AREA, 0x80, buffer))
            {
                label_ris3.Text = "FAILED";
            }
            else
            {
                label_ris3.Text = "OK";
            }
            if (!this.check_memory(this.DATA_RD_AREA, 0x80, dati))
            {
                label_ris4.Text = "FAILED";
            }
            else
            {
                label_ris4.Text = "OK";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_test = new System.Windows.Forms.Button();
            this.label_ris = new System.Windows.Forms.Label();
            this.label_ris2 = new System.Windows.Forms.Label();
            this.label_ris3 = new System.Windows.Forms.Label();
            this.label_ris4 = new System.Windows.Forms.Label();
            base.SuspendLayout();
            // 
            // button_test
            // 
            this.button_test.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_test.Location = new System.Drawing.Point(213, 88);
            this.button_test.Name = "button_test";
            this.button_test.Size = new System.Drawing.Size(210, 35);
            this.button_test.TabIndex = 0;
            this.button_test.Text = "Test";
            this.button_test.Click += new System.EventHandler(this.button_test_Click);
            // 
            // label_ris
            // 
            this.label_ris.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ris.BackColor = System.Drawing.Color.White;
            this.label_ris.Location = new System.Drawing.Point(213, 148);
            this.label_ris.Name = "label_ris";
            this.label_ris.Size = new System.Drawing.Size(100, 20);
            // 
            // label_ris2
            // 
            this.label_ris2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ris2.BackColor = System.Drawing.Color.White;
            this.label_ris2.Location = new System.Drawing.Point(213, 184);
            this.label_ris2.Name = "label_ris2";
            this.label_ris2.Size = new System.Drawing.Size(100, 20);
            // 
            // label_ris3
            // 
            this.label_ris3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ris3.BackColor = System.Drawing.Color.White;
            this.label_ris3.Location = new System.Drawing.Point(323, 148);
            this.label_ris3.Name = "label_ris3";
            this.label_ris3.Size = new System.Drawing.Size(100, 20);
            // 
            // label_ris4
            // 
            this.label_ris4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ris4.BackColor = System.Drawing.Color.White;
            this.label_ris4.Location = new System.Drawing.Point(323, 184);
            this.label_ris4.Name = "label_ris4";
            this.label_ris4.Size = new System.Drawing.Size(100, 20);
            // 
            // test_HMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.label_ris4);
            this.Controls.Add(this.label_ris3);
            this.Controls.Add(this.label_ris2);
            this.Controls.Add(this.label_ris);
            this.Controls.Add(this.button_test);
            this.Name = "test_HMS";
            this.Text = "test profibus card";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.test_HMS_Closed);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The area number travels in the nOutBufferSize argument with a null output buffer, and
        /// dati goes in as the input buffer; check_memory reads the result from that same array. An
        /// exception is swallowed and leaves result at 0, so the method returns false.
        /// </summary>
        private bool OPBGet_data(int reg_no, ref byte[] dati, int len)
        {
            int lpBytesReturned = 0;
            int result = 0;
            try
            {
                result = DeviceIoControlCE(((int)this.hOPB), ((int)this.IOCTL_OPB_GET_VALUE), dati, len, null, reg_no, ref lpBytesReturned, IntPtr.Zero);

            }
            catch (Exception)
            {
            }
            if (result != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same argument layout as OPBGet_data with the SET_VALUE code; dati holds the
        /// bytes to write.
        /// </summary>
        private bool OPBSet_data(int reg_no, ref byte[] dati, int len)
        {
            int lpBytesReturned = 0;
            int result = 0;
            try
            {
                result = DeviceIoControlCE(((int)this.hOPB), ((int)this.IOCTL_OPB_SET_VALUE), dati, len, null, reg_no, ref lpBytesReturned, IntPtr.Zero);

            }
            catch (Exception)
            {
            }
            if (result != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closes the OPB handle and unloads the driver; device_hOPB is still zero when the
        /// constructor never had to activate it.
        /// </summary>
        private void test_HMS_Closed(object sender, EventArgs e)
        {
            test_HMS.CloseHandle(this.hOPB);
            test_HMS.DeactivateDevice(this.device_hOPB);
        }

        /// <summary>
        /// Fills the caller's dati with new random bytes, writes them and verifies them; the caller
        /// keeps dati, so a later check_memory compares against the same bytes.
        /// </summary>
        private bool test_memory(int memory_type, int len, byte[] dati)
        {
            Random random = random_gen;
            random.NextBytes(dati);
            this.OPBSet_data(memory_type, ref dati, len);
            return this.check_memory(memory_type, len, dati);
        }

        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        public struct dati_hms
        {
            public int bytelen;
        }
    }
}
