/*
 * Wraps one Windows CE fieldbus stream driver, opened by device name, and exposes a 64-byte read
 * area and a 64-byte write area as text. The constructor opens the driver handle. Every read and
 * write then goes through the two private helpers, which issue DeviceIoControl with the get or set
 * code; the area selector is passed as the output size. Reads decode the 64 bytes as UTF-8 and cut
 * a substring. Writes either zero-pad to 64 bytes or read, patch and write back. Most failures
 * come back as "ERROR", "" or false rather than as exceptions.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;



namespace MultiFieldBus
{
    /// <summary>
    /// Holds one open driver handle plus the index, address and registry key it was built with;
    /// none of these change after construction.
    /// </summary>
    public class FieldBusDevice
    {
        #region DLL CreateFile Constants

        /// File creation flags must be one of the following.
        const uint CREATE_NEW = 1;
        const uint CREATE_ALWAYS = 2;
        const uint OPEN_EXISTING = 3;
        const uint OPEN_ALWAYS = 4;
        const uint TRUNCATE_EXISTING = 5;
        const uint OPEN_FOR_LOADER = 6;     /// Windows CE Specific  

        const int INVALID_HANDLE_VALUE = -1;


        #endregion
        #region DLL DeviceIoControl Constants
        /*
        * Constants
        */
        const uint FILE_DEVICE_UNKNOWN = 0x00000022;
        const uint FILE_DEVICE_HAL = 0x00000101;
        const uint FILE_DEVICE_CONSOLE = 0x00000102;
        const uint FILE_DEVICE_PSL = 0x00000103;

        const uint METHOD_BUFFERED = 0;
        const uint METHOD_IN_DIRECT = 1;
        const uint METHOD_OUT_DIRECT = 2;
        const uint METHOD_NEITHER = 3;

        const uint FILE_ANY_ACCESS = 0;
        const uint FILE_READ_ACCESS = 0x0001;    // file & pipe
        const uint FILE_WRITE_ACCESS = 0x0002;    // file & pipe

        const uint ELRIFEN_IOCTL_INDEX = 0x890;


        const uint ELRIFEN_NOT_AVAILABLE = 10;



        #endregion
        #region Private MEmbers

        /// <summary>
        /// Never assigned, so it keeps the default 0, and every write-area call passes 0 as the
        /// area selector.
        /// </summary>
        private int DATA_WR_AREA;
        private string dataReceived;

        #endregion

        #region dll importation

        [DllImport("coredll", EntryPoint = "CreateFile", SetLastError = true)]
        private static extern IntPtr CreateFile(String lpFileName,
       uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes,
       uint dwCreationDisposition, uint dwFlagsAndAttributes,
       IntPtr hTemplateFile);

        [DllImport("coredll", EntryPoint = "CloseHandle", SetLastError = true)]
        private static extern uint CloseHandle(IntPtr device);


        /// <summary>
        /// The handle is taken as an int, so callers cast hELRIFEN down. A zero return means
        /// failure, which the helpers turn into false.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
        internal static extern int DeviceIoControlCE(
        int hDevice,
        int dwIoControlCode,
        byte[] lpInBuffer,
        int nInBufferSize,
        Byte[] lpOutBuffer, //count is in bytes
        int nOutBufferSize,
        ref int lpBytesReturned,
        IntPtr lpOverlapped
    );

        #endregion

        #region private Methods

        /// <summary>
        /// Packs an IOCTL code in the standard Windows layout. For example, SET_VALUE gives
        /// 0x22&lt;&lt;16 | 0&lt;&lt;14 | 0x896&lt;&lt;2 | 0 = 0x222258.
        /// </summary>
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            return ((DeviceType) << 16) | ((Access) << 14) | ((Function) << 2) | (Method);
        }

        /// <summary>
        /// Sequential layout of a 32-bit length followed by a raw byte pointer; declaring the
        /// pointer field requires compiling with unsafe code enabled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct dati_hms
        {
            public Int32 bytelen;
            public unsafe Byte* buffer;
        };

        #endregion


        #region Public Members
        public int Index
        {
            get
            {
                return pIndex;
            }
        }

        public int ProfibusAddress
        {
            get
            {
                return pProfibusAddress;
            }
        }

        public string DevName
        {
            get
            {
                return pDevName;
            }
        }

        public string RegKey
        {
            get
            {
                return pRegKey;
            }
        }

        #endregion
        #region IO Contorl Codes
        /// <summary>
        /// All six codes share the unknown device type, buffered method and any-access bits; only
        /// the function index, 0x896 through 0x89B, tells them apart.
        /// </summary>
        uint IOCTL_ELRIFEN_SET_VALUE = CTL_CODE(FILE_DEVICE_UNKNOWN, ELRIFEN_IOCTL_INDEX + 6, METHOD_BUFFERED, FILE_ANY_ACCESS);
        uint IOCTL_ELRIFEN_GET_VALUE = CTL_CODE(FILE_DEVICE_UNKNOWN, ELRIFEN_IOCTL_INDEX + 7, METHOD_BUFFERED, FILE_ANY_ACCESS);
        uint IOCTL_ELRIFEN_ACQUIRE = CTL_CODE(FILE_DEVICE_UNKNOWN, ELRIFEN_IOCTL_INDEX + 8, METHOD_BUFFERED, FILE_ANY_ACCESS);
        uint IOCTL_ELRIFEN_RELEASE = CTL_CODE(FILE_DEVICE_UNKNOWN, ELRIFEN_IOCTL_INDEX + 9, METHOD_BUFFERED, FILE_ANY_ACCESS);
        uint IOCTL_ELRIFEN_GET_FREE_STATUS = CTL_CODE(FILE_DEVICE_UNKNOWN, ELRIFEN_IOCTL_INDEX + 10, METHOD_BUFFERED, FILE_ANY_ACCESS);
        uint IOCTL_ELRIFEN_GET_DRIVER_IFC = CTL_CODE(FILE_DEVICE_UNKNOWN, ELRIFEN_IOCTL_INDEX + 11, METHOD_BUFFERED, FILE_ANY_ACCESS);

        #endregion
        #region private Members
        /// <summary>
        /// Area selector for the read area, passed to the driver as the output-buffer size.
        /// </summary>
        private int DATA_RD_AREA = 0x20000;
        /// <summary>
        /// Set once by the constructor and used by every DeviceIoControl call; nothing in this
        /// class closes it.
        /// </summary>
        private IntPtr hELRIFEN;

        private int pIndex;

        private int pProfibusAddress;

        private string pDevName;

        private string pRegKey;
        #endregion

        #region Constructor

        public FieldBusDevice(string regkey, int index, int profibusAddress)
        {
            pRegKey = regkey;
            pIndex = index;
            pProfibusAddress = profibusAddress;
            pDevName = String.Format("ELRIFEN{0}:", pIndex);
            // Opens the driver by its device name, so index 2 gives "ELRIFEN2:". Every later read
            // and write goes through this handle.
            hELRIFEN = CreateFile(pDevName,
                                    0,
                                    0,
                                    IntPtr.Zero,
                                    OPEN_ALWAYS,
                                    0,
                                    IntPtr.Zero);
        }

        #endregion

        #region public methods



        public string ReadRDArea(byte start, byte num)
        {
            // Only ranges with start + num <= 63 are served, so the last byte (index 63) can never
            // be read; num 0 or an overlong range returns "" without touching the driver.
            if (((start + num) <= 63) && (start <= 63) && (num <= 63) && (start >= 0) && (num >= 1))
            {
                UTF8Encoding encoding = new UTF8Encoding();
                string retStr;
                try
                {
                    byte[] Buf = new byte[64];

                    // The 64-byte buffer goes in as the input buffer; the string is later decoded
                    // from this same array.
                    if (!ELRIFENGet_data(DATA_RD_AREA, ref Buf, Buf.Length))
                        throw new InvalidOperationException();
                    // Substring works on characters, not bytes, so multi-byte UTF-8 sequences
                    // shift later positions; a range past the decoded length throws and ends up as
                    // "ERROR".
                    dataReceived = encoding.GetString(Buf, 0, Buf.Length);
                    retStr = dataReceived.Substring(start, num);
                }
                catch
                {
                    // Both a driver failure and a bad substring range land here, so callers cannot
                    // tell them apart.
                    retStr = "ERROR";
                }
                return retStr;
            }
            else
                return "";
        }



        /// <summary>
        /// Same flow as ReadRDArea, but the selector is DATA_WR_AREA instead of the read area.
        /// </summary>
        public string ReadWRArea(byte start, byte num)
        {
            if (((start + num) <= 63) && (start <= 63) && (num <= 63) && (start >= 0) && (num >= 1))
            {
                UTF8Encoding encoding = new UTF8Encoding();
                string retStr;
                try
                {
                    byte[] Buf = new byte[64];
                    if (!ELRIFENGet_data(DATA_WR_AREA, ref Buf, Buf.Length))
                        throw new InvalidOperationException();
                    dataReceived = encoding.GetString(Buf, 0, Buf.Length);
                    retStr = dataReceived.Substring(start, num);
                }
                catch
                {
                    retStr = "ERROR";
                }
                return retStr;
            }
            else
                return "";
        }

        public bool WriteWRArea( byte counter, string str)
        {
            // The length check counts characters, not encoded bytes, and counter caps how many
            // bytes are copied.
            if (!string.IsNullOrEmpty(str) && str.Length < 64 && counter < 64)
            {
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] scegli = new byte[64];

                for (int i = 0; i < scegli.Length; i++)
                {
                    // Copies min(counter, encoded length) bytes to the front; for example, "ABC"
                    // with counter 2 sends 'A','B' followed by 62 zero bytes, wiping the rest of
                    // the area.
                    if (i < encoding.GetBytes(str).Length && i < counter)
                        scegli.SetValue(encoding.GetBytes(str).GetValue(i), i);
                }
                return ELRIFENSet_data(DATA_WR_AREA, scegli, scegli.Length);
            
            }
            else
                return false;
        }

        /// <summary>
        /// Patches the write area in place instead of overwriting it: it reads the current 64
        /// bytes, overlays the string at offset index, then writes all 64 back.
        /// </summary>
        public bool WriteWRArea(byte index, byte counter, string str)
        {
            if (!string.IsNullOrEmpty(str) && str.Length < 64 && counter < 64)
            {
                UTF8Encoding encoding = new UTF8Encoding();

                byte[] scegli = new byte[64];

                // If the read fails, nothing is written, so the area is never overwritten with a
                // half-known buffer.
                if (!ELRIFENGet_data(DATA_WR_AREA, ref scegli, scegli.Length))
                    return false;
                
                for (int i = 0; i < counter; i++)
                {
                    // Bytes that would land at offset 64 or beyond are dropped. For example, index
                    // 10, counter 3 and "HELLO" set bytes 10 to 12 to 'H','E','L'.
                    if (i < encoding.GetBytes(str).Length && (i + index) < 64)
                    { scegli.SetValue(encoding.GetBytes(str).GetValue(i), i+index); }
                   }

                return ELRIFENSet_data(DATA_WR_AREA, scegli, scegli.Length);
                
            }
            else
                return false;
        }

        /// <summary>
        /// Needs both arrays to hold at least size + 1 bytes, because indices 0 through size are
        /// touched.
        /// </summary>
        byte[] strcpy(byte[] to, byte[] from, int size)
        {
            int i;
            for (i = 0; i <= size; i++)
                to[i] = from[i];
            // The byte copied at index size is overwritten with 0, so the result is size copied
            // bytes plus a terminator; size 3 copies indices 0 to 2 and then sets to[3] to 0.
            to[size] = 0;
            return to;
        }

        /// <summary>
        /// Follows the same convention as ELRIFENGet_data: the bytes go in as input, and reg_no,
        /// passed as the output size, picks the area. Any exception is swallowed and reported as
        /// false.
        /// </summary>
        private bool ELRIFENSet_data(int reg_no, byte[] dati, int len)
        {
            int chinRet = 0;
            int ris = 0;
            try
            {
                ris = DeviceIoControlCE(
                       (int)hELRIFEN,
                                   (int)IOCTL_ELRIFEN_SET_VALUE,
                                   dati,
                                   len,
                                   null,
                                   reg_no,
                                   ref chinRet,
                                   IntPtr.Zero);
            }
            catch
            { ;}

            return (ris != 0);

        }


        /// <summary>
        /// Any exception, including a failed handle cast, is swallowed and reported as false.
        /// </summary>
        private bool ELRIFENGet_data(int reg_no, ref byte[] dati, int len)
        {
            int chinRet = 0;
            int ris = 0;
            try
            {
            ris = DeviceIoControlCE(
                   (int)hELRIFEN,
                               (int)IOCTL_ELRIFEN_GET_VALUE,
                               dati,
                               len,
                               null,
                               reg_no,
                               ref chinRet,
                               IntPtr.Zero);
        }
            catch
            { ;}

            // Only DeviceIoControl's nonzero return counts as success; chinRet, the returned byte
            // count, is not checked.
            return (ris != 0);
        }
       
        /// <summary>
        /// Returns true only for byte values 1 through 8.
        /// </summary>
        private bool isdigit(byte b)
        {
            if (b > 0 && b < 9)
                return true;
            else
                return false;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Unlike WriteWRArea, this sends the whole encoded message with its own length and no
        /// 64-byte padding. The driver's result is dropped, and a null msg throws from GetBytes.
        /// </summary>
        public void WriteString(string msg)
        {

            UTF8Encoding encoding = new UTF8Encoding();
            byte[] byText;
            byText = encoding.GetBytes(msg);
            ELRIFENSet_data(DATA_WR_AREA, byText, byText.Length);
        }

        /// <summary>
        /// Adds nothing to WriteString; it passes the message straight through.
        /// </summary>
        public void WriteStringAckNack(string msg)
        {

            WriteString(msg);
        }

        #endregion
    };

}
