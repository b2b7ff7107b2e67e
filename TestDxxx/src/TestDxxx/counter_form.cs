/*
 * Reads one counter's registers from the ADC/counter board over I2C and shows them. It reads once
 * from the constructor, then on each one-second tick of timer1 until the form closes. The
 * constructor turns the counter number into the block's start register, adr. On every call,
 * refresh_counter looks up the board's bus address from the slot and reads the four fields at
 * fixed offsets from adr into one 8-byte buffer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestDxxx
{
    /// <summary>
    /// Test of one pulse counter of the ADC/counter board: once a second it shows the counter's
    /// total and partial count, period and frequency. Counter n's block starts at register
    /// 4 + (n - 1) * 20: 64-bit total, 32-bit partial count, float period, float frequency.
    /// </summary>
    public class counter_form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label total_label;
        private System.Windows.Forms.Label partial_label;
        private System.Windows.Forms.Label period_label;
        private System.Windows.Forms.Label frequency_label;
        private System.Windows.Forms.TextBox totalBox;
        private System.Windows.Forms.TextBox partialBox;
        private System.Windows.Forms.TextBox periodBox;
        private System.Windows.Forms.TextBox frequencyBox;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Timer timer1;

        private int n_slot;
        private byte adr;

        public counter_form(int slot, int n_counter)
        {
            InitializeComponent();
            n_slot = slot;
            // Counter 1 starts at register 4, counter 2 at 24 and counter 3 at 44, because each
            // block holds 8 + 4 + 4 + 4 = 20 bytes.
            adr = (byte)(4 + (n_counter - 1) * 20);
            label_title.Text = String.Format("COUNTER {0} TEST", n_counter);
            refresh_counter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike ScaleDiag's add_row, the caller creates the label, and InitializeComponent gives
        /// the box its Name afterwards.
        /// </summary>
        private TextBox add_row(Label label, string text, int y)
        {
            TextBox box = new TextBox();
            label.Location = new Point(150, y);
            label.Size = new Size(120, 23);
            label.Text = text;
            box.Location = new Point(280, y);
            box.Size = new Size(200, 23);
            box.ReadOnly = true;
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_title = new System.Windows.Forms.Label();
            this.total_label = new System.Windows.Forms.Label();
            this.partial_label = new System.Windows.Forms.Label();
            this.period_label = new System.Windows.Forms.Label();
            this.frequency_label = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.BackColor = System.Drawing.Color.Black;
            this.label_title.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Location = new System.Drawing.Point(0, 0);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(640, 35);
            this.label_title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Controls.Add(this.label_title);
            // 
            // rows
            // 
            this.totalBox = add_row(this.total_label, "total", 80);
            this.partialBox = add_row(this.partial_label, "partial", 120);
            this.periodBox = add_row(this.period_label, "period", 160);
            this.frequencyBox = add_row(this.frequency_label, "frequency (hz)", 200);
            this.totalBox.Name = "totalBox";
            this.partialBox.Name = "partialBox";
            this.periodBox.Name = "periodBox";
            this.frequencyBox.Name = "frequencyBox";
            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonExit.ForeColor = System.Drawing.Color.White;
            this.buttonExit.Location = new System.Drawing.Point(541, 432);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(96, 45);
            this.buttonExit.Text = "EXIT";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            this.Controls.Add(this.buttonExit);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // counter_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "counter_form";
            this.Text = "counter_form";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.counter_form_Closing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A register read that fails leaves its box empty.
        /// </summary>
        private void refresh_counter()
        {
            byte addr = i2c_slot.Instance.addr_exp(n_slot);
            // The 4-byte reads reuse this buffer and convert from offset 0, so only its first four
            // bytes matter after the total. BitConverter uses the machine's byte order.
            byte[] data = new byte[8];

            totalBox.Text = i2c_slot.Instance.I2CReadMultipleByte(addr, adr, data, 8) == 1 ?
                String.Format("{0}", BitConverter.ToInt64(data, 0)) : "";
            // Partial, period and frequency sit at adr + 8, + 12 and + 16, so for counter 2 they
            // are at 32, 36 and 40.
            partialBox.Text = i2c_slot.Instance.I2CReadMultipleByte(addr, (byte)(adr + 8), data, 4) == 1 ?
                String.Format("{0}", BitConverter.ToInt32(data, 0)) : "";
            periodBox.Text = i2c_slot.Instance.I2CReadMultipleByte(addr, (byte)(adr + 12), data, 4) == 1 ?
                String.Format("{0}", BitConverter.ToSingle(data, 0)) : "";
            // The frequency keeps at most three decimals, so 50.12345 is shown as 50.123.
            frequencyBox.Text = i2c_slot.Instance.I2CReadMultipleByte(addr, (byte)(adr + 16), data, 4) == 1 ?
                String.Format("{0:0.###}", BitConverter.ToSingle(data, 0)) : "";
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            refresh_counter();
        }

        private void counter_form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops further I2C reads once the form is closing.
            timer1.Enabled = false;
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
