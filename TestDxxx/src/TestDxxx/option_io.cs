/*
 * Drives CPLD and GPIO lines, and reads and writes CPLD registers, on a Windows CE device. It does
 * this by sending DeviceIoControl requests to two stream drivers opened by name, "CIO1:" and
 * "GIO1:". Each public method packs its arguments into a byte buffer through unmanaged memory: a
 * line number and level, a line number alone, or a register index and byte value. It then picks
 * the IOCTL code by switching on DeviceType.Type, so one call maps to different driver codes for
 * the 1010, XX50 and 1050X families. The hCpld and hGpio getters open the handles lazily, the
 * object keeps them in fields, and the finalizer closes them. The display and backlight methods
 * build on these primitives, using line numbers held in the dac fields that callers set
 * beforehand.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;//import per DLL

namespace TestDxxx
{
    /// <summary>
    /// All instance state is the two driver handles and the five dac fields. Everything else is
    /// constants, enums, precomputed IOCTL codes and P/Invoke declarations.
    /// </summary>
    class option_io
    {
        #region simboliParticolari
        /// <summary>
        /// Both handle getters call this with access 0, share mode 0 and OPEN_ALWAYS. They keep
        /// whatever handle comes back, including INVALID_HANDLE_VALUE when the open fails.
        /// </summary>
        [DllImport("coredll", SetLastError = true)]
        static extern IntPtr CreateFile(String lpFileName,
            uint dwDesiredAccess,
            uint dwShareMode,
            IntPtr lpSecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            IntPtr hTemplateFile);

        /// <summary>
        /// Creation-disposition values for CreateFile. Of these, the shown code passes only
        /// OPEN_ALWAYS.
        /// </summary>
        const uint CREATE_NEW = 1;
        const uint CREATE_ALWAYS = 2;
        const uint OPEN_EXISTING = 3;
        const uint OPEN_ALWAYS = 4;
        const uint TRUNCATE_EXISTING = 5;
        const uint OPEN_FOR_LOADER = 6;
        /// <summary>
        /// The handle fields start with this sentinel. While a field still holds it, the getters
        /// try to open again and the finalizer skips closing.
        /// </summary>
        const int INVALID_HANDLE_VALUE = -1;
        /// <summary>
        /// Every IOCTL code here is built with FILE_DEVICE_UNKNOWN as the device type, which lands
        /// in bits 16 and up of the code.
        /// </summary>
        const uint FILE_DEVICE_UNKNOWN = 0x00000022;
        const uint FILE_DEVICE_HAL = 0x00000101;
        const uint FILE_DEVICE_CONSOLE = 0x00000102;
        const uint FILE_DEVICE_PSL = 0x00000103;
        /// <summary>
        /// The transfer method fills the two low bits of an IOCTL code. Every code here uses
        /// METHOD_BUFFERED, so the driver works on copied input and output buffers.
        /// </summary>
        const uint METHOD_BUFFERED = 0;
        const uint METHOD_IN_DIRECT = 1;
        const uint METHOD_OUT_DIRECT = 2;
        const uint METHOD_NEITHER = 3;
        /// <summary>
        /// The access bits go in bits 14-15. Every CTL_CODE call here passes the literal 0 instead
        /// of these constants.
        /// </summary>
        const uint FILE_ANY_ACCESS = 0;
        const uint FILE_READ_ACCESS = 1;
        const uint FILE_WRITE_ACCESS = 2;
        /// <summary>
        /// Base function numbers per board family; the CPLD codes add 6 to 13 to the base. The 1010
        /// and 1050X bases are both 2128, so the two families get the same numeric codes: SET_VALUE
        /// is function 2134 for both, and 2150 for XX50.
        /// </summary>
        const uint CPLD_IOCTL_INDEX_1010 = 2128;
        const uint CPLD_IOCTL_INDEX_1050X = 2128;
        const uint CPLD_IOCTL_INDEX_XX50 = 2144;
        const uint CPLD_NOT_AVAILABLE = 10;
        /// <summary>
        /// GPIO bases. The set and get codes add 8 and 9, giving functions 2088/2089 for 1010 and
        /// 2072/2073 for XX50.
        /// </summary>
        const uint GPIO_IOCTL_INDEX_1010 = 2080;
        const uint GPIO_IOCTL_INDEX_XX50 = 2064;
        const uint GPIO_NOT_AVAILABLE = 10;
        #endregion
        #region IoControlCodes

        //codici per gestione module cpld
        private uint IOCTL_CPLD_SET_VALUE_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 6), METHOD_BUFFERED, 0); //2134
        /// <summary>
        /// Field initializers may call CTL_CODE because it is static, and each code is computed
        /// once per instance. Traced for this one: (0x22 &lt;&lt; 16) | (2135 &lt;&lt; 2) =
        /// 0x220000 | 0x215C = 0x22215C.
        /// </summary>
        private uint IOCTL_CPLD_GET_VALUE_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 7), METHOD_BUFFERED, 0); //2135
        private uint IOCTL_CPLD_ACQUIRE_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 8), METHOD_BUFFERED, 0); //2136
        private uint IOCTL_CPLD_RELEASE_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 9), METHOD_BUFFERED, 0); //2137
        private uint IOCTL_CPLD_GET_FREE_STATUS_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 10), METHOD_BUFFERED, 0); //2138
        private uint IOCTL_CPLD_GET_DRIVER_IFC_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 11), METHOD_BUFFERED, 0); //2139
        private uint IOCTL_CPLD_GET_REGISTER_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 12), METHOD_BUFFERED, 0); //2140
        private uint IOCTL_CPLD_SET_REGISTER_VALUE_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1010 + 13), METHOD_BUFFERED, 0); //2141

        /// <summary>
        /// This 1050X block matches the 1010 block code for code. Since the bases are equal, each
        /// field holds the same number as its 1010 counterpart.
        /// </summary>
        private uint IOCTL_CPLD_SET_VALUE_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 6), METHOD_BUFFERED, 0); //2134
        private uint IOCTL_CPLD_GET_VALUE_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 7), METHOD_BUFFERED, 0); //2135
        private uint IOCTL_CPLD_ACQUIRE_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 8), METHOD_BUFFERED, 0); //2136
        private uint IOCTL_CPLD_RELEASE_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 9), METHOD_BUFFERED, 0); //2137
        private uint IOCTL_CPLD_GET_FREE_STATUS_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 10), METHOD_BUFFERED, 0); //2138
        private uint IOCTL_CPLD_GET_DRIVER_IFC_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 11), METHOD_BUFFERED, 0); //2139
        private uint IOCTL_CPLD_GET_REGISTER_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 12), METHOD_BUFFERED, 0); //2140
        private uint IOCTL_CPLD_SET_REGISTER_VALUE_1050X = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_1050X + 13), METHOD_BUFFERED, 0); //2141

        /// <summary>
        /// The XX50 block has no GET_REGISTER or SET_REGISTER_VALUE code. get_register_cpld and
        /// set_register_cpld send nothing for DD1050 and DD2050.
        /// </summary>
        private uint IOCTL_CPLD_SET_VALUE_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_XX50 + 6), METHOD_BUFFERED, 0); //2150
        private uint IOCTL_CPLD_GET_VALUE_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_XX50 + 7), METHOD_BUFFERED, 0); //2151
        private uint IOCTL_CPLD_ACQUIRE_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_XX50 + 8), METHOD_BUFFERED, 0); //2152
        private uint IOCTL_CPLD_RELEASE_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_XX50 + 9), METHOD_BUFFERED, 0); //2153
        private uint IOCTL_CPLD_GET_FREE_STATUS_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_XX50 + 10), METHOD_BUFFERED, 0); //2154
        private uint IOCTL_CPLD_GET_DRIVER_IFC_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (CPLD_IOCTL_INDEX_XX50 + 11), METHOD_BUFFERED, 0); //2155

        //codici per gestione module gpio
        private uint IOCTL_GPIO_SET_VALUE_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (GPIO_IOCTL_INDEX_1010 + 8), METHOD_BUFFERED, 0); //2088
        /// <summary>
        /// There is no separate 1050X GPIO pair. set_output_gpio and test_input_gpio send these
        /// 1010 codes for DD1050X and DD2050X too.
        /// </summary>
        private uint IOCTL_GPIO_GET_VALUE_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, (GPIO_IOCTL_INDEX_1010 + 9), METHOD_BUFFERED, 0); //2089

        private uint IOCTL_GPIO_SET_VALUE_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (GPIO_IOCTL_INDEX_XX50 + 8), METHOD_BUFFERED, 0); //2072
        private uint IOCTL_GPIO_GET_VALUE_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, (GPIO_IOCTL_INDEX_XX50 + 9), METHOD_BUFFERED, 0); //2073

        #endregion
        #region variabili

        /// <summary>
        /// Created eagerly when the class is first used and returned by Instance. The constructor
        /// stays public, so other instances, each with its own handles, can still be made.
        /// </summary>
        private static readonly option_io instance = new option_io();

        /// <summary>
        /// Int-backed, so a value marshals as 4 bytes inside stato. Only 0 and 1 are ever written.
        /// </summary>
        public enum CPLD_VALUE : int
        {
            CPLD_LOW = 0,
            CPLD_HIGH = 1
        }
        public enum GPIO_DIRECTION : int
        {
            GPIO_INPUT = 0,
            GPIO_OUTPUT = 1
        }
        public enum GPIO_VALUE : int
        {
            GPIO_LOW = 0,
            GPIO_HIGH = 1
        }
        /// <summary>
        /// Input buffer for CPLD set-value requests: a 4-byte line number then a 4-byte level, laid
        /// out in order, 8 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct stato
        {
            public UInt32 dwGpioNum;        // GPIO line number
            public CPLD_VALUE Val;        // Output / Input
        };
        /// <summary>
        /// Input buffer for GPIO set-value requests, 12 bytes in all: line number, direction,
        /// level. set_output_gpio always fills Dir with GPIO_OUTPUT.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct statoGpio
        {
            public UInt32 dwGpioNum;        // GPIO line number
            public GPIO_DIRECTION Dir;      // direzione
            public GPIO_VALUE Val;          // Output / Input
        };
        /// <summary>
        /// Input buffer for set_register_cpld, one byte per field, so Marshal.SizeOf gives 2. Both
        /// names are reused from the line structs: dwGpioNum carries the register index here.
        /// </summary>
        public struct regValSetting
        {
            public byte dwGpioNum;        // GPIO line number
            public byte Val;        // Output / Input
        };
        /// <summary>
        /// Line numbers for 1010 boards, sent as stato.dwGpioNum. display_on and display_off send
        /// this enum's LCD_CPLD_VDDEN (6) on every board family.
        /// </summary>
        public enum cpld_out_1010 : uint
        {
            EN_I2C_SLOT0 = 0,	//# out P1_11			
            EN_I2C_SLOT1 = 1,	//# out P1_12
            EN_I2C_SLOT2 = 2,	//# out P1_13
            EN_I2C_SLOT3 = 3,	//# out P1_14
            LCD_EN_PWMDIMM = 8,		//# out P1_19
            BUZZER = 13,			//# out P1_9	
            OUT_AUX_JEXP1 = 14,	    //# out P0_23      
            OUT_AUX_JEXP2 = 15,	    //# out P0_24
            LCD_BUFF_OE_NEG = 4,	   //# out P1_15
            LCD_CPLD_VDDEN = 6,	    //# out P1_17
            //# UART2 
            EN_RS232_UART2 = 9,	    //# out UART2_RS232 P1_21
            EN_RS485_DE_UART2 = 10,      //# out UART2_RS485_DE P1_22
            EN_RS485_RE_UART2 = 11,      //# out UART2_RS485_RE P1_23
        }

        /// <summary>
        /// Input line numbers. test_input_cpld takes an int, so callers cast these values.
        /// </summary>
        public enum cpld_in : uint
        {
            IN1 = 22,  //out P0_21			
            IN2 = 23,  //out P0_22
            SEAL_SWITCH = 21   //in   P0_20  
        }

        /// <summary>
        /// 1050X output line numbers. LCD_CPLD_VDDEN is 6 here, the same value display_on sends
        /// from cpld_out_1010.
        /// </summary>
        public enum cpld_out_1050X : uint
        {
            EN_I2C_SLOT0 = 0,	//# out P1_11			
            EN_I2C_SLOT1 = 1,	//# out P1_12
            EN_I2C_SLOT2 = 2,	//# out P1_13
            EN_I2C_SLOT3 = 3,	//# out P1_14
            LCD_BUFF_OE_NEG = 4,	   //# out P1_15
            LCD_CPLD_VDDEN = 6,	    //# out P1_17
            LCD_EN_PWMDIMM = 8,		//# out P1_19
            UART2_RS232_EN = 9,	   //# out P1_21
            UART2_SERUPGRADE_EN = 10,      //# out P1_22
            EEP_WP = 11,		//# out P1_23
            BUZZER = 12,		//# out P1_31
            OUT_AUX_JEXP1 = 13,	    //# out P1_20
            OUT_AUX_JEXP2 = 14,	    //# out P1_30
            OUT_AUX_JEXP3 = 15,	    //# out P1_18
            FAN_CTRL = 16,          //#out P1_32
            PVT_OUT1 = 17,          //#out P1_33
            PVT_OUT2 = 18,          //#out P1_34
            HW_RST = 19,            //#out P1_24
            JEXP_RST = 20,          //#out P1_25
            FTDI_FORCEOFF = 21,     //#out P1_26
            FTDI_RST = 22,          //#out P1_27
            UART3_RS422_EN = 23,	//# out P1_28
            UART3_RS232_EN = 24,	//# out P1_29
            UART3_RS485_EN = 25,    //# out P1_35
            PCA_EN = 26       	    //# out P1_36			
        }
        /// <summary>
        /// The 1050X inputs continue the numbering after the outputs, running from 27 to 32.
        /// </summary>
        public enum cpld_in_1050X : uint
        {
            CONN_EXP0_SPIN = 27, // IN P0_25
            CONN_EXP1_SPIN = 28, // IN P0_26
            CONN_EXP2_SPIN = 29, // IN P0_27
            SEAL_SWITCH = 30, // IN P0_28
            OPT_IN1 = 31, // IN P0_29
            OPT_IN2 = 32  // IN P0_30
        }
        /// <summary>
        /// XX50 output line numbers. dac_enable_XX50 and dac_enable2_XX50 hold values of this type
        /// for the backlight methods.
        /// </summary>
        public enum cpld_out_XX50 : uint
        {
            OUT1 = 3,	//# out P1_26
            OUT2 = 4,	//# out P1_27
            EN_I2C_SLOT0 = 5,	//# out P1_28			
            EN_I2C_SLOT1 = 6,	//# out P1_29
            EN_I2C_SLOT2 = 7,	//# out P1_30
            EN_I2C_SLOT3 = 8,	//# out P1_31
            LCD_CPLD_VDDEN = 9,	    //# out P1_32
            LCD_BUFF_OE_NEG = 10,	   //# out P1_33
            LCD_GRAY_ON_OFF = 11,		//# out P1_34
            LCD_CPLD_LAMP_ON = 12,	    //# out P1_35
            DISPL_N21V_SHDOWN = 13,    //# out P1_36
            BUZZER = 17			//# out P1_9
        }
        // utilizzati nel caso di doppio DAC singolo output, si spengono entrambi i DAC per spegnere la retroilluminazione
        public enum dac_address_XX50 : byte
        {
            DAC_DIMMING_INVERTER = 0x18, // 0x18 backlight enable
            DAC_BRIGHT_LCD_STN = 0x1A,   // 0x1A backlight disable
            DAC_LED_BACKLIGHT = 0x4C     // 0x4C contrast
        }
        // gpio per porte seriali senza cpld
        public enum gpio_line : uint
        {
            /// <summary>
            /// These values go into statoGpio.dwGpioNum unchanged. The lines are driven and read
            /// through the GIO1: handle, not through the CPLD.
            /// </summary>
            UART4_RS232_EN_L = 103,       // Chip 1 Line  7
            UART4_RS485_TX_EN_H = 101,    // Chip 1 Line  5
            UART4_RS485_RX_EN_L = 106,    // Chip 1 Line 10
            UART4_TTL_BIL_EN_L = 87,      // Chip 0 Line 23
            INPUT_KEY_CALIB = 102,        // Chip 1 Line  6
            IRQ_SLOT_12 = 104,            // Chip 1 Line 8
            IRQ_SLOT_23 = 12,             // Chip 0 Line 12
            IRQ_SLOT_13 = 52,             // Chip 0 Line 52
            IRQ_EXT_KEYBD = 100           // Chip 1 Line A
        }
        #endregion
        /// <summary>
        /// Opens nothing; the driver handles are opened on first use of hCpld or hGpio.
        /// </summary>
        public option_io()
        {
            //inizializzazione
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes an instance. The shared instance stays
        /// reachable through its static readonly field.
        /// </summary>
        ~option_io()
        {
            // A field still at INVALID_HANDLE_VALUE was never opened, or its open failed, so it is
            // not closed.
            if (phCpld != (IntPtr)INVALID_HANDLE_VALUE)
                CloseHandle(phCpld);

            if (phGpio != (IntPtr)INVALID_HANDLE_VALUE)
                CloseHandle(phGpio);
            // chiusura
        }

        #region eventHandler
        /// <summary>
        /// Every call returns the same object, so all callers share its handles and dac settings.
        /// </summary>
        public static option_io Instance
        {
            get
            {
                return instance;
            }

        }
        #endregion
        /// <summary>
        /// Compone il codice di controllo IOCTL, utilizzato per le chiamate alla DLL
        /// </summary>
        /// <param name="DeviceType"></param>
        /// <param name="Function"></param>
        /// <param name="Method"></param>
        /// <param name="Access"></param>
        /// <returns></returns>
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            // Packs an IOCTL code: device type from bit 16, access in bits 14-15, function in bits
            // 2-13, method in bits 0-1. Example: device 0x22, function 2150, method 0, access 0
            // gives 0x220000 | 0x2198 = 0x222198. A function above 4095 would spill into the
            // access bits.
            return (((DeviceType) << 16) | ((Access) << 14) | ((Function) << 2) | (Method));
        }
        /// <summary>
        /// The handle and code are declared as Int32, so callers cast IntPtr and uint. The result
        /// is nonzero on success, and no method here reads it.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
        internal static extern int DeviceIoControlCE(
                 Int32 hDevice,                         // handle to device
                 Int32 dwIoControlCode,                 // I/O control code
                 Byte[] lpInBuffer,                   // in buffer
                 Int32 nInBufferSize,                   // size of in buffer
                 Byte[] lpOutBuffer,                    // out buffer
                 Int32 nOutBufferSize,                  // size of out buffer
                 ref Int32 lpBytesReturned,       // number of bytes returned
                 IntPtr lpOverlapped                      // OVERRLAPPED structure
                );
        #region custom attributes
        /// <summary>
        /// These properties read and write the public fields declared at the end of the class.
        /// Setting the property or the field directly has the same effect.
        /// </summary>
        public dac_address_XX50 dac_addr_XX50
        {
            get { return _dac_addr_XX50; }
            set { _dac_addr_XX50 = value; }
        }
        /// <summary>
        /// On DD1010, DD1050X and DD2050X, the backlight methods drive and test the line held here.
        /// Until it is set, it is 0, which is EN_I2C_SLOT0.
        /// </summary>
        public cpld_out_1010 dac_enable_1010
        {
            get { return _dac_enable_1010; }
            set { _dac_enable_1010 = value; }
        }
        public cpld_out_1050X dac_enable_1050X
        {
            get { return _dac_enable_1050X; }
            set { _dac_enable_1050X = value; }
        }
        public cpld_out_XX50 dac_enable_XX50
        {
            get { return _dac_enable_XX50; }
            set { _dac_enable_XX50 = value; }
        }
        /// <summary>
        /// The backlight methods treat a value of 0 as "no second line" and skip it.
        /// </summary>
        public cpld_out_XX50 dac_enable2_XX50
        {
            get { return _dac_enable2_XX50; }
            set { _dac_enable2_XX50 = value; }
        }
        #endregion

        #region metodiPubblici
        /// <summary>
        /// Metodo per l'accensione del dislpay. I DLL valgono per tutti i mod
        /// </summary>
        public void display_on()
        {
            set_output_cpld((uint)cpld_out_1010.LCD_CPLD_VDDEN, 1);
            // abiliTo bus dati tra processore e display
            set_register_cpld(3, 0xff);
        }
        /// <summary>
        /// metodo per spegnimento del display
        /// </summary>
        public void display_off()
        {
            // The reverse order of display_on: register 3 is cleared while the panel is still
            // powered. On DD1050 and DD2050 this write sends nothing, so only the power line
            // drops.
            set_register_cpld(3, 0x00);
            // ,anderlo su uno stato noto prima di disabilitare il contatto
            set_output_cpld((uint)cpld_out_1010.LCD_CPLD_VDDEN, 0);
            // disabilito bus dati tra processore e dsiaply
        }
        /// <summary>
        /// Acccensione retro illumnazione. le gestioni cambiano a seconda del mod
        /// </summary>
        public void backlight_on()
        {
            // DeviceType.Type is read on every call, so the branch always follows its current
            // value. On DD1010 the backlight line goes high first, then display_on powers the
            // panel and opens the bus.
            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    set_output_cpld((uint)dac_enable_1010, 1);
                    display_on();
                    break;
                // On XX50 boards only the dac lines are touched; display_on is not called. A
                // configured second line (nonzero) is also written here, with level 0.
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    set_output_cpld((uint)dac_enable_XX50, 1);
                    if (dac_enable2_XX50 != 0)
                        set_output_cpld((uint)dac_enable2_XX50, 0);
                    break;
                // Same sequence as DD1010, and it drives the line held in dac_enable_1010.
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    set_output_cpld((uint)dac_enable_1010, 1);
                    display_on();
                    break;
                // Unknown device types change nothing.
                default:
                    break;
            }
        }
        /// <summary>
        /// spegnimento retroilluminazione auvebtialmente disabilitare
        /// l'interfaccia dati(asmbra per 1.0010)
        /// </summary>
        public void backlight_off()
        {
            // Mirrors backlight_on: the enable line goes low first, then display_off clears the
            // bus and drops panel power.
            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    set_output_cpld((uint)dac_enable_1010, 0);
                    display_off();
                    break;
                // On XX50 boards both configured lines go low; the second line is skipped while it
                // is 0.
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    set_output_cpld((uint)dac_enable_XX50, 0);
                    if (dac_enable2_XX50 != 0)
                        set_output_cpld((uint)dac_enable2_XX50, 0);
                    break;
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    set_output_cpld((uint)dac_enable_1010, 0);
                    display_off();
                    break;
                default:
                    break;
            }
        }

        //INDIVIDUAZIONE LINEE CPLD

        /// <summary>
        /// Test del backlight
        /// </summary>
        /// <returns></returns>
        public bool test_backlight()
        {
            // Reads back the same line that backlight_on drives for each family. It is true only
            // when the driver reports that line as 1, and false for unknown device types.
            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    return test_output_cpld((int)dac_enable_1010);
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    return test_output_cpld((int)dac_enable_XX50);
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    return test_output_cpld((int)dac_enable_1010);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Set di una linea cpld
        /// </summary>
        /// <param name="line"></param>
        /// <param name="cond"></param>
        public void set_output_cpld(uint line, Byte cond)
        {
            // Any nonzero cond means high: 5 gives CPLD_HIGH (1) and 0 gives CPLD_LOW (0).
            Int32 bytesret = 0;
            stato l;
            l.dwGpioNum = line;
            if (cond != 0)
                l.Val = CPLD_VALUE.CPLD_HIGH;
            else
                l.Val = CPLD_VALUE.CPLD_LOW;
            //da struttura in Buffer di byte
            try
            {
                // Round-trips the struct through CoTaskMem to get its marshaled bytes.
                // StructureToPtr lays out the 8 bytes, and Marshal.Copy moves them into
                // binaryData, which DeviceIoControl receives as its input buffer.
                IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(l));
                Marshal.StructureToPtr(l, pAdd, false);
                Byte[] binaryData = new Byte[Marshal.SizeOf(l)];
                Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(l));

                // A set passes no output buffer, so bytesret is never read. The call's result is
                // ignored, so a failed request looks the same to the caller as a successful one.
                switch (DeviceType.Type)
                {
                    // Reading hCpld here opens CIO1: the first time any CPLD request is made.
                    case DeviceType.DeviceTypeEnum.DD1010:
                        DeviceIoControlCE(
                                            (Int32)hCpld,
                                            (Int32)this.IOCTL_CPLD_SET_VALUE_1010,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    case DeviceType.DeviceTypeEnum.DD1050:
                    case DeviceType.DeviceTypeEnum.DD2050:
                        DeviceIoControlCE(
                                            (Int32)hCpld,
                                            (Int32)this.IOCTL_CPLD_SET_VALUE_XX50,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    case DeviceType.DeviceTypeEnum.DD1050X:
                    case DeviceType.DeviceTypeEnum.DD2050X:
                        DeviceIoControlCE(
                                            (Int32)hCpld,
                                            (Int32)this.IOCTL_CPLD_SET_VALUE_1050X,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    // For unknown device types nothing is sent, but the buffer is still freed
                    // below.
                    default:
                        break;
                }
                // The catch below swallows any exception from the marshaling or the call, so none
                // reaches the caller.
                Marshal.FreeCoTaskMem(pAdd);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The register index goes in as a 4-byte int and the value comes back in a 4-byte output
        /// buffer. Unlike the set methods, this one has no try/catch.
        /// </summary>
        public int get_register_cpld(int nreg)
        {
            Int32 bytesret = 0;
            // pAdd holds the index only so its bytes can be copied out. pVal serves only to read
            // the returned bytes back as an int.
            Int32 temp = nreg;
            Int32 val = 0;

            IntPtr pVal = Marshal.AllocCoTaskMem(Marshal.SizeOf(val));
            IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(temp));
            Marshal.WriteInt32(pAdd, temp);
            Byte[] binaryData = new Byte[Marshal.SizeOf(temp)];
            Byte[] binaryVal = new Byte[Marshal.SizeOf(val)];
            Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(temp));

            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_REGISTER_1010,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                // DD1050 and DD2050 send no request, so binaryVal keeps its zero fill and the
                // method returns 0.
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    // Rilettura registri non validata per le macchine KO3
                    break;
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_REGISTER_1050X,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                // Unknown device types also send nothing and return 0.
                default:
                    break;
            }

            // Copies the 4 reply bytes into unmanaged memory and reads them as a native Int32. If
            // the driver writes fewer bytes, the rest stay 0.
            Marshal.Copy(binaryVal, 0, pVal, Marshal.SizeOf(val));
            int result = Marshal.ReadInt32(pVal);
            Marshal.FreeCoTaskMem(pVal);
            Marshal.FreeCoTaskMem(pAdd);
            return result;
        }

        // usata x testing. E' il problemoaa che CTL_CODE non si comporta come da wince non rafforzato,
        // oltre alre differenze nel puntatore al buffer di output
        public int GetDebugRegisterDD1010()
        {
            // Always sends register index 0 with the 1010 GET_REGISTER code, whatever
            // DeviceType.Type is. The marshaling is the same as in get_register_cpld.
            Int32 bytesret = 0;
            Int32 temp = 0;
            Int32 val = 0;

            IntPtr pVal = Marshal.AllocCoTaskMem(Marshal.SizeOf(val));
            IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(temp));
            Marshal.WriteInt32(pAdd, temp);
            Byte[] binaryData = new Byte[Marshal.SizeOf(temp)];
            Byte[] binaryVal = new Byte[Marshal.SizeOf(val)];
            Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(temp));
            DeviceIoControlCE(
                                (Int32)hCpld,
                                (Int32)this.IOCTL_CPLD_GET_REGISTER_1010,
                                binaryData,
                                Marshal.SizeOf(temp),
                                binaryVal,
                                Marshal.SizeOf(val),
                                ref bytesret,
                                IntPtr.Zero
                            );
            Marshal.Copy(binaryVal, 0, pVal, Marshal.SizeOf(val));
            int result = Marshal.ReadInt32(pVal);
            Marshal.FreeCoTaskMem(pVal);
            Marshal.FreeCoTaskMem(pAdd);
            return result;
        }
        // usata x testing. E' il problemoaa che CTL_CODE non si comporta come da wince non rafforzato,
        public int GetDebugRegisterDD1050X()
        {
            // Same as GetDebugRegisterDD1010 but with the 1050X code. The two bases are equal, so
            // the number sent is the same.
            Int32 bytesret = 0;
            Int32 temp = 0;
            Int32 val = 0;

            IntPtr pVal = Marshal.AllocCoTaskMem(Marshal.SizeOf(val));
            IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(temp));
            Marshal.WriteInt32(pAdd, temp);
            Byte[] binaryData = new Byte[Marshal.SizeOf(temp)];
            Byte[] binaryVal = new Byte[Marshal.SizeOf(val)];
            Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(temp));
            DeviceIoControlCE(
                                (Int32)hCpld,
                                (Int32)this.IOCTL_CPLD_GET_REGISTER_1050X,
                                binaryData,
                                Marshal.SizeOf(temp),
                                binaryVal,
                                Marshal.SizeOf(val),
                                ref bytesret,
                                IntPtr.Zero
                            );
            Marshal.Copy(binaryVal, 0, pVal, Marshal.SizeOf(val));
            int result = Marshal.ReadInt32(pVal);
            Marshal.FreeCoTaskMem(pVal);
            Marshal.FreeCoTaskMem(pAdd);
            return result;
        }
        
        /// <summary>
        /// regIndex is narrowed to a byte, so 259 becomes 3. Traced: display_on's call (3, 0xff)
        /// sends the two bytes {3, 0xFF}.
        /// </summary>
        public void set_register_cpld(uint regIndex, Byte regVal)
        {
            Int32 bytesret = 0;
            regValSetting l;
            l.dwGpioNum = (byte)regIndex;
            l.Val = regVal;
            //da struttura in Buffer di byte
            try
            {
                IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(l));
                Marshal.StructureToPtr(l, pAdd, false);
                Byte[] binaryData = new Byte[Marshal.SizeOf(l)];
                Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(l));

                // Only DD1010, DD1050X and DD2050X send the write. DD1050, DD2050 and unknown
                // types return without writing anything.
                switch (DeviceType.Type)
                {
                    case DeviceType.DeviceTypeEnum.DD1010:
                        DeviceIoControlCE(
                                            (Int32)hCpld,
                                            (Int32)this.IOCTL_CPLD_SET_REGISTER_VALUE_1010,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    case DeviceType.DeviceTypeEnum.DD1050:
                    case DeviceType.DeviceTypeEnum.DD2050:
                        // Rilettura registri non validata per le macchine KO3
                        break;
                    case DeviceType.DeviceTypeEnum.DD1050X:
                    case DeviceType.DeviceTypeEnum.DD2050X:
                        DeviceIoControlCE(
                                            (Int32)hCpld,
                                            (Int32)this.IOCTL_CPLD_SET_REGISTER_VALUE_1050X,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    default:
                        break;
                }
                Marshal.FreeCoTaskMem(pAdd);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Lettura negata dell'input cpld
        /// </summary>
        /// <remarks>gli input su porte cpld sono cortocircuitabili con le opzioni, quindi non esiste un valore rilevabile noto</remarks>
        /// <param name="nlin"></param>
        /// <returns></returns>
        public bool test_input_cpld(int nlin)
        {
            // Sends the same GET_VALUE request as test_output_cpld; only the comparison differs.
            // The result is inverted: true when the driver reports 0. Unknown device types send
            // nothing, leave the reply zero, and so return true.
            Int32 bytesret = 0;
            Int32 temp = nlin;
            int val=(int)CPLD_VALUE.CPLD_LOW;

            IntPtr pVal = Marshal.AllocCoTaskMem(Marshal.SizeOf(val));
            IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(temp));

            Marshal.WriteInt32(pAdd, temp);
            Byte[] binaryData = new Byte[Marshal.SizeOf(temp)];
            Byte[] binaryVal = new Byte[Marshal.SizeOf(val)];
            Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(temp));

            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_VALUE_1010,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_VALUE_XX50,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_VALUE_1050X,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                default:
                    break;
            }

            Marshal.Copy(binaryVal, 0, pVal, Marshal.SizeOf(val));
            // Any nonzero reply, not only 1, makes the method return false.
            if (Marshal.ReadInt32(pVal) == 0)
            {
                Marshal.FreeCoTaskMem(pVal);
                Marshal.FreeCoTaskMem(pAdd);
                return true;
            }
            else
            {
                Marshal.FreeCoTaskMem(pVal);
                Marshal.FreeCoTaskMem(pAdd);
                return false;
            }
        }
        /// <summary>
        /// Letturone negata delle lineec output. In ogni caso avendo a disposizione
        /// già il valore stabilito, si può ricavare quello letto e verificare coerenza
        /// </summary>
        /// <param name="nlin"></param>
        /// <returns></returns>
        public bool test_output_cpld(int nlin)
        {
            // Returns true only when the reply is exactly 1. A reply of 0 or any other value gives
            // false, and so do unknown device types, whose reply buffer stays zero.
            Int32 bytesret = 0;
            Int32 temp = nlin;
            int val = (int)CPLD_VALUE.CPLD_LOW;

            IntPtr pVal = Marshal.AllocCoTaskMem(Marshal.SizeOf(val));
            IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(temp));

            Marshal.WriteInt32(pAdd, temp);
            Byte[] binaryData = new Byte[Marshal.SizeOf(temp)];
            Byte[] binaryVal = new Byte[Marshal.SizeOf(val)];
            Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(temp));

            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_VALUE_1010,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_VALUE_XX50,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    DeviceIoControlCE(
                                        (Int32)hCpld,
                                        (Int32)this.IOCTL_CPLD_GET_VALUE_1050X,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                default:
                    break;
            }

            Marshal.Copy(binaryVal, 0, pVal, Marshal.SizeOf(val));
            if (Marshal.ReadInt32(pVal) == 1)
            {
                Marshal.FreeCoTaskMem(pVal);
                Marshal.FreeCoTaskMem(pAdd);
                return true;
            }
            else
            {
                Marshal.FreeCoTaskMem(pVal);
                Marshal.FreeCoTaskMem(pAdd);
                return false;
            }
        }

        /// <summary>
        /// Set di una linea gpio
        /// </summary>
        /// <param name="line"></param>
        /// <param name="cond"></param>
        public void set_output_gpio(gpio_line line, Byte cond)
        {
            // The line is always marked as an output, and any nonzero cond means GPIO_HIGH. The
            // 12-byte statoGpio is the whole input, and no output buffer is passed.
            Int32 bytesret = 0;
            statoGpio l;
            l.Dir = GPIO_DIRECTION.GPIO_OUTPUT;
            l.dwGpioNum = (uint)line;
            if (cond != 0)
                l.Val = GPIO_VALUE.GPIO_HIGH;
            else
                l.Val = GPIO_VALUE.GPIO_LOW;
            //da struttura in Buffer di byte
            try
            {
                IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(l));
                Marshal.StructureToPtr(l, pAdd, false);
                Byte[] binaryData = new Byte[Marshal.SizeOf(l)];
                Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(l));

                // Reading hGpio here opens GIO1: on the first GPIO request. As with the CPLD set,
                // the call's result is not checked.
                switch (DeviceType.Type)
                {
                    case DeviceType.DeviceTypeEnum.DD1010:
                        DeviceIoControlCE(
                                            (Int32)hGpio,
                                            (Int32)this.IOCTL_GPIO_SET_VALUE_1010,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    case DeviceType.DeviceTypeEnum.DD1050:
                    case DeviceType.DeviceTypeEnum.DD2050:
                        DeviceIoControlCE(
                                            (Int32)hGpio,
                                            (Int32)this.IOCTL_GPIO_SET_VALUE_XX50,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    // DD1050X and DD2050X send the 1010 GPIO set code.
                    case DeviceType.DeviceTypeEnum.DD1050X:
                    case DeviceType.DeviceTypeEnum.DD2050X:
                        DeviceIoControlCE(
                                            (Int32)hGpio,
                                            (Int32)this.IOCTL_GPIO_SET_VALUE_1010,
                                            binaryData,
                                            Marshal.SizeOf(l),
                                            null,
                                            0,
                                            ref bytesret,
                                            IntPtr.Zero
                                        );
                        break;
                    default:
                        break;
                }

                Marshal.FreeCoTaskMem(pAdd);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Letture delle gpio
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public bool test_input_gpio(gpio_line line)
        {
            // The request carries only the 4-byte line number, not the 12-byte struct used for
            // setting. The method returns true only for a reply of exactly 1; unknown device types
            // and a zero reply give false.
            Int32 bytesret = 0;
            Int32 temp = (int)line;
            int val = (int)GPIO_VALUE.GPIO_LOW;

            IntPtr pVal = Marshal.AllocCoTaskMem(Marshal.SizeOf(val));
            IntPtr pAdd = Marshal.AllocCoTaskMem(Marshal.SizeOf(temp));

            Marshal.WriteInt32(pAdd, temp);
            Byte[] binaryData = new Byte[Marshal.SizeOf(temp)];
            Byte[] binaryVal = new Byte[Marshal.SizeOf(val)];
            Marshal.Copy(pAdd, binaryData, 0, Marshal.SizeOf(temp));

            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    DeviceIoControlCE(
                                        (Int32)hGpio,
                                        (Int32)this.IOCTL_GPIO_GET_VALUE_1010,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    DeviceIoControlCE(
                                        (Int32)hGpio,
                                        (Int32)this.IOCTL_GPIO_GET_VALUE_XX50,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                // DD1050X and DD2050X send the 1010 GPIO get code.
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    DeviceIoControlCE(
                                        (Int32)hGpio,
                                        (Int32)this.IOCTL_GPIO_GET_VALUE_1010,
                                        binaryData,
                                        Marshal.SizeOf(temp),
                                        binaryVal,
                                        Marshal.SizeOf(val),
                                        ref bytesret,
                                        IntPtr.Zero
                                    );
                    break;
                default:
                    break;
            }
            Marshal.Copy(binaryVal, 0, pVal, Marshal.SizeOf(val));
            if (Marshal.ReadInt32(pVal) == 1)
            {
                Marshal.FreeCoTaskMem(pVal);
                Marshal.FreeCoTaskMem(pAdd);
                return true;
            }
            else
            {
                Marshal.FreeCoTaskMem(pVal);
                Marshal.FreeCoTaskMem(pAdd);
                return false;
            }
        }
        #endregion
        #region metodiPRIVATI

        public IntPtr hGpio
        {
            get
            {
                // Opens only while the field holds the sentinel. A failed open stores
                // INVALID_HANDLE_VALUE again, so the next read tries once more.
                if (phGpio == (IntPtr)INVALID_HANDLE_VALUE)
                {
                    // Access 0 and share mode 0 are passed as shown. OPEN_ALWAYS is 4.
                    phGpio = CreateFile("GIO1:",
                            0,
                            0,						// attr is not be used
                            IntPtr.Zero,						// lpSecurityAttributes not be used
                            OPEN_ALWAYS,
                            0,
                            IntPtr.Zero						// hTemplateFile is not be used
                        );

                }
                return phGpio;

            }
        }
        /// <summary>
        /// The same lazy open for CIO1:, which every CPLD read, set and register request uses
        /// through this getter.
        /// </summary>
        public IntPtr hCpld
        {
            get
            {
                if (phCpld == (IntPtr)INVALID_HANDLE_VALUE)
                {
                    phCpld = CreateFile("CIO1:",
                          0,
                          0,						// attr is not be used
                          IntPtr.Zero,						// lpSecurityAttributes not be used
                          OPEN_ALWAYS,
                          0,
                          IntPtr.Zero						// hTemplateFile is not be used
                      );
                }
                return phCpld;

            }
        }
        /// <summary>
        /// Called only from the finalizer; its return value is not read.
        /// </summary>
        [DllImport("coredll", SetLastError = true)]
        static extern UInt32 CloseHandle(System.IntPtr device);

        #endregion
        #region PvietPROPRIETAvAT

        //gestione cpld
        IntPtr phGpio = (IntPtr)INVALID_HANDLE_VALUE;
        /// <summary>
        /// Both handle fields, phGpio and phCpld, start as INVALID_HANDLE_VALUE, meaning "not
        /// opened". The getters assign them, and the finalizer closes them.
        /// </summary>
        IntPtr phCpld = (IntPtr)INVALID_HANDLE_VALUE;

        public dac_address_XX50 _dac_addr_XX50;
        public cpld_out_1010 _dac_enable_1010;
        public cpld_out_1050X _dac_enable_1050X;
        public cpld_out_XX50 _dac_enable_XX50;
        public cpld_out_XX50 _dac_enable2_XX50;

        #endregion
    }
}
