/*
 * Drives the TestDxxx screens through xUnit as a user would, against a device that is set up
 * before any test and put back after the last one. Tests write a board's I2C registers with Write,
 * open a form, act on it with PerformClick, direct property sets, reflected key events or real
 * mouse and keyboard input sent by xdotool, then check the controls, the registry or registers
 * read back. Code that waits on timers or polled input goes through PumpUntil, which keeps the
 * message loop running. All tests share one device state, so a test that changes a register, a
 * GPIO line or a cell address sets it back in a finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TestDxxx;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The hardware the TestDxxx jobs run on: a DD1050X (the device stand-ins' DEVICE_TYPE), whose
    /// CPLD debug register reads 0xD0, set before anything asks for the model. The setting is put
    /// back once the collection is done.
    /// </summary>
    public class TestDxxxDevice : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the value from before
        /// the override, or null if it was unset.
        /// </summary>
        private readonly string saved = Environment.GetEnvironmentVariable("DEVICE_TYPE");

        public TestDxxxDevice()
        {
            Environment.SetEnvironmentVariable("DEVICE_TYPE", "DD1050X");
            byte[] reg = { 0, 0xD0 };
            int returned = 0;
            // Packs two fields into one control code: 0x22 << 16 is 0x220000 and 2141 << 2 is 8564
            // (0x2174), giving 0x222174 with bits 0–1 and 14–15 left zero.
            int set_register = (0x22 << 16) | (2141 << 2);
            // Sends the two-byte buffer to the CPLD handle; the returned byte count and the call's
            // result are not checked.
            option_io.DeviceIoControlCE((int)option_io.Instance.hCpld, set_register, reg, 2, null, 0, ref returned, IntPtr.Zero);
        }

        public void Dispose()
        {
            // Passing a saved null removes the variable again rather than leaving the test's value
            // behind.
            Environment.SetEnvironmentVariable("DEVICE_TYPE", saved);
        }
    }

    /// <summary>
    /// xUnit builds one TestDxxxDevice before the first test of this collection and disposes it
    /// after the last, and runs the collection's tests one at a time, which the shared registers
    /// and GPIO lines here depend on.
    /// </summary>
    [CollectionDefinition("TestDxxx")]
    public class TestDxxxCollection : ICollectionFixture<TestDxxxDevice> { }

    [Collection("TestDxxx")]
    public class TestDxxxTests
    {
        /// <summary>
        /// I2C address of the board whose registers the slot-1 screens (opened with argument 1) are
        /// checked against.
        /// </summary>
        private const byte SLOT1 = 0x70;

        /// <summary>
        /// Searches all nested children and takes the first match; no match throws an index error
        /// and a control of another type throws a cast error, either one failing the test.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the form's message loop until done() holds or the time is up.
        /// </summary>
        private static bool PumpUntil(Func<bool> done, int ms)
        {
            // With ms at 0 the loop never runs and only the final done() decides.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // done() is asked once more after the loop, so a condition met during the last sleep
            // still counts as success.
            return done();
        }

        private static void Write(byte addr, byte reg, params byte[] data)
        {
            // The I2C call must return 1; any other result fails the test before the screen is
            // opened.
            Assert.Equal(1, i2c_slot.Instance.I2CWriteMultipleByte(addr, reg, data, data.Length));
        }

        /// <summary>A tap on the control (at a point of it, its centre by default): a mouse click on the screen.</summary>
        private static void Tap(Control c, Point? at = null)
        {
            // Pending layout and paint messages are handled first so PointToScreen reads the
            // control's current position.
            Application.DoEvents();
            // The point is in the control's client coordinates; a 200x40 control with no point
            // given is clicked at (100, 20) from its top-left.
            Point p = c.PointToScreen(at ?? new Point(c.Width / 2, c.Height / 2));
            Xdotool("mousemove " + p.X + " " + p.Y + " click 1");
        }

        /// <summary>Keys (as xdotool names them) pressed on the keyboard, into the focused control.</summary>
        private static void Type(string keys)
        {
            Xdotool("key " + keys);
        }

        /// <summary>Runs xdotool and handles the events it sends; what a handler threw is thrown here.</summary>
        private static void Xdotool(string args)
        {
            Exception thrown = null;
            // Only the first exception is kept; later ones raised while the same events are
            // handled are dropped.
            ThreadExceptionEventHandler caught = (s, e) => thrown = thrown ?? e.Exception;
            Application.ThreadException += caught;
            try
            {
                using (Process p = Process.Start("xdotool", args))
                    Assert.True(PumpUntil(() => p.HasExited, 5000));
                PumpUntil(() => false, 100);                            // the events handled
            }
            finally
            {
                // Unsubscribed in finally so a failed wait does not leave the handler catching
                // exceptions for later tests.
                Application.ThreadException -= caught;
            }
            if (thrown != null)
                ExceptionDispatchInfo.Capture(thrown).Throw();
        }

        private static void PressEnter(TextBox box)
        {
            // Calls the protected OnKeyDown through reflection, so the box's KeyDown handlers see
            // Enter without real keyboard input or focus.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void StartShowsTheDetectedModel()
        {
            // The expected model follows the screen: a 480-pixel-high screen expects DD1050X, a
            // 600-pixel-high one DD2050X.
            string model = Screen.PrimaryScreen.Bounds.Height < 500 ? "DD1050X" : "DD2050X";
            using (MainForm f = new MainForm())
            {
                f.Show();
                Assert.Equal("device: " + model, Find<Label>(f, "label_model").Text);
                Assert.True(Find<Button>(f, "button_display").Visible);
            }
        }

        [Fact]
        public void SerialTestShowsGreenForALoopedPortAndRedForAnOpenOne()
        {
            // Slot 0 of an X model holds COM2 and COM3: COM2 has a loopback plug, COM3 none.
            string dir = Directory.GetCurrentDirectory();
            // socat links a pty at ./COM2 to PIPE, which echoes back whatever is written, acting
            // as the loopback plug.
            Process loop = Process.Start("socat", "pty,link=" + dir + "/COM2,raw,echo=0 PIPE");
            // COM3 is linked to a second pty that nothing reads or answers, so a byte sent on it
            // never comes back.
            Process open = Process.Start("socat", "pty,link=" + dir + "/COM3,raw,echo=0 pty,raw,echo=0");
            try
            {
                // The links appear only once socat has started, so the form must not open its
                // ports before both exist.
                Assert.True(PumpUntil(() => File.Exists(dir + "/COM2") && File.Exists(dir + "/COM3"), 5000));
                using (form_test_serial f = new form_test_serial(new Form1050X(), 0))
                {
                    f.Show();
                    Find<Button>(f, "button_comx1").PerformClick();
                    Find<Button>(f, "button_comx2").PerformClick();
                    Assert.Equal(Color.Green, Find<Panel>(f, "panel_serx1").BackColor);
                    Assert.Equal(Color.Red, Find<Panel>(f, "panel_serx2").BackColor);
                }
            }
            finally
            {
                // Both socat processes are killed even when an assertion fails, so the ports do
                // not stay for later tests.
                loop.Kill();
                open.Kill();
            }
        }

        [Fact]
        public void DisplayScreenSetsDisplayAndBacklightTypesAndTheBacklightDac()
        {
            // Creating the key first makes sure it exists, since DeleteSubKey with one argument
            // throws on a missing key; together they always leave it absent.
            Registry.LocalMachine.CreateSubKey(@"Drivers\Display").Close();
            Registry.LocalMachine.DeleteSubKey(@"Drivers\Display");            // CFL, 10.4" 640x480
            Write((byte)option_io.dac_address_XX50.DAC_DIMMING_INVERTER, 0, 0x80); // brightness set at boot
            Write((byte)option_io.dac_address_XX50.DAC_LED_BACKLIGHT, 0, 0x80);
            using (config_display f = new config_display(new Form1050X()))
            {
                f.Show();
                Find<RadioButton>(f, "radioButton5").PerformClick();   // 10.4/12.1" 800x600
                Find<RadioButton>(f, "radioButton2").PerformClick();   // LED backlight
                Find<Button>(f, "button_apply").PerformClick();
                // Set straight on the control after Apply; the DAC read below shows that this
                // alone puts 100 in register 0.
                Find<TrackBar>(f, "trackBar1").Value = 100;

                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Drivers\Display"))
                {
                    Assert.Equal(1, (int)key.GetValue("DisplayType"));
                    Assert.Equal(1, (int)key.GetValue("BacklightType"));
                }
                byte[] dac = new byte[1];
                Assert.Equal(1, i2c_slot.Instance.I2CReadByte((byte)option_io.dac_address_XX50.DAC_LED_BACKLIGHT, 0, dac));
                Assert.Equal(100, dac[0]);

                Find<Button>(f, "button_store").PerformClick();         // Permanent Store
                // Register 0x20 is read to check that Store copied the level there; register 0 was
                // checked above.
                Assert.Equal(1, i2c_slot.Instance.I2CReadByte((byte)option_io.dac_address_XX50.DAC_LED_BACKLIGHT, 0x20, dac));
                Assert.Equal(100, dac[0]);
            }
        }

        [Fact]
        public void DisplayScreenPutsTheUnstoredBacklightLevelBackOnClose()
        {
            Write((byte)option_io.dac_address_XX50.DAC_DIMMING_INVERTER, 0, 0x80);
            Write((byte)option_io.dac_address_XX50.DAC_LED_BACKLIGHT, 0, 0x80);
            // Not in a using block, since the test must call Close itself to check what closing
            // does to the DAC.
            config_display f = new config_display(new Form1050X());
            f.Show();
            // The address comes from option_io rather than from the enum, so it is the DAC the
            // screen picked for this display.
            byte addr = (byte)option_io.Instance.dac_addr_XX50;
            byte[] dac = new byte[1];
            TrackBar bar = Find<TrackBar>(f, "trackBar1");
            // Clicking the track beside the thumb moves it by its large step, a real user action
            // that changes the level without Store.
            Tap(bar, new Point(bar.Width * 3 / 4, 10));                 // on the track right of the thumb: moved, not stored
            // The result of this read is not checked; only the byte is compared.
            i2c_slot.Instance.I2CReadByte(addr, 0, dac);
            Assert.NotEqual(0x80, dac[0]);
            f.Close();
            Assert.Equal(1, i2c_slot.Instance.I2CReadByte(addr, 0, dac));
            Assert.Equal(0x80, dac[0]);
        }

        [Fact]
        public void AdcScreenShowsRevisionModeAndFrequencyAndSaves()
        {
            // SLOT1 registers 0–3 are set before the form opens, since they are read when the form
            // is created or shown.
            Write(SLOT1, 0, 0x41, 0x0A, 0x02, 0x01);                   // card 4, revision 1.2.A
            Write(SLOT1, 92, 0x21, 0, 0, 0);                           // output mode 2, input mode 1
            // GetBytes uses the machine's byte order, which the screen is expected to read back as
            // the same float.
            Write(SLOT1, 96, BitConverter.GetBytes(50.5f));            // base frequency
            using (Form_test_ADC f = new Form_test_ADC(1))
            {
                f.Show();
                Assert.Equal("1.2.A", Find<TextBox>(f, "textBox_rev").Text);
                Assert.Equal(2, Find<DomainUpDown>(f, "dac_config").SelectedIndex);
                Assert.Equal(1, Find<DomainUpDown>(f, "adc_config").SelectedIndex);
                // Parsed as decimal so both "50.5" and "50.50" pass; the parse uses the current
                // culture, like the screen's text.
                Assert.Equal(50.5m, decimal.Parse(Find<TextBox>(f, "text_freq").Text));

                Find<Button>(f, "button_save").PerformClick();
                byte[] config = new byte[1];
                i2c_slot.Instance.I2CReadByte(SLOT1, 92, config);
                // The saved byte differs from the 0x21 written before only in its top bit (0x80);
                // the low seven bits are unchanged.
                Assert.Equal(0xA1, config[0]);
            }
        }

        [Fact]
        public void AdcScreenLeavesTheFrequencyWhenEnterIsPressedOnAnEmptyBox()
        {
            Write(SLOT1, 96, BitConverter.GetBytes(50.5f));
            using (Form_test_ADC f = new Form_test_ADC(1))
            {
                f.Show();
                TextBox freq = Find<TextBox>(f, "text_freq");
                // A real tap gives the box focus, so the keys below go into it rather than into
                // another control.
                Tap(freq);
                Type("ctrl+a BackSpace Return");
                byte[] reg = new byte[4];
                i2c_slot.Instance.I2CReadMultipleByte(SLOT1, 96, reg, 4);
                // The frequency register must still hold 50.5 after Enter on an empty box.
                Assert.Equal(50.5f, BitConverter.ToSingle(reg, 0));
            }
        }

        [Fact]
        public void CounterSweepPressedStartTwiceKeepsItsStep()
        {
            using (counter_auto_test f = new counter_auto_test(1))
            {
                f.Show();
                RadioButton hz1 = Find<RadioButton>(f, "radioButton_1");
                Button start = Find<Button>(f, "button_start");
                try
                {
                    Tap(start);
                    // The sweep is judged started once the 1 Hz step is checked.
                    Assert.True(PumpUntil(() => hz1.Checked, 3000));
                    Tap(start);                                         // pressed again while the sweep runs
                    // 300 ms is well inside one 3 s step, so the step cannot have moved on by its
                    // own timing.
                    PumpUntil(() => false, 300);
                    Assert.True(hz1.Checked);                           // each step lasts 3 s
                }
                finally
                {
                    Tap(Find<Button>(f, "button_stop"));
                    // Waits for the sweep to leave its step, then pumps a little longer so pending
                    // timer events run before the form is disposed.
                    PumpUntil(() => !hz1.Checked, 3000);
                    PumpUntil(() => false, 200);
                }
            }
        }

        [Fact]
        public void CounterScreenReadsTheFourCounters()
        {
            for (int n = 0; n < 4; n++)
            {
                // Counters are 20 bytes apart from register 4: an 8-byte total, a 4-byte partial
                // at +8, a float period at +12 and a float frequency at +16; counter 3 (n = 3)
                // starts at 64 and its frequency sits at 80.
                byte adr = (byte)(4 + n * 20);
                // A long is needed since the fourth total, 4,000,000,000, is above int's range.
                Write(SLOT1, adr, BitConverter.GetBytes(1000000000L * (n + 1)));
                Write(SLOT1, (byte)(adr + 8), BitConverter.GetBytes(10 + n));
                Write(SLOT1, (byte)(adr + 12), BitConverter.GetBytes(0.5f));
                Write(SLOT1, (byte)(adr + 16), BitConverter.GetBytes(2.0f));
            }
            using (counter_auto_test f = new counter_auto_test(1))
            {
                f.Show();
                // Counter four is filled last on screen, so its total appearing means all four
                // have been read.
                Assert.True(PumpUntil(() => Find<TextBox>(f, "totalBox4").Text == "4000000000", 5000));
                for (int n = 1; n <= 4; n++)
                {
                    Assert.Equal((1000000000L * n).ToString(), Find<TextBox>(f, "totalBox" + n).Text);
                    // Box n shows the partial written for index n - 1, which is 10 + (n - 1), so
                    // box 1 expects 10 and box 4 expects 13.
                    Assert.Equal((9 + n).ToString(), Find<TextBox>(f, "partialBox" + n).Text);
                    // Compared with 0.5f.ToString() so the decimal separator follows the current
                    // culture, as the screen's does.
                    Assert.Equal(0.5f.ToString(), Find<TextBox>(f, "periodBox" + n).Text);
                    Assert.Equal("2", Find<TextBox>(f, "frequencyBox" + n).Text);
                }
            }
        }

        [Fact]
        public void KeypadScreenHighlightsTheKeyReadFromTheKeypad()
        {
            // Both bytes at address 0x10 are zeroed before the screen opens, so neither key value
            // written below is present at its first read.
            Write(0x10, 0, 0, 0);
            using (keybd_test f = new keybd_test())
            {
                f.Show();
                PictureBox key1 = Find<PictureBox>(f, "pictureBox1");
                PictureBox key2 = Find<PictureBox>(f, "pictureBox2");
                Write(0x10, 0, 29, 0);                                  // key 1 pressed
                Assert.True(PumpUntil(() => key1.BackColor == Color.Red, 3000));
                Write(0x10, 0, 21, 0);                                  // then key 2
                // Key 2 counts only once key 1 is no longer red, so both highlights are checked
                // from the same poll.
                Assert.True(PumpUntil(() => key2.BackColor == Color.Red && key1.BackColor != Color.Red, 3000));
                // Key 1 must go back to the standard control colour, not to some other non-red
                // colour.
                Assert.Equal(SystemColors.Control, key1.BackColor);
                f.Close();
            }
        }

        [Fact]
        public void ScaleScreenWritesAnUnsetSerialNumberAndReadsItBack()
        {
            using (more_scale f = new more_scale())
            {
                f.Show();
                TextBox serial = Find<TextBox>(f, "serialnumber");
                // The device must start with no serial stored; once this test has stored one the
                // field opens read-only.
                Assert.False(serial.ReadOnly);
                serial.Text = "P210100017";
                // Enter is what stores the number; the first form is then disposed and a second
                // instance reads it back from the board.
                PressEnter(serial);
            }
            using (more_scale f = new more_scale())
            {
                f.Show();
                TextBox serial = Find<TextBox>(f, "serialnumber");
                Assert.Equal("P210100017", serial.Text);
                Assert.True(serial.ReadOnly);
                Assert.Equal("1", Find<TextBox>(f, "scale_no").Text);
            }
        }

        [Fact]
        public void ScaleBoardReplyWhoseCrcDoesNotMatchIsRefused()
        {
            // Cell 1's coefficient comes back as 4 bytes; with CRC on, the last 2 are the CRC of
            // the first 2.
            byte[] bits = { 0x3F, 0x80, 0, 0 };
            // The CRC covers only the first two bytes and is stored high byte first in bytes 2 and
            // 3.
            ushort crc = crc16.GetCRC16(option_bil.Instance.initial_vector, bits, 2);
            bits[2] = (byte)(crc >> 8);
            bits[3] = (byte)crc;
            byte[] rx = new byte[35];
            // The lambda reads bits on each call, so the flipped bit below goes into the second
            // write.
            Func<int> write_and_read = () =>
            {
                // The CRC check is off while writing, so all four bytes are stored as the
                // coefficient, CRC included.
                option_bil.Instance.ins_crc16 = false;
                // The bytes are reversed because BitConverter reads little-endian, putting bits[0]
                // in the float's high byte.
                Assert.Equal(1, option_scale.Instance.scrivi_coefficente(1, BitConverter.ToSingle(new[] { bits[3], bits[2], bits[1], bits[0] }, 0)));
                // Only the read back runs with the CRC check on, so the reply's last two bytes are
                // checked against the first two.
                option_bil.Instance.ins_crc16 = true;
                return option_bil.Instance.manda_com_bil(option_scale.Instance.selected_scale, new byte[] { 0x7F, 2, 0x04, 1, 0, 0 }, 4, rx, 33);
            };
            try
            {
                Assert.Equal(1, write_and_read());
                Assert.Equal(2, rx[0]);                                 // the CRC taken off
                bits[1] ^= 1;                                           // one payload bit flipped
                // 0x80 becomes 0x81 while bits 2–3 keep the old CRC, so the reply no longer
                // matches and is refused with 0.
                Assert.Equal(0, write_and_read());
            }
            finally
            {
                option_bil.Instance.ins_crc16 = false;
                // Puts the CRC mode and the coefficient back even when an assertion failed.
                option_scale.Instance.scrivi_coefficente(1, 1f);
            }
        }

        [Fact]
        public void CellsScreenReadsTheCellsAndSetsTheirBaudRate()
        {
            using (more_scale s = new more_scale())
            {
                s.Show();   // selects the first board found
            }
            using (set_scale_board_no.CellsDiag f = new set_scale_board_no.CellsDiag())
            {
                f.Show();
                Control cell1 = Find<Control>(f, "dati_cella1");
                Assert.NotEqual("", Find<TextBox>(cell1, "matricola").Text);
                TextBox baud = Find<TextBox>(cell1, "baud_cell");
                Assert.NotEqual("", baud.Text);

                // Items: 38400, 115200, 19200; take one the cells do not have yet.
                int item = baud.Text == "19200" ? 1 : 2;
                Find<DomainUpDown>(f, "baud_new_value").SelectedIndex = item;
                Find<Button>(f, "button_change_baud_cells").PerformClick();
                Find<Button>(f, "button_reload").PerformClick();
                // The same TextBox is checked again after Reload, so the change must have gone to
                // the cells and been read back.
                Assert.Equal(item == 1 ? "115200" : "19200", baud.Text);
            }
        }

        [Fact]
        public void CellsScreenOffersTheCoefficientOnceTheCalibrationSwitchIsOn()
        {
            // Sets the calibration line to 1 before the screen opens; finally puts it back to 0.
            option_io.Instance.set_output_gpio(option_io.gpio_line.INPUT_KEY_CALIB, 1);
            try
            {
                // Read first as the screen's poll reads it: a failing read would show a message box
                // on every tick of the screen.
                Assert.True(option_io.Instance.test_input_gpio(option_io.gpio_line.INPUT_KEY_CALIB));
                using (set_scale_board_no.CellsDiag f = new set_scale_board_no.CellsDiag())
                {
                    f.Show();
                    Button coeff = Find<Button>(Find<Control>(f, "dati_cella1"), "btnChangeCoeff");
                    // The button shows up only on a later poll of the switch, so the test waits
                    // rather than checking once.
                    Assert.True(PumpUntil(() => coeff.Visible, 3000));
                }
            }
            finally
            {
                option_io.Instance.set_output_gpio(option_io.gpio_line.INPUT_KEY_CALIB, 0);
            }
        }

        [Fact]
        public void CellsScreenResetGivesUpOnACellThatNeverReportsItsAddress()
        {
            using (more_scale s = new more_scale())
            {
                s.Show();   // selects the first board found
            }
            // Cell 2 comes back from the power cycle at address 0, which the screen does not take
            // as an answer. Should the screen wait for it for good, the cell is put back after 90 s.
            Assert.Equal(1, option_scale.Instance.scrivi_indirizzo(2, 0));
            // A one-shot timer, since the period is Timeout.Infinite; it runs on a pool thread, so
            // it can act while the UI thread is blocked in the reset.
            System.Threading.Timer rescue = new System.Threading.Timer(delegate
            {
                option_scale.Instance.scrivi_indirizzo(2, 2);
                option_scale.Instance.reset_digital_cells();
            }, null, 90000, Timeout.Infinite);
            try
            {
                using (set_scale_board_no.CellsDiag f = new set_scale_board_no.CellsDiag())
                {
                    f.Show();
                    Button reset = Find<Button>(f, "button_reset");
                    Stopwatch sw = Stopwatch.StartNew();
                    Tap(reset);
                    // Tap returns only when the click handler has finished, so the elapsed time
                    // spans the whole reset, and 55–75 s brackets the two 30 s waits.
                    Assert.InRange(sw.ElapsedMilliseconds, 55000, 75000); // 30 s power-up, 30 s for the cells
                    Assert.Equal("cells power off/on", reset.Text);
                    // Cell 2's label still shows the 0 it came back with, since that address was
                    // not taken as an answer.
                    Assert.Equal("0", Find<Label>(Find<Control>(f, "dati_cella2"), "real_adr").Text);
                }
            }
            finally
            {
                // Disposing stops the timer if it has not fired yet; cell 2 is put back and the
                // cells reset in any case.
                rescue.Dispose();
                option_scale.Instance.scrivi_indirizzo(2, 2);
                option_scale.Instance.reset_digital_cells();
            }
        }

        [Fact]
        public void ProfibusTestWritesAndReadsBackBothAreas()
        {
            // The screen gets 1 and the driver's registry path; the test checks only the four
            // result labels.
            using (test_HMS f = new test_HMS(1, "\\Drivers\\HMS0\\"))
            {
                f.Show();
                // PerformClick runs the whole test synchronously, so the labels are final when it
                // returns.
                Find<Button>(f, "button_test").PerformClick();
                foreach (string label in new[] { "label_ris", "label_ris2", "label_ris3", "label_ris4" })
                    Assert.Equal("OK", Find<Label>(f, label).Text);
            }
        }
    }
}
