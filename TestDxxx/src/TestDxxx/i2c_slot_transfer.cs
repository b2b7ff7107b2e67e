using System;

namespace TestDxxx
{
    /// <summary>
    /// Bus transfers of i2c_slot. Each transfer is one IOCTL_I2C_TRANSACT call on "I2C1:" carrying
    /// an I2CTRANSACTION: mTransactions steps, step i being mOpCode[i] (read or write) of
    /// mTransLen[i] bytes at mBuffer + mBufferOffset[i], all addressed to mDeviceAddr. Register
    /// transfers write the register index first; the N-byte transfers of the scale boards carry
    /// no register index. Every method returns 1 when the driver accepts the transaction and
    /// reports no error, otherwise 0.
    /// </summary>
    public partial class i2c_slot
    {
        private const uint I2C_OPCODE_WRITE = 0;
        private const uint I2C_OPCODE_READ = 1;
        private const uint I2C_CLOCK_SPEED = 100000;

        private readonly object bus_lock = new object();

        /// <summary>
        /// DD1050/DD2050 use the XX50 driver index; DD1010 and the X models the 1010 one.
        /// </summary>
        private uint IOCTL_I2C_TRANSACT
        {
            get
            {
                switch (DeviceType.Type)
                {
                    case DeviceType.DeviceTypeEnum.DD1050:
                    case DeviceType.DeviceTypeEnum.DD2050:
                        return IOCTL_I2C_TRANSACT_XX50;
                    default:
                        return IOCTL_I2C_TRANSACT_1010;
                }
            }
        }

        private unsafe int I2CTransact(byte addr, byte[] bus_buf, uint[] op, uint[] offset, uint[] len)
        {
            lock (bus_lock)
            {
                byte[] ioctl_buf = new byte[sizeof(I2CTRANSACTION)];
                int bytes_returned = 0;
                int ret;
                I2CTRANSACTION tr;

                fixed (byte* pbuf = bus_buf)
                fixed (uint* pop = op)
                fixed (uint* poff = offset)
                fixed (uint* plen = len)
                fixed (byte* pio = ioctl_buf)
                {
                    tr.mTransactions = (uint)op.Length;
                    tr.mClkSpeed = I2C_CLOCK_SPEED;
                    tr.mDeviceAddr = addr;
                    tr.mOpCode = pop;
                    tr.mBufferOffset = poff;
                    tr.mTransLen = plen;
                    tr.mErrorCode = 0;
                    tr.mBuffer = pbuf;
                    *(I2CTRANSACTION*)pio = tr;

                    // The driver writes the outcome back into mErrorCode of the same block.
                    ret = DeviceIoControlCE((int)hI2c, (int)IOCTL_I2C_TRANSACT, ioctl_buf, ioctl_buf.Length,
                                            ioctl_buf, ioctl_buf.Length, ref bytes_returned, IntPtr.Zero);
                    tr = *(I2CTRANSACTION*)pio;
                }

                if (ret != 0 && tr.mErrorCode == 0)
                    return 1;
                return 0;
            }
        }

        public int I2CReadByte(byte addr, byte reg, byte[] buf)
        {
            return I2CReadMultipleByte(addr, reg, buf, 1);
        }

        public int I2CWriteByte(byte addr, byte reg, byte val)
        {
            return I2CWriteMultipleByte(addr, reg, new byte[] { val }, 1);
        }

        /// <summary>
        /// Writes the register index, then reads n bytes from it into buf[0..n-1].
        /// </summary>
        public int I2CReadMultipleByte(byte addr, byte reg, byte[] buf, int n)
        {
            byte[] bus_buf = new byte[n + 1];
            bus_buf[0] = reg;
            int ret = I2CTransact(addr, bus_buf,
                                  new uint[] { I2C_OPCODE_WRITE, I2C_OPCODE_READ },
                                  new uint[] { 0, 1 },
                                  new uint[] { 1, (uint)n });
            if (ret == 1)
                Array.Copy(bus_buf, 1, buf, 0, n);
            return ret;
        }

        /// <summary>
        /// Writes the register index followed by buf[0..n-1].
        /// </summary>
        public int I2CWriteMultipleByte(byte addr, byte reg, byte[] buf, int n)
        {
            byte[] bus_buf = new byte[n + 1];
            bus_buf[0] = reg;
            Array.Copy(buf, 0, bus_buf, 1, n);
            return I2CTransact(addr, bus_buf,
                               new uint[] { I2C_OPCODE_WRITE },
                               new uint[] { 0 },
                               new uint[] { (uint)(n + 1) });
        }

        /// <summary>
        /// Writes buf[0..n-1] as they are.
        /// </summary>
        public int I2CWriteNByte(byte addr, byte[] buf, int n)
        {
            byte[] bus_buf = new byte[n];
            Array.Copy(buf, 0, bus_buf, 0, n);
            return I2CTransact(addr, bus_buf,
                               new uint[] { I2C_OPCODE_WRITE },
                               new uint[] { 0 },
                               new uint[] { (uint)n });
        }

        /// <summary>
        /// Reads n bytes into buf[0..n-1].
        /// </summary>
        public int I2CReadNByte(byte addr, byte[] buf, uint n)
        {
            byte[] bus_buf = new byte[n];
            int ret = I2CTransact(addr, bus_buf,
                                  new uint[] { I2C_OPCODE_READ },
                                  new uint[] { 0 },
                                  new uint[] { n });
            if (ret == 1)
                Array.Copy(bus_buf, 0, buf, 0, (int)n);
            return ret;
        }
    }
}
