/*
 * Sets up and tests the analog input, analog output and pulse counter board in one expansion slot,
 * over the bus reached through i2c_slot.Instance. The constructor fills the form from the board:
 * the revision from the block at register 0, both mode pickers from register 92 and the base
 * frequency from float register 96. Changing a mode picker rewrites register 92 with the program
 * bit clear. The save button sets that bit. Enter in the frequency box writes register 96. The
 * fields n_slot, dac_config_val and adc_config_val are shared by every handler, and the counter
 * and analog buttons open modal dialogs for the same slot.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace TestDxxx
{
    // Implements test/config UI for the "ADC / counter" expansion board
    // (analog inputs, analog outputs, pulse counter inputs)
    public class Form_test_ADC : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label_freq;
        private TextBox text_freq;
        private DomainUpDown dac_config;
        private DomainUpDown adc_config;
        private Label label_adc_config;
        private Label label_dac_config;
        private Button button_counter4;
        private Button button_counter3;
        private Button button_counter2;
        private Button button_counter1;
        private Button button_counter_auto_test;
        private Button manual_analog_button;
        private Button button_analog_auto_test;
        private Button button_save;
        private Label label3;
        private TextBox textBox_rev;

        /// <summary>
        /// Slot number given to addr_exp for every bus address and passed on to each dialog.
        /// </summary>
        private int n_slot = 0;
        /// <summary>
        /// Cached mode indexes for register 92, from the constructor read or the last picker
        /// change. Both handlers compare against them to skip writes, and update_config_register
        /// builds the register from them.
        /// </summary>
        private byte dac_config_val = 0;
        private byte adc_config_val = 0;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup runs on the disposing path; the base Form disposes the controls
            // added to Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_freq = new System.Windows.Forms.Label();
            this.text_freq = new System.Windows.Forms.TextBox();
            this.dac_config = new System.Windows.Forms.DomainUpDown();
            this.adc_config = new System.Windows.Forms.DomainUpDown();
            this.label_adc_config = new System.Windows.Forms.Label();
            this.label_dac_config = new System.Windows.Forms.Label();
            this.button_counter4 = new System.Windows.Forms.Button();
            this.button_counter3 = new System.Windows.Forms.Button();
            this.button_counter2 = new System.Windows.Forms.Button();
            this.button_counter1 = new System.Windows.Forms.Button();
            this.button_counter_auto_test = new System.Windows.Forms.Button();
            this.manual_analog_button = new System.Windows.Forms.Button();
            this.button_analog_auto_test = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_rev = new System.Windows.Forms.TextBox();

            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(45, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.Text = "counters";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(45, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 34);
            this.label2.Text = "analog";
            // 
            // label_freq
            // 
            this.label_freq.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_freq.Location = new System.Drawing.Point(151, 70);
            this.label_freq.Name = "label_freq";
            this.label_freq.Size = new System.Drawing.Size(100, 39);
            this.label_freq.Text = "base frequency (hz)";
            // 
            // text_freq
            // 
            this.text_freq.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.text_freq.Location = new System.Drawing.Point(257, 70);
            this.text_freq.Name = "text_freq";
            this.text_freq.Size = new System.Drawing.Size(82, 23);
            this.text_freq.TabIndex = 29;
            this.text_freq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_freq_KeyDown);
            // 
            // dac_config
            // 
            this.dac_config.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dac_config.Items.Add("Voltage");
            this.dac_config.Items.Add("Current");
            this.dac_config.Items.Add("count (calib only)");
            this.dac_config.Items.Add("count 0 fixed (calib only)");
            this.dac_config.Location = new System.Drawing.Point(257, 300);
            this.dac_config.Name = "dac_config";
            this.dac_config.Size = new System.Drawing.Size(100, 24);
            this.dac_config.TabIndex = 108;
            this.dac_config.SelectedItemChanged += new System.EventHandler(this.dac_config_SelectedItemChanged);
            // 
            // adc_config
            // 
            this.adc_config.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.adc_config.Items.Add("Voltage");
            this.adc_config.Items.Add("Current");
            this.adc_config.Items.Add("count (calib only)");
            this.adc_config.Items.Add("count (calib only)");
            this.adc_config.Location = new System.Drawing.Point(257, 269);
            this.adc_config.Name = "adc_config";
            this.adc_config.Size = new System.Drawing.Size(100, 24);
            this.adc_config.TabIndex = 107;
            this.adc_config.SelectedItemChanged += new System.EventHandler(this.adc_config_SelectedItemChanged);
            // 
            // label_adc_config
            // 
            this.label_adc_config.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_adc_config.Location = new System.Drawing.Point(151, 269);
            this.label_adc_config.Name = "label_adc_config";
            this.label_adc_config.Size = new System.Drawing.Size(104, 25);
            this.label_adc_config.Text = "input config";
            // 
            // label_dac_config
            // 
            this.label_dac_config.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_dac_config.Location = new System.Drawing.Point(151, 300);
            this.label_dac_config.Name = "label_dac_config";
            this.label_dac_config.Size = new System.Drawing.Size(104, 24);
            this.label_dac_config.Text = "output config";
            // 
            // button_counter4
            // 
            this.button_counter4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.button_counter4.BackColor = System.Drawing.Color.SteelBlue;
            this.button_counter4.Location = new System.Drawing.Point(399, 167);
            this.button_counter4.Name = "button_counter4";
            this.button_counter4.Size = new System.Drawing.Size(136, 28);
            this.button_counter4.TabIndex = 114;
            this.button_counter4.Text = "test counter 4";
            this.button_counter4.Click += new System.EventHandler(this.button_counter4_Click);
            // 
            // button_counter3
            // 
            this.button_counter3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.button_counter3.BackColor = System.Drawing.Color.SteelBlue;
            this.button_counter3.Location = new System.Drawing.Point(399, 133);
            this.button_counter3.Name = "button_counter3";
            this.button_counter3.Size = new System.Drawing.Size(136, 28);
            this.button_counter3.TabIndex = 113;
            this.button_counter3.Text = "test counter 3";
            this.button_counter3.Click += new System.EventHandler(this.button_counter3_Click);
            // 
            // button_counter2
            // 
            this.button_counter2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.button_counter2.BackColor = System.Drawing.Color.SteelBlue;
            this.button_counter2.Location = new System.Drawing.Point(399, 99);
            this.button_counter2.Name = "button_counter2";
            this.button_counter2.Size = new System.Drawing.Size(136, 28);
            this.button_counter2.TabIndex = 112;
            this.button_counter2.Text = "test counter 2";
            this.button_counter2.Click += new System.EventHandler(this.button_counter2_Click);
            // 
            // button_counter1
            // 
            this.button_counter1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.button_counter1.BackColor = System.Drawing.Color.SteelBlue;
            this.button_counter1.Location = new System.Drawing.Point(399, 65);
            this.button_counter1.Name = "button_counter1";
            this.button_counter1.Size = new System.Drawing.Size(136, 28);
            this.button_counter1.TabIndex = 111;
            this.button_counter1.Text = "test counter 1";
            this.button_counter1.Click += new System.EventHandler(this.button_counter1_Click);
            // 
            // button_counter_auto_test
            // 
            this.button_counter_auto_test.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.button_counter_auto_test.BackColor = System.Drawing.Color.SteelBlue;
            this.button_counter_auto_test.Location = new System.Drawing.Point(399, 201);
            this.button_counter_auto_test.Name = "button_counter_auto_test";
            this.button_counter_auto_test.Size = new System.Drawing.Size(136, 28);
            this.button_counter_auto_test.TabIndex = 209;
            this.button_counter_auto_test.Text = "automatic test";
            this.button_counter_auto_test.Click += new System.EventHandler(this.button_counter_auto_test_Click);
            // 
            // manual_analog_button
            // 
            this.manual_analog_button.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.manual_analog_button.BackColor = System.Drawing.Color.SteelBlue;
            this.manual_analog_button.Location = new System.Drawing.Point(399, 266);
            this.manual_analog_button.Name = "manual_analog_button";
            this.manual_analog_button.Size = new System.Drawing.Size(136, 28);
            this.manual_analog_button.TabIndex = 210;
            this.manual_analog_button.Text = "test / manual calib";
            this.manual_analog_button.Click += new System.EventHandler(this.manual_analog_button_Click);
            // 
            // button_analog_auto_test
            // 
            this.button_analog_auto_test.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.button_analog_auto_test.BackColor = System.Drawing.Color.SteelBlue;
            this.button_analog_auto_test.Enabled = false;
            this.button_analog_auto_test.Location = new System.Drawing.Point(399, 300);
            this.button_analog_auto_test.Name = "button_analog_auto_test";
            this.button_analog_auto_test.Size = new System.Drawing.Size(136, 28);
            this.button_analog_auto_test.TabIndex = 213;
            this.button_analog_auto_test.Text = "automatic calibration";
            this.button_analog_auto_test.Visible = false;
            // 
            // button_save
            // 
            this.button_save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_save.BackColor = System.Drawing.Color.SteelBlue;
            this.button_save.Location = new System.Drawing.Point(151, 372);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(188, 31);
            this.button_save.TabIndex = 219;
            this.button_save.Text = "save";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(45, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 20);
            this.label3.Text = "board revision";

            // 
            // textBox_rev
            // 
            this.textBox_rev.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox_rev.Enabled = false;
            this.textBox_rev.Location = new System.Drawing.Point(257, 28);
            this.textBox_rev.Name = "textBox_rev";
            this.textBox_rev.Size = new System.Drawing.Size(82, 23);
            this.textBox_rev.TabIndex = 226;
            this.textBox_rev.Text = "n.a.";

            // 
            // Form_test_ADC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.textBox_rev);
            this.Controls.Add(this.label3); 
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_analog_auto_test);
            this.Controls.Add(this.manual_analog_button);
            this.Controls.Add(this.button_counter_auto_test);
            this.Controls.Add(this.button_counter4);
            this.Controls.Add(this.button_counter3);
            this.Controls.Add(this.button_counter2);
            this.Controls.Add(this.button_counter1);
            this.Controls.Add(this.dac_config);
            this.Controls.Add(this.adc_config);
            this.Controls.Add(this.label_adc_config);
            this.Controls.Add(this.label_dac_config);
            this.Controls.Add(this.text_freq);
            this.Controls.Add(this.label_freq);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_test_ADC";
            this.Text = "ADC/counter board config/test";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="slot"></param>
        public Form_test_ADC(int slot)
        {
            // Shared buffer for both register reads. It is larger than the four bytes any single
            // transfer here uses.
            byte[] vet_reg = new byte[40];
            // Counts expansion slots 1 to 3 that hold this board type, whichever slot this form
            // was opened for.
            int n_ad_box = 0;

            // This must run before the register reads below, because it creates the controls they
            // fill and wires the picker handlers.
            InitializeComponent();

            // This must be set before the first addr_exp call; every read below depends on it.
            n_slot = slot;

            // get board revision
            if (i2c_slot.Instance.I2CReadMultipleByte(
                i2c_slot.Instance.addr_exp(n_slot),
                0,
                vet_reg,
                4) == 1)
            {
                // Bytes 3, 2 and 1 are shown as hex fields, most significant first. Example: 0x01,
                // 0x02, 0x0A give "1.2.A". Byte 0 is not shown. On a failed read the box keeps
                // "n.a.".
                textBox_rev.Text = String.Format("{0:X}", vet_reg[3]);
                // The fields are joined with dots; each byte prints in hex with no leading zero.
                textBox_rev.Text += ".";
                textBox_rev.Text += String.Format("{0:X}", vet_reg[2]);
                textBox_rev.Text += ".";
                textBox_rev.Text += String.Format("{0:X}", vet_reg[1]);
            }


            // read registers
            if (i2c_slot.Instance.I2CReadByte(
                i2c_slot.Instance.addr_exp(n_slot),
                92,
                vet_reg) == 1)
            {
                // Register 92 byte 0 packs both modes: bits 4-5 hold the output mode, bits 0-1 the
                // input mode. Example: 0x21 gives output index 2 and input index 1. Bit 7 is the
                // program flag and is masked off here.
                dac_config_val = (byte)((vet_reg[0] / 16) & 3);
                adc_config_val = (byte)(vet_reg[0] & 3);

                // Setting SelectedIndex raises SelectedItemChanged, but the stored values already
                // match, so the handlers return without writing to the bus.
                dac_config.SelectedIndex = (int)dac_config_val;
                adc_config.SelectedIndex = (int)adc_config_val;
            }


            // base frequency
            this.text_freq.Text = String.Format("{0}", i2c_slot.Instance.read_float_reg(
                n_slot,
                96));

            // how many analog boxes plugged?
            for (int g = 1; g <= 3; g++)
            {
                // For example, with this board type in slots 1 and 3 the count is 2, which is more
                // than 1, so the automatic calibration button is shown and enabled. With a single
                // board it stays hidden and disabled, as InitializeComponent left it.
                if (i2c_slot.Instance.tipo_opzione(g) ==
                    i2c_slot.tipo_espansione.ESPANSIONE_DAC_ADC_IMPCOUNT)
                    n_ad_box++;
            }

            // show "analog calibration" button?
            if (n_ad_box > 1)
            {
                this.button_analog_auto_test.Visible = true;
                this.button_analog_auto_test.Enabled = true;
            }
        }
        /// <summary>
        /// Program counter config parameter at the i2c board.
        /// </summary>
        private void program_counter_parameter()
        {
            // Reads register 92 fresh from the board rather than using the cached modes, then
            // writes it back with bit 7 set. For example, 0x21 becomes 0xA1. If the read fails,
            // nothing is written.
            byte[] vet_reg = new byte [40];

            if (i2c_slot.Instance.I2CReadByte(
                i2c_slot.Instance.addr_exp(n_slot),
                92,
                vet_reg) == 1)
            {
                // set program bit
                vet_reg[0] |= (byte)0x80;
                // Bytes 1-3 of the four-byte register block are always written as zero.
                vet_reg[1] = 0;
                vet_reg[2] = 0;
                vet_reg[3] = 0;

                // Writes the four-byte block starting at register 92, the same shape
                // update_config_register sends.
                i2c_slot.Instance.I2CWriteMultipleByte(
                    i2c_slot.Instance.addr_exp(n_slot),
                    92,
                    vet_reg,
                    4);
            }
        }
        /// <summary>
        /// Update the configuration register 
        /// </summary>
        private void update_config_register(bool program)
        {
            // Builds register 92 from both cached modes, so a change to either picker resends the
            // other mode unchanged.
            byte[] vet_reg = new byte[40];

            // compose register
            vet_reg[0] = (byte)((dac_config_val & 0xF) * 16); // high 4 bit dac
            // The mode indexes only reach 0-3, so the output mode never sets bit 7. Example:
            // output 1 and input 2 give 0x12, or 0x92 with program set.
            vet_reg[0] += (byte)(adc_config_val & 0xF);       // low 4 bit adc
            if (program)
                vet_reg[0] |= 0x80;
            vet_reg[1] = 0;
            vet_reg[2] = 0;
            vet_reg[3] = 0;

            // Only the program argument decides bit 7; the two picker paths always pass false.
            i2c_slot.Instance.I2CWriteMultipleByte(
                i2c_slot.Instance.addr_exp(n_slot),
                92,
                vet_reg,
                4);
        }
        /// <summary>
        /// Dac configuration change command. Write to bus.
        /// </summary>
        private void set_dac_configuration()
        {
            // The picker index is used directly as the output mode number, so list order must
            // match the board's mode codes.
            int n_opt = this.dac_config.SelectedIndex;

            // Without this check, a selection that does not change the value would cause another
            // bus write.
            if (n_opt == dac_config_val)
                return;

            // The cache is updated before the write because update_config_register reads it.
            dac_config_val = (byte)n_opt;

            // upload new setting but do not program
            update_config_register(false);

            // This blocks the UI thread for 200 ms after an output mode change. The input mode
            // path has no such wait.
            Thread.Sleep(200);
        }
        /// <summary>
        /// Dac configuration change command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dac_config_SelectedItemChanged(object sender, EventArgs e)
        {
            // Raised both by user changes and by the constructor's SelectedIndex assignment.
            set_dac_configuration();
        }
        /// <summary>
        /// Adc configuration change command. Write to bus.
        /// </summary>
        private void set_adc_configuration()
        {
            // The input picker also maps its list position straight to the mode code in bits 0-1.
            int n_opt = this.adc_config.SelectedIndex;

            if (n_opt == adc_config_val)
                return;

            // The cache is updated before the write because update_config_register reads the
            // field.
            adc_config_val = (byte)n_opt;

            // upload new setting but do not program
            update_config_register(false);
        }
        /// <summary>
        /// Adc configuration change command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void adc_config_SelectedItemChanged(object sender, EventArgs e)
        {
            // The constructor's SelectedIndex assignment also raises this handler, where the
            // equality check stops a write.
            set_adc_configuration();
        }
        /// <summary>
        /// Counter test form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_counter4_Click(object sender, EventArgs e)
        {
            // Counters are numbered 1 to 4 and tested in a modal dialog for this slot.
            counter_form frm = new counter_form(n_slot, 4);
            frm.ShowDialog();
        }
        /// <summary>
        /// Counter test form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_counter3_Click(object sender, EventArgs e)
        {
            // Same as the other counter buttons, for counter 3.
            counter_form frm = new counter_form(n_slot, 3);
            frm.ShowDialog();
        }
        /// <summary>
        /// Counter test form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_counter2_Click(object sender, EventArgs e)
        {
            // Same as the other counter buttons, for counter 2.
            counter_form frm = new counter_form(n_slot, 2);
            frm.ShowDialog();
        }
        /// <summary>
        /// Counter test form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_counter1_Click(object sender, EventArgs e)
        {
            // Same as the other counter buttons, for counter 1.
            counter_form frm = new counter_form(n_slot, 1);
            frm.ShowDialog();
        }

        /// <summary>
        /// No control in this form is wired to this handler.
        /// </summary>
        private void button_auto_test_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every key other than Enter passes through untouched; the value goes to float register
        /// 96, the one the constructor reads.
        /// </summary>
        private void text_freq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The frequency is only written when Enter is pressed. Empty or non-numeric
                // text is not written.
                decimal freq;
                // Parsing follows the current culture. For example, "1000" is written as 1000.
                if (Decimal.TryParse(this.text_freq.Text, out freq))
                    i2c_slot.Instance.write_float_reg(
                        n_slot, 
                        96,
                        freq);
            }
        }

        private void button_counter_auto_test_Click(object sender, EventArgs e)
        {
            // Opens the automatic counter test, which gets only the slot, not a counter number.
            counter_auto_test frm = new counter_auto_test(n_slot);
            frm.ShowDialog();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // This sends the program flag together with the mode bits already on the board. It
            // does not re-send the frequency.
            program_counter_parameter();
        }

        private void manual_analog_button_Click(object sender, EventArgs e)
        {
            // Opens the analog test and manual calibration dialog for this slot; it blocks until
            // the dialog closes.
            test_ADcount frm = new test_ADcount(n_slot);
            frm.ShowDialog();
        }
    }
}
