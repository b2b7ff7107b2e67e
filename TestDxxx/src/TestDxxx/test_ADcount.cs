/*
 * A full-screen, borderless form for one slot. refresh_analog fills the input box and the
 * read-back box. It runs when the form is built, on each one-second tick of timer1, and after each
 * accepted write. The output box only sends a value when Enter is pressed. The timer is switched
 * off in Closing, so no tick reaches the bus while the form goes away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestDxxx
{
    /// <summary>
    /// Manual test of the analog part of the ADC/counter board: the input reading (signed word at
    /// register 84) is shown once a second; a value typed for the output and confirmed with Enter
    /// is written to register 88 (unsigned word) and read back.
    /// </summary>
    public class test_ADcount : System.Windows.Forms.Form
    {
        private const byte REG_ANALOG_IN = 84;
        private const byte REG_ANALOG_OUT = 88;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_in;
        private System.Windows.Forms.Label label_out;
        private System.Windows.Forms.Label label_out_read;
        private System.Windows.Forms.TextBox textBox_in;
        private System.Windows.Forms.TextBox textBox_out;
        private System.Windows.Forms.TextBox textBox_out_read;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Slot number passed unchanged to every i2c_slot register call; set once in the
        /// constructor.
        /// </summary>
        private int n_slot;

        public test_ADcount(int slot)
        {
            InitializeComponent();
            n_slot = slot;
            // Fills both boxes straight away instead of leaving them empty until the first tick a
            // second later; n_slot must already be set, since refresh_analog reads it.
            refresh_analog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_title = new System.Windows.Forms.Label();
            this.label_in = new System.Windows.Forms.Label();
            this.label_out = new System.Windows.Forms.Label();
            this.label_out_read = new System.Windows.Forms.Label();
            this.textBox_in = new System.Windows.Forms.TextBox();
            this.textBox_out = new System.Windows.Forms.TextBox();
            this.textBox_out_read = new System.Windows.Forms.TextBox();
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
            this.label_title.Text = "ANALOG TEST / MANUAL CALIB";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_in
            // 
            this.label_in.Location = new System.Drawing.Point(150, 80);
            this.label_in.Name = "label_in";
            this.label_in.Size = new System.Drawing.Size(120, 23);
            this.label_in.Text = "input";
            // 
            // textBox_in
            // 
            this.textBox_in.Location = new System.Drawing.Point(280, 80);
            this.textBox_in.Name = "textBox_in";
            this.textBox_in.ReadOnly = true;
            this.textBox_in.Size = new System.Drawing.Size(120, 23);
            // 
            // label_out
            // 
            this.label_out.Location = new System.Drawing.Point(150, 130);
            this.label_out.Name = "label_out";
            this.label_out.Size = new System.Drawing.Size(120, 23);
            this.label_out.Text = "output (enter)";
            // 
            // textBox_out
            // 
            this.textBox_out.Location = new System.Drawing.Point(280, 130);
            this.textBox_out.Name = "textBox_out";
            this.textBox_out.Size = new System.Drawing.Size(120, 23);
            this.textBox_out.TabIndex = 1;
            this.textBox_out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_out_KeyDown);
            // 
            // label_out_read
            // 
            this.label_out_read.Location = new System.Drawing.Point(150, 170);
            this.label_out_read.Name = "label_out_read";
            this.label_out_read.Size = new System.Drawing.Size(120, 23);
            this.label_out_read.Text = "output read";
            // 
            // textBox_out_read
            // 
            this.textBox_out_read.Location = new System.Drawing.Point(280, 170);
            this.textBox_out_read.Name = "textBox_out_read";
            this.textBox_out_read.ReadOnly = true;
            this.textBox_out_read.Size = new System.Drawing.Size(120, 23);
            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonExit.ForeColor = System.Drawing.Color.White;
            this.buttonExit.Location = new System.Drawing.Point(541, 432);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(96, 45);
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "EXIT";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // test_ADcount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label_in);
            this.Controls.Add(this.textBox_in);
            this.Controls.Add(this.label_out);
            this.Controls.Add(this.textBox_out);
            this.Controls.Add(this.label_out_read);
            this.Controls.Add(this.textBox_out_read);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "test_ADcount";
            this.Text = "test_ADcount";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.test_ADcount_Closing);
            this.ResumeLayout(false);
        }

        private void refresh_analog()
        {
            textBox_in.Text = String.Format("{0}", i2c_slot.Instance.read_signed_word_reg(n_slot, REG_ANALOG_IN));
            textBox_out_read.Text = String.Format("{0}", i2c_slot.Instance.read_word_reg(n_slot, REG_ANALOG_OUT));
        }

        private void textBox_out_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            decimal value;
            // The output register holds an unsigned 16-bit word; anything else is refused.
            if (Decimal.TryParse(textBox_out.Text, out value) && value >= 0 && value <= 65535)
            {
                i2c_slot.Instance.write_word_reg(n_slot, REG_ANALOG_OUT, value);
                // Reads the register back right after the write, so the read-back box shows what
                // the board holds without waiting for the timer.
                refresh_analog();
            }
            else
            {
                // An entry such as "70000" or "abc" is replaced by n.v. and nothing is written, so
                // the board keeps its previous output.
                textBox_out.Text = "n.v.";
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            refresh_analog();
        }

        private void test_ADcount_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            timer1.Enabled = false;
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
