using System;
using System.Text;

namespace TestDxxx
{
    /// <summary>
    /// Commands to the scale board at bus address selected_scale (1 to 9) on the channel picked
    /// by option_bil.sel_scale, and through it to the board's digital load cells.
    ///
    /// A frame sent is [command, n, n parameter bytes]; the board answers [len, len data bytes]
    /// (option_bil.manda_com_bil adds and checks the CRC when it is on). A board that does not
    /// answer leaves len at 0. Numbers travel big-endian, texts as ASCII, parameter names and
    /// values as zero-terminated texts.
    ///
    ///   0x01 serial number                 -> text
    ///   0x02 DIP switch                    -> text of '0'/'1', switch 1 first
    ///   0x03 firmware release              -> text
    ///   0x04 cells and board status        -> [number of cells, status]
    ///   0x05 parameter (section, key)      -> value text
    ///   0x70 write serial number (text)    -> [1 written / 0 refused]
    ///   0x71 write scale number (int16)    -> [1/0]
    ///   0x72 write parameter (section, key, value) -> [1/0]
    ///   0x73 default scale parameters      -> [1/0]
    ///   0x7F cell command [sub, cell, data]:
    ///        0x01 cell serial number       -> text
    ///        0x02 stored cell address      -> [address]
    ///        0x03 cell status              -> 6 status bytes, from newer cells a 7th: live address
    ///        0x04 coefficient              -> float
    ///        0x05 baud rate                -> int32
    ///        0x10 flash programming [0/1]  -> [1/0]
    ///        0x40 write cell item [item, value] (item 0x02 address byte, 0x04 coefficient
    ///             float, 0x05 baud rate int32) -> [1/0]
    ///        0x41 power the cells off and on (cell 0) -> [1/0]
    ///   0x8F reset the board                -> [1/0]
    /// </summary>
    public class option_scale
    {
        private const byte CMD_SERIAL_NUMBER = 0x01;
        private const byte CMD_DIP_SWITCH = 0x02;
        private const byte CMD_FIRMWARE_RELEASE = 0x03;
        private const byte CMD_NCELLE_STATOBIL = 0x04;
        private const byte CMD_PARAMETRO = 0x05;
        private const byte CMD_SCRIVI_SERIAL_NUMBER = 0x70;
        private const byte CMD_SCRIVI_SCALE_NUMBER = 0x71;
        private const byte CMD_SCRIVI_PARAMETRO = 0x72;
        private const byte CMD_INIT_PARAMETRI = 0x73;
        private const byte CMD_CELLA = 0x7F;
        private const byte CMD_RESET = 0x8F;

        private const byte CELLA_MATRICOLA = 0x01;
        private const byte CELLA_INDIRIZZO = 0x02;
        private const byte CELLA_STATO = 0x03;
        private const byte CELLA_COEFFICENTE = 0x04;
        private const byte CELLA_BAUD_RATE = 0x05;
        private const byte CELLA_PROG_FLASH = 0x10;
        private const byte CELLA_SCRIVI = 0x40;
        private const byte CELLA_RESET = 0x41;

        /// <summary>
        /// Longest reply read back, in data bytes.
        /// </summary>
        private const uint MAX_REPLY = 32;

        private static readonly option_scale instance = new option_scale();

        /// <summary>
        /// Bus address of the board every command goes to.
        /// </summary>
        public byte selected_scale = 1;

        private option_scale()
        {
        }

        public static option_scale Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Reads a big-endian word at buf[idx], buf[idx + 1].
        /// </summary>
        public ushort conv_int_big_endian(byte[] buf, ushort idx)
        {
            return (ushort)((buf[idx] << 8) | buf[idx + 1]);
        }

        /// <summary>
        /// Writes val big-endian at buf[idx], buf[idx + 1].
        /// </summary>
        public void ins_int_big_endian(byte[] buf, ushort idx, ushort val)
        {
            buf[idx] = (byte)(val >> 8);
            buf[idx + 1] = (byte)(val & 0xFF);
        }

        /// <summary>
        /// Sends command cmd with its parameters and copies the reply's data into reply. It returns
        /// the number of data bytes, 0 when the board does not answer.
        /// </summary>
        private int comando(byte cmd, byte[] param, byte[] reply)
        {
            byte[] buftx = new byte[param.Length + 4];
            byte[] bufrx = new byte[MAX_REPLY + 3];

            buftx[0] = cmd;
            buftx[1] = (byte)param.Length;
            Array.Copy(param, 0, buftx, 2, param.Length);

            if (option_bil.Instance.manda_com_bil(selected_scale, buftx, (uint)(param.Length + 2), bufrx, MAX_REPLY + 1) != 1)
                return 0;

            int len = Math.Min((int)bufrx[0], (int)MAX_REPLY);
            if (reply != null)
                Array.Copy(bufrx, 1, reply, 0, Math.Min(len, reply.Length));
            return len;
        }

        /// <summary>
        /// Sends a write command and tells whether the board confirmed it.
        /// </summary>
        private bool comando_scrittura(byte cmd, byte[] param)
        {
            byte[] reply = new byte[MAX_REPLY];
            return comando(cmd, param, reply) > 0 && reply[0] == 1;
        }

        private int comando_cella(byte sub, byte ncel, byte[] data, byte[] reply)
        {
            byte[] param = new byte[data.Length + 2];
            param[0] = sub;
            param[1] = ncel;
            Array.Copy(data, 0, param, 2, data.Length);
            return comando(CMD_CELLA, param, reply);
        }

        private bool comando_scrittura_cella(byte sub, byte ncel, byte[] data)
        {
            byte[] reply = new byte[MAX_REPLY];
            return comando_cella(sub, ncel, data, reply) > 0 && reply[0] == 1;
        }

        private static byte[] testi(params string[] testo)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string t in testo)
                sb.Append(t).Append('\0');
            return Encoding.ASCII.GetBytes(sb.ToString());
        }

        private static byte[] big_endian(byte[] b)
        {
            if (BitConverter.IsLittleEndian)
                Array.Reverse(b);
            return b;
        }

        #region board

        public int leggi_serial_number(byte[] buffer)
        {
            return comando(CMD_SERIAL_NUMBER, new byte[0], buffer);
        }

        public bool scrivi_serial_number(byte[] buffer)
        {
            return comando_scrittura(CMD_SCRIVI_SERIAL_NUMBER, buffer);
        }

        public int leggi_dip_switch(byte[] buffer)
        {
            return comando(CMD_DIP_SWITCH, new byte[0], buffer);
        }

        public int leggi_firmware_release(byte[] buffer)
        {
            return comando(CMD_FIRMWARE_RELEASE, new byte[0], buffer);
        }

        /// <summary>
        /// buffer[0] gets the number of cells, buffer[1] the board status.
        /// </summary>
        public int leggi_ncelle_statobil(byte[] buffer)
        {
            return comando(CMD_NCELLE_STATOBIL, new byte[0], buffer);
        }

        /// <summary>
        /// Value of parameter key in section, "" when the board does not answer.
        /// </summary>
        public string leggi_parametro_bilancia(string section, string key)
        {
            byte[] reply = new byte[MAX_REPLY];
            int len = comando(CMD_PARAMETRO, testi(section, key), reply);
            return Encoding.ASCII.GetString(reply, 0, len).TrimEnd('\0');
        }

        public bool scrivi_parametro_bilancia(string section, string key, string value)
        {
            return comando_scrittura(CMD_SCRIVI_PARAMETRO, testi(section, key, value));
        }

        public bool scrivi_scale_number(Int16 num)
        {
            return comando_scrittura(CMD_SCRIVI_SCALE_NUMBER, big_endian(BitConverter.GetBytes(num)));
        }

        /// <summary>
        /// Loads the default scale parameters into the board.
        /// </summary>
        public bool init_scale_param()
        {
            return comando_scrittura(CMD_INIT_PARAMETRI, new byte[0]);
        }

        public bool reset_scale()
        {
            return comando_scrittura(CMD_RESET, new byte[0]);
        }

        #endregion

        #region digital cells

        public bool leggi_matricola(byte ncel, ref string matricola)
        {
            byte[] reply = new byte[MAX_REPLY];
            int len = comando_cella(CELLA_MATRICOLA, ncel, new byte[0], reply);
            if (len <= 0)
                return false;
            matricola = Encoding.ASCII.GetString(reply, 0, len).TrimEnd('\0');
            return true;
        }

        /// <summary>
        /// Address stored in the cell, 0xff when the cell does not answer.
        /// </summary>
        public byte leggi_indirizzo(byte ncel)
        {
            byte[] reply = new byte[MAX_REPLY];
            if (comando_cella(CELLA_INDIRIZZO, ncel, new byte[0], reply) < 1)
                return 0xff;
            return reply[0];
        }

        /// <summary>
        /// Copies the cell's status reply into buffer and returns its length: 6 bytes, or 7 with
        /// the live address last; 0 when the cell does not answer.
        /// </summary>
        public int leggi_statocel_realadr(byte ncel, byte[] buffer)
        {
            return comando_cella(CELLA_STATO, ncel, new byte[0], buffer);
        }

        /// <summary>
        /// NaN when the cell does not answer.
        /// </summary>
        public float leggi_coefficente(byte ncel)
        {
            byte[] reply = new byte[MAX_REPLY];
            if (comando_cella(CELLA_COEFFICENTE, ncel, new byte[0], reply) < 4)
                return float.NaN;
            return BitConverter.ToSingle(big_endian(new byte[] { reply[0], reply[1], reply[2], reply[3] }), 0);
        }

        /// <summary>
        /// 0 when the cell does not answer.
        /// </summary>
        public int leggi_baud_rate_cella(byte ncel)
        {
            byte[] reply = new byte[MAX_REPLY];
            if (comando_cella(CELLA_BAUD_RATE, ncel, new byte[0], reply) < 4)
                return 0;
            return BitConverter.ToInt32(big_endian(new byte[] { reply[0], reply[1], reply[2], reply[3] }), 0);
        }

        public bool abil_prog_flash_cella(byte ncel, bool abil)
        {
            return comando_scrittura_cella(CELLA_PROG_FLASH, ncel, new byte[] { (byte)(abil ? 1 : 0) });
        }

        /// <summary>
        /// 1 when the cell took the new address, otherwise 0.
        /// </summary>
        public int scrivi_indirizzo(byte ncel, byte num)
        {
            return comando_scrittura_cella(CELLA_SCRIVI, ncel, new byte[] { CELLA_INDIRIZZO, num }) ? 1 : 0;
        }

        /// <summary>
        /// 1 when the cell took the new coefficient, otherwise 0.
        /// </summary>
        public int scrivi_coefficente(byte ncel, float coef)
        {
            byte[] data = new byte[5];
            data[0] = CELLA_COEFFICENTE;
            Array.Copy(big_endian(BitConverter.GetBytes(coef)), 0, data, 1, 4);
            return comando_scrittura_cella(CELLA_SCRIVI, ncel, data) ? 1 : 0;
        }

        public bool scrivi_baud_rate_cella(byte ncel, int baud)
        {
            byte[] data = new byte[5];
            data[0] = CELLA_BAUD_RATE;
            Array.Copy(big_endian(BitConverter.GetBytes(baud)), 0, data, 1, 4);
            return comando_scrittura_cella(CELLA_SCRIVI, ncel, data);
        }

        /// <summary>
        /// Powers every cell of the board off and on again.
        /// </summary>
        public bool reset_digital_cells()
        {
            return comando_scrittura_cella(CELLA_RESET, 0, new byte[0]);
        }

        #endregion
    }
}
