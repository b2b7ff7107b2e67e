using System;

namespace TestDxxx
{
    /// <summary>
    /// CRC-16 of the frames exchanged with the scale boards: polynomial 0x1021, most significant
    /// bit first, seeded with the caller's initial vector, no final xor. option_bil sends the
    /// result big-endian after the payload.
    /// </summary>
    public static class crc16
    {
        private const ushort POLY = 0x1021;

        /// <summary>
        /// CRC of buf[0] to buf[count - 1].
        /// </summary>
        public static ushort GetCRC16(ushort initial_vector, byte[] buf, int count)
        {
            return GetCRC16(initial_vector, buf, 0, count);
        }

        /// <summary>
        /// CRC of buf[offset] to buf[offset + count - 1].
        /// </summary>
        public static ushort GetCRC16(ushort initial_vector, byte[] buf, int offset, int count)
        {
            ushort crc = initial_vector;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(buf[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ POLY);
                    else
                        crc = (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
