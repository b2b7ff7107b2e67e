/*
 * Selects which weighing board is addressed by driving CPLD outputs according to the detected
 * device type, and exchanges framed commands with a board over I2C, optionally appending and
 * verifying a CRC16. The single instance is created eagerly and shared through Instance. ins_crc16
 * and initial_vector are public state that manda_com_bil reads on every call.
 */
using System;

namespace TestDxxx
{
    public class option_bil
    {
        /// <summary>
        /// When true, manda_com_bil adds a CRC to outgoing commands whose first byte exceeds 5 and
        /// checks the CRC of their replies.
        /// </summary>
        public bool ins_crc16;
        /// <summary>
        /// Seed for the CRC16 in both directions; it stays 0 until set.
        /// </summary>
        public ushort initial_vector;
        private static readonly option_bil instance = new option_bil();

        private option_bil()
        {
            this.ins_crc16 = false;
        }

        public static option_bil Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Clears the whole select group for the device type, then drives the one output for board
        /// nbil. Example on DD2050X with nbil 4: output 0 set, outputs 1 to 3 cleared, then output
        /// 3 set, the same output as nbil 3. An nbil with no output returns false after the group
        /// was cleared, leaving no board selected; an unknown device type returns false without
        /// touching any output.
        /// </summary>
        public bool sel_scale(byte nbil)
        {
            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    option_io.Instance.set_output_cpld(0u, 0);
                    option_io.Instance.set_output_cpld(1u, 0);
                    option_io.Instance.set_output_cpld(2u, 0);
                    option_io.Instance.set_output_cpld(3u, 0);
                    switch (nbil)
                    {
                        case 1:
                            option_io.Instance.set_output_cpld(1u, 1);
                            break;

                        case 2:
                            option_io.Instance.set_output_cpld(2u, 1);
                            break;

                        default:
                            return false;
                    }
                    break;

                // These types raise output 5 alongside the group 6 to 8, and boards 3 and 4 share
                // output 8.
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    option_io.Instance.set_output_cpld(5u, 1);
                    option_io.Instance.set_output_cpld(6u, 0);
                    option_io.Instance.set_output_cpld(7u, 0);
                    option_io.Instance.set_output_cpld(8u, 0);
                    switch (nbil)
                    {
                        case 1:
                            option_io.Instance.set_output_cpld(6u, 1);
                            break;

                        case 2:
                            option_io.Instance.set_output_cpld(7u, 1);
                            break;

                        case 3:
                        case 4:
                            option_io.Instance.set_output_cpld(8u, 1);
                            break;

                        default:
                            return false;
                    }
                    break;

                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                    option_io.Instance.set_output_cpld(0u, 1);
                    option_io.Instance.set_output_cpld(1u, 0);
                    option_io.Instance.set_output_cpld(2u, 0);
                    option_io.Instance.set_output_cpld(3u, 0);
                    switch (nbil)
                    {
                        case 1:
                            option_io.Instance.set_output_cpld(1u, 1);
                            break;

                        case 2:
                            option_io.Instance.set_output_cpld(2u, 1);
                            break;

                        case 3:
                        case 4:
                            option_io.Instance.set_output_cpld(3u, 1);
                            break;

                        default:
                            return false;
                    }
                    break;

                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// ncom is ignored; the call is the same as sel_scale(nbil).
        /// </summary>
        public bool sel_scale(byte nbil, byte ncom)
        {
            return this.sel_scale(nbil);
        }

        /// <summary>
        /// Clears only the output of board nbil and leaves outputs 0 and 5 as sel_scale set them.
        /// Since boards 3 and 4 share an output, releasing one also releases the other; an unknown
        /// board or device type changes nothing.
        /// </summary>
        public void unsel_scale(byte nbil)
        {
            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                {
                    switch (nbil)
                    {
                        case 1:
                            option_io.Instance.set_output_cpld(1u, 0);
                            return;

                        case 2:
                            option_io.Instance.set_output_cpld(2u, 0);
                            return;
                    }
                    break;
                }
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                {
                    switch (nbil)
                    {
                        case 1:
                            option_io.Instance.set_output_cpld(6u, 0);
                            return;

                        case 2:
                            option_io.Instance.set_output_cpld(7u, 0);
                            return;

                        case 3:
                        case 4:
                            option_io.Instance.set_output_cpld(8u, 0);
                            return;
                    }
                    break;
                }
                case DeviceType.DeviceTypeEnum.DD1050X:
                case DeviceType.DeviceTypeEnum.DD2050X:
                {
                    switch (nbil)
                    {
                        case 1:
                            option_io.Instance.set_output_cpld(1u, 0);
                            return;

                        case 2:
                            option_io.Instance.set_output_cpld(2u, 0);
                            return;

                        case 3:
                        case 4:
                            option_io.Instance.set_output_cpld(3u, 0);
                            return;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Sends nbyte_tx bytes to board n_bil, then reads nbyte_rx bytes. It returns 1 when both
        /// the write and the read report more than zero bytes and, with CRC on, the reply's CRC
        /// matches, otherwise 0. With CRC on, buftx needs 2 free bytes after nbyte_tx.
        /// </summary>
        public int manda_com_bil(byte n_bil, byte[] buftx, uint nbyte_tx, byte[] bufrx, uint nbyte_rx)
        {
            int readResult;
            // command and firstByte hold the same value; command picks the wait below and
            // firstByte decides whether a CRC is added.
            int command = buftx[0] & 0xff;
            byte firstByte = buftx[0];
            bool crcAdded = false;
            if (this.ins_crc16 && (firstByte > 5))
            {
                // The CRC covers the first nbyte_tx bytes and is stored by ins_int_big_endian at
                // index nbyte_tx, changing buftx in place. nbyte_rx grows by 2 so the reply's CRC
                // is read too, so bufrx must hold those 2 extra bytes.
                ushort crc = crc16.GetCRC16(this.initial_vector, buftx, (int) nbyte_tx);
                option_scale.Instance.ins_int_big_endian(buftx, (ushort) nbyte_tx, crc);
                nbyte_tx += 2;
                nbyte_rx += 2;
                crcAdded = true;
            }
            if (i2c_slot.Instance.I2CWriteNByte(n_bil, buftx, (int) nbyte_tx) > 0)
            {
                // Waits before reading so the board can answer: 500 ms for command 0x7f with 0x40
                // in byte 2, 20 ms for any other command from 0x70 to 0x7f (0x7f included), 100 ms
                // for 0x8f, and no wait otherwise.
                if ((command == 0x7f) && (buftx[2] == 0x40))
                {
                    System.Threading.Thread.Sleep(500);
                }
                else if ((command & 240) == 0x70)
                {
                    System.Threading.Thread.Sleep(20);
                }
                else if (command == 0x8f)
                {
                    System.Threading.Thread.Sleep(100);
                }
                readResult = i2c_slot.Instance.I2CReadNByte(n_bil, bufrx, nbyte_rx);
                if (readResult > 0)
                {
                    if (crcAdded)
                    {
                        // bufrx[0] counts the bytes after itself, CRC included. Example: length 6
                        // with nbyte_rx 8: the CRC is computed from index 1 over 4 bytes (indices
                        // 1 to 4) and compared with the big-endian value at indices 5 and 6; on a
                        // match bufrx[0] becomes 4, the data length alone.
                        ushort rxLength = bufrx[0];
                        if ((rxLength < 3) || (rxLength >= nbyte_rx))
                        {
                            // A length below 3 cannot hold any data plus a CRC, and a length past
                            // the bytes read cannot be checked, so the reply is rejected.
                            return 0;
                        }
                        ushort computedCrc = crc16.GetCRC16(this.initial_vector, bufrx, 1, rxLength - 2);
                        rxLength = (ushort) (rxLength - 1);
                        ushort receivedCrc = option_scale.Instance.conv_int_big_endian(bufrx, rxLength);
                        // A CRC mismatch rejects the reply. A matching reply has its length
                        // lowered by 2.
                        if (computedCrc != receivedCrc)
                        {
                            return 0;
                        }
                        bufrx[0] = (byte) (bufrx[0] - 2);
                    }
                    return 1;
                }
            }
            return 0;
        }
    }
}
