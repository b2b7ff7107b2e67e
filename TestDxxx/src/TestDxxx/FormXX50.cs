using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TestDxxx
{
    /// <summary>
    /// Model form of the DD1050 and DD2050, and the base of the other models' forms: it holds the
    /// display and backlight types kept in the display driver's registry key, the backlight DAC
    /// and enable lines that follow from the backlight type, and the serial loop test.
    /// </summary>
    public class FormXX50 : Form
    {
        private const string DISPLAY_REGKEY = @"Drivers\Display";
        private const string DISPLAY_TYPE_VALUE = "DisplayType";
        private const string BACKLIGHT_TYPE_VALUE = "BacklightType";

        /// <summary>
        /// 0 10.4" TFT 640x480, 1 10.4/12.1" TFT 800x600, 2 5.7" TFT 640x480, 3 5.7" TFT 320x240,
        /// 4 12.1" LED 800x600.
        /// </summary>
        public int display_type;
        /// <summary>
        /// 0 CFL, 1 LED, 2 STN contrast.
        /// </summary>
        public int backlight_type;
        /// <summary>
        /// 0 when a higher DAC value gives less light.
        /// </summary>
        public byte dac_direction;
        public byte max_dac;
        public byte min_dac;

        public FormXX50()
        {
            this.Text = "DD1050/DD2050";
        }

        private static int get_regkey(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(DISPLAY_REGKEY))
            {
                if (key == null)
                    return 0;
                return Convert.ToInt32(key.GetValue(name, 0));
            }
        }

        private static void set_regkey(string name, int value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(DISPLAY_REGKEY))
            {
                key.SetValue(name, value, RegistryValueKind.DWord);
                key.Flush();
            }
        }

        public void get_display_regkey()
        {
            display_type = get_regkey(DISPLAY_TYPE_VALUE);
        }

        public void set_display_regkey()
        {
            set_regkey(DISPLAY_TYPE_VALUE, display_type);
        }

        public void get_backlight_regkey()
        {
            backlight_type = get_regkey(BACKLIGHT_TYPE_VALUE);
        }

        public void set_backlight_regkey()
        {
            set_regkey(BACKLIGHT_TYPE_VALUE, backlight_type);
        }

        /// <summary>
        /// Points option_io at the DAC and CPLD lines of the current backlight type and sets the
        /// DAC range and direction.
        /// </summary>
        public void select_backlight()
        {
            // DD1010 and the X models dim through their PWM line, the XX50 models switch the lamp.
            option_io.Instance.dac_enable_1010 = option_io.cpld_out_1010.LCD_EN_PWMDIMM;
            option_io.Instance.dac_enable_XX50 = option_io.cpld_out_XX50.LCD_CPLD_LAMP_ON;
            option_io.Instance.dac_enable2_XX50 = 0;
            switch (backlight_type)
            {
                case 0:
                    // CFL inverter: the dimming input darkens as the value rises.
                    option_io.Instance.dac_addr_XX50 = option_io.dac_address_XX50.DAC_DIMMING_INVERTER;
                    dac_direction = 0;
                    max_dac = 240;
                    min_dac = 20;
                    break;
                case 1:
                    option_io.Instance.dac_addr_XX50 = option_io.dac_address_XX50.DAC_LED_BACKLIGHT;
                    dac_direction = 1;
                    max_dac = 255;
                    min_dac = 16;
                    break;
                default:
                    // STN contrast, with the -21 V supply as second enable line.
                    option_io.Instance.dac_addr_XX50 = option_io.dac_address_XX50.DAC_BRIGHT_LCD_STN;
                    option_io.Instance.dac_enable2_XX50 = option_io.cpld_out_XX50.DISPL_N21V_SHDOWN;
                    dac_direction = 1;
                    max_dac = 255;
                    min_dac = 0;
                    break;
            }
        }

        /// <summary>
        /// Loop test of an optional serial port with a loopback plug: every byte value is sent and
        /// must come back unchanged within the port's timeouts. The result is one of
        /// form_test_serial's SER_ codes.
        /// </summary>
        public uint test_seriale(SerialPort port)
        {
            byte[] tx = new byte[256];
            byte[] rx = new byte[tx.Length];
            int got = 0;

            for (int i = 0; i < tx.Length; i++)
                tx[i] = (byte)i;

            try
            {
                port.DiscardInBuffer();
                port.Write(tx, 0, tx.Length);
            }
            catch (Exception)
            {
                return form_test_serial.SER_ERRORE_TX;
            }

            try
            {
                while (got < rx.Length)
                    got += port.Read(rx, got, rx.Length - got);
            }
            catch (TimeoutException)
            {
                return form_test_serial.SER_ERRORE_TIMEOUT;
            }
            catch (Exception)
            {
                return form_test_serial.SER_ERRORE_RX;
            }

            for (int i = 0; i < tx.Length; i++)
            {
                if (rx[i] != tx[i])
                    return form_test_serial.SER_ERRORE_RX;
            }
            return form_test_serial.SER_OK;
        }
    }
}
