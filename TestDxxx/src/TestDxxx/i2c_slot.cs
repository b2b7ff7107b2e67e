/*
 * Gives one shared object for driving the I2C bus on Windows CE through coredll. It finds out
 * which expansion card is fitted in each of three slots by reading a type byte from each slot's
 * I2C address, and reads and writes 16-bit and float registers on those cards. The device handle
 * in phI2c is opened only when hI2c is first read and is closed by the finalizer. verifica_opzioni
 * fills the option_card_type cache, and tipo_opzione reads it, so tipo_opzione should be called
 * only after verifica_opzioni has run.
 */
using System.Runtime.InteropServices;
using System.Data;
using System;
using System.Text;

namespace TestDxxx
{
    public partial class i2c_slot
    {

        private const uint CPLD_IOCTL_INDEX_1010 = 0x850;    // 2128
        private const uint CPLD_IOCTL_INDEX_XX50 = 0x860;    // 2144


        #region Windows CreateFile Constants

        //
        // Define the dwCreationDisposition values
        //

        private const uint CREATE_NEW = 1;
        private const uint CREATE_ALWAYS = 2;
        private const uint OPEN_EXISTING = 3;
        private const uint OPEN_ALWAYS = 4;
        private const uint TRUNCATE_EXISTING = 5;

        //
        // Define for create file of CEBurn.exe only, not a standard value
        //

        private const uint OPEN_FOR_LOADER = 6;

        private const int INVALID_HANDLE_VALUE = -1;


        //
        // Define the Device Types values
        //

        private const uint FILE_DEVICE_UNKNOWN = 0x00000022;
        private const uint FILE_DEVICE_HAL = 0x00000101;
        private const uint FILE_DEVICE_CONSOLE = 0x00000102;
        private const uint FILE_DEVICE_PSL = 0x00000103;

        //IOCTL Transfer Codes
        private const uint METHOD_BUFFERED = 0;
        private const uint METHOD_IN_DIRECT = 1;
        private const uint METHOD_OUT_DIRECT = 2;
        private const uint METHOD_NEITHER = 3;

        //IOCTL Access Codes
        private const uint FILE_ANY_ACCESS = 0;
        private const uint FILE_READ_ACCESS = 1;
        private const uint FILE_WRITE_ACCESS = 2;


        #endregion

        /// <summary>
        /// SetLastError lets a failed call's error code be read through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("coredll", SetLastError=true)]

		private static extern IntPtr  CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes,  uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile); 
        [DllImport("coredll", SetLastError=true)]

		private static extern uint CloseHandle(IntPtr device);
		[DllImport("coredll.dll", EntryPoint = "DeviceIoControl", SetLastError=true)]
		internal extern static int DeviceIoControlCE(int hDevice,int dwIoControlCode, byte[] lpInBuffer, int nInBufferSize, byte[] lpOutBuffer, int nOutBufferSize,ref int lpBytesReturned, IntPtr lpOverlapped); 

        
        /// <summary>
        /// Packs an IOCTL code in the Windows layout: device type in bits 16 and up, access in bits
        /// 14-15, function in bits 2-13, method in bits 0-1.
        /// </summary>
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            return (DeviceType << 16) | (Access << 14) | ((Function+0) << 2) | Method;

        }

        private static readonly i2c_slot instance = new i2c_slot();

        /// <summary>
        /// With device 0x22, index 0x810, buffered method and any access this gives 0x220000 |
        /// (0x810 &lt;&lt; 2) = 0x222040, and the next field gives 0x222044; the XX50 pair gives
        /// 0x222080 and 0x222084.
        /// </summary>
        private uint IOCTL_I2C_TRANSACT_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, I2C_IOCTL_INDEX_1010 + 0, METHOD_BUFFERED, FILE_ANY_ACCESS);
        private uint IOCTL_I2C_GET_DRIVER_IFC_1010 = CTL_CODE(FILE_DEVICE_UNKNOWN, I2C_IOCTL_INDEX_1010 + 1, METHOD_BUFFERED, FILE_ANY_ACCESS);

        private uint IOCTL_I2C_TRANSACT_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, I2C_IOCTL_INDEX_XX50 + 0, METHOD_BUFFERED, FILE_ANY_ACCESS);
        private uint IOCTL_I2C_GET_DRIVER_IFC_XX50 = CTL_CODE(FILE_DEVICE_UNKNOWN, I2C_IOCTL_INDEX_XX50 + 1, METHOD_BUFFERED, FILE_ANY_ACCESS);

        public enum i2c_slot_address : byte
        {
			SLOT1_I2C_ADDRESS = 112,
			SLOT2_I2C_ADDRESS = 113,
			SLOT3_I2C_ADDRESS = 114
        };
		/// <summary>
		/// Sequential layout keeps the fields in declaration order for native code, and the pointer
		/// fields need the assembly to be compiled with unsafe code allowed.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)] 
        public struct I2CTRANSACTION
        {
            public uint mTransactions;
            public uint mClkSpeed;
            public byte mDeviceAddr;
            public unsafe uint* mOpCode;
            public unsafe uint* mBufferOffset;
            public unsafe uint* mTransLen;
            public uint mErrorCode;
            public unsafe byte* mBuffer;
        };
		
		

        /// <summary>
        /// -1 means no handle is open yet; hI2c opens the device on demand and the finalizer closes
        /// it.
        /// </summary>
        private IntPtr phI2c = (IntPtr)(-1);
        private const uint I2C_IOCTL_INDEX_1010 = 0x810;             // 2064
        private const uint I2C_IOCTL_INDEX_XX50 = 0x820;             // 2080


		/// <summary>
		/// Keeps only the upper nibble of the identification byte, which holds the card type; the
		/// lower four bits are dropped.
		/// </summary>
		private const byte TIPO_ESPANSIONE_MASK = 0xf0;

        /// <summary>
        /// Indexed by slot number minus one. Each element starts at 0, which is the value of
        /// ESPANSIONE_6OUPUT_4INPUT, until verifica_opzioni overwrites it.
        /// </summary>
        private tipo_espansione[] option_card_type = new tipo_espansione[3];


        public enum tipo_espansione
        {
            ESPANSIONE_6OUPUT_4INPUT =  0x00,
            ESPANSIONE_SERIALE =        0x10,
            ESPANSIONE_HMS =            0x20,
            ESPANSIONE_12OUTPUT_8INPUT= 0x30,
            ESPANSIONE_DAC_ADC_IMPCOUNT=0x40,
            ESPANSIONE_AUDIO =          0x80,
            INVALID_EXP = -1
        }



        public static i2c_slot Instance
        {
            get
            {
                return instance;
            }
        }




        /// <summary>
        /// Releases the device handle when the object is collected, but only if hI2c had opened
        /// one.
        /// </summary>
        ~i2c_slot()
        {
            if((IntPtr)phI2c != (IntPtr)INVALID_HANDLE_VALUE)
            {
                CloseHandle(phI2c);
            }
        }


        public IntPtr hI2c
        {
            get
            {
                // A failed CreateFile returns INVALID_HANDLE_VALUE, so the field stays at -1 and
                // the next read of this property tries to open the device again.
                if((IntPtr)phI2c == (IntPtr)INVALID_HANDLE_VALUE)
                {
                    phI2c = CreateFile( @"I2C1:", 0, 0, IntPtr.Zero, OPEN_ALWAYS, 0, IntPtr.Zero);
                }


                return phI2c;
            }
        }



        public tipo_espansione tipo_opzione(int n_slot)
        {
            // Slots are numbered from 1. A slot outside 1-3 gives INVALID_EXP instead of throwing
            // an index error.
            if(n_slot > 0 && n_slot <=3)
            {
                return option_card_type[n_slot - 1];
            }

            return tipo_espansione.INVALID_EXP;
        }


        public void verifica_opzioni()
        {
            int i;
            int primo_segnale_vita = 0;
            for( i =0; i < 3; i++)
            {
                // Each slot is read through the shared instance, whatever object this method was
                // called on.
                option_card_type[i] = Instance.get_option_card(i + 1);


                // The first slot that answers with a valid type is read a second time, and the
                // second result replaces the first; later slots are read only once.
                if(primo_segnale_vita == 0 && option_card_type[i] != tipo_espansione.INVALID_EXP)
                {
                    primo_segnale_vita = 1;
                    option_card_type[i] = Instance.get_option_card(i + 1);

                }
            }
        }

        /// <summary>
        /// Slots 1-3 map to addresses 112-114 (0x70-0x72). Any other slot gives 0, and the register
        /// methods below pass that 0 on as the device address without checking it.
        /// </summary>
        public byte addr_exp(int slot_no)
        {
            switch(slot_no)
            {
                case 1: 
                    return (byte)i2c_slot_address.SLOT1_I2C_ADDRESS;
                case 2:
                    return (byte)i2c_slot_address.SLOT2_I2C_ADDRESS;

                case 3:
                    return (byte)i2c_slot_address.SLOT3_I2C_ADDRESS;
             }


            return 0;
        }




       

        public tipo_espansione get_option_card(int slot_no)
        {
            int RetVal;
            byte I2C_ADDR;
            byte[] databuf = new byte[40];
            switch (slot_no)
            {


                case 1:
                    I2C_ADDR = (byte)i2c_slot_address.SLOT1_I2C_ADDRESS;
                    break;

                case 2:
                    I2C_ADDR = (byte)i2c_slot_address.SLOT2_I2C_ADDRESS;
                    break;

                case 3:
                    I2C_ADDR = (byte)i2c_slot_address.SLOT3_I2C_ADDRESS;
                    break;

                default:
                    return tipo_espansione.INVALID_EXP;
            }




            // read 8-bit index register
            RetVal = I2CReadByte(I2C_ADDR, 0x0, databuf);
			// A positive return counts as success. For example, an identification byte of 0x35 is
			// masked to 0x30, which gives ESPANSIONE_12OUTPUT_8INPUT. A masked value with no
			// matching enum member is still cast and returned.
			if(RetVal > 0)
				return (tipo_espansione)(databuf[0] & TIPO_ESPANSIONE_MASK);
			else
				return tipo_espansione.INVALID_EXP;
        }




        public int read_option_keybd()
        {
            int RetVal;
            byte[] databuf = new byte[40];


            // read 8-bit index register

            byte adr = 0x10;

            // Reads two bytes from register 0 of the device at I2C address 0x10, low byte first.
            // Bytes 0x34 then 0x12 give 0x1234 = 4660.
            RetVal = I2CReadMultipleByte(adr, 0x0, databuf, 2);

		// Any nonzero return counts as success here, unlike the word and float methods, which need
		// exactly 1. A failed read returns 0, which looks the same as a keyboard word of 0.
		if(RetVal != 0)
			return databuf[0] + (256*databuf[1]);
		else
			return 0;

        }

        public bool test_option_keybd()
        {
            byte[] databuf = new byte[40];

			// The result of this read is discarded, and read_option_keybd then reads the device
			// again; a keyboard word of 0 makes this method return false.
			I2CReadMultipleByte( 0x10, 0x0, databuf, 2);
			if(read_option_keybd() != 0)
				return true;
			else
				return false;
        }


      



        public decimal read_word_reg( int n_slot, byte address)
        {
            int RetVal;

            
            byte[] databuf = new byte[40];
            RetVal = Instance.I2CReadMultipleByte( Instance.addr_exp(n_slot)  , address, databuf, 2);

		// Only a return of exactly 1 counts as success. The result is the unsigned value 0-65535,
		// and a failed read returns 0.
		if(RetVal == 1)
			return  databuf[0] + (256*databuf[1])  ;
		else
			return 0;

        }


        public decimal read_signed_word_reg( int n_slot, byte address)
        {
            int RetVal;


            byte[] databuf = new byte[40];
            RetVal = Instance.I2CReadMultipleByte( Instance.addr_exp(n_slot)  , address, databuf, 2);

		if(RetVal == 1)
        {
            // Reads the word as two's complement. Bytes 0x18, 0xFC give 64536; the high byte 252
            // is above 127, so the result is -(65536 - 64536) = -1000.
            if(databuf[1] <= 127)
                return databuf[0] + (256*databuf[1])  ;
            else
                return -(65536-(databuf[0] + (256*databuf[1])   ))  ;
        }
		else
			return 0;

        }

        public bool write_word_reg( int n_slot, byte address, decimal value)
        {
            int RetVal;

            byte[] databuf = new byte[40];
            uint uintVal;

            // A negative value is first cast to Int16, which drops any fraction and throws
            // OverflowException below -32768. For example, -1000 becomes 65536 - 1000 = 64536,
            // which is 0x18, 0xFC.
            if(value < 0)
            {
                uintVal = (uint)(65536 + (Int16)value);
            }
            else
            {
                uintVal = (uint)(value);
            }

            // The low byte goes first, matching the byte order that read_word_reg and
            // read_signed_word_reg expect.
            databuf[0] = (byte)( uintVal % 256);
            databuf[1] = (byte)( uintVal / 256);
            // The register is written as four bytes, with the upper two set to zero.
            databuf[2] = 0;
            databuf[3] = 0;



            RetVal = Instance.I2CWriteMultipleByte( Instance.addr_exp(n_slot) , address, databuf, 4);

		if(RetVal == 1)
        {

            return true;
        }
		else
			return false;

        }

        public decimal read_float_reg( int n_slot, byte adr)
        {
            int RetVal;
            byte[] databuf = new byte[40];
            float value;
            decimal d;

            //read 32-bit  register
            RetVal = Instance.I2CReadMultipleByte( Instance.addr_exp(n_slot), adr, databuf, 4);

            if (RetVal == 1)
            {
                // The float is rebuilt from the four bytes in the platform's BitConverter byte
                // order.
                value = System.BitConverter.ToSingle(databuf, 0);

                // Converting a float to decimal throws OverflowException for NaN, infinity or
                // magnitudes beyond decimal's range, and each of these is returned as 0.
                try
                {
                    d = (decimal)value;
                }
                catch (Exception)
                {
                    d = 0;

                }

                return d;
            }

            else
                return 0;

        }

        public bool write_float_reg( int n_slot, byte adr, decimal value)
        {
            int RetVal;
            byte[] databuf = new byte[40];
            Int32 intValue;


            float fvalue =(float) value;

            // If the register already reads back the requested value, no bus write is made and the
            // method reports success.
            if(read_float_reg(n_slot, adr) == value)
                return true;

            byte[] b = System.BitConverter.GetBytes(fvalue);


            // costruisce l'intero per le rotazioni inverse
            intValue =  System.BitConverter.ToInt32(b,0);

            
            // Splits the float's bit pattern low byte first. For example, 1.0f is 0x3F800000,
            // which is sent as 00 00 80 3F.
            databuf[0] = (byte)( intValue & 0xFF);
            databuf[1] = (byte)( (intValue >> 8) & 0xFF);
            databuf[2] = (byte)( (intValue >> 16) & 0xFF);
            databuf[3] = (byte)( (intValue >> 24) & 0xFF);



                RetVal = Instance.I2CWriteMultipleByte( Instance.addr_exp(n_slot), adr, databuf, 4);
           



            if(RetVal == 1)
                return true;
		    else
			    return false;

        }

    }




}
