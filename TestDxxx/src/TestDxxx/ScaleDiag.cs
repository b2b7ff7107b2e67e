/*
 * Shows one scale board's identity once and its live state every second. The constructor reads the
 * serial number, firmware release and DIP switch into a 40-byte buffer. For each it decodes as
 * ASCII only the byte count that call returns. The baud rate is read as a parameter string.
 * refresh_stato fills the cells and status rows, first from the constructor and then on every tick
 * of timer1. The timer is started inside InitializeComponent and stopped on Closing.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TestDxxx
{
    /// <summary>
    /// Diagnostics of the scale board chosen in more_scale (option_scale.selected_scale): its
    /// serial number, firmware release, DIP switch and baud rate, and once a second the number of
    /// cells and the board status.
    /// </summary>
    public class ScaleDiag : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns timer1, which Dispose releases through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.TextBox textBox_serial;
        private System.Windows.Forms.TextBox textBox_release;
        private System.Windows.Forms.TextBox textBox_dip;
        private System.Windows.Forms.TextBox textBox_baud;
        private System.Windows.Forms.TextBox textBox_ncelle;
        private System.Windows.Forms.TextBox textBox_stato;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Timer timer1;

        public ScaleDiag()
        {
            // The row text boxes are created by add_row inside InitializeComponent, so this call
            // must come before the constructor fills them.
            InitializeComponent();
            byte[] buffer = new byte[40];
            int len;

            label_title.Text = String.Format("SCALE BOARD {0} TEST", option_scale.Instance.selected_scale);
            len = option_scale.Instance.leggi_serial_number(buffer);
            textBox_serial.Text = Encoding.ASCII.GetString(buffer, 0, len);
            len = option_scale.Instance.leggi_firmware_release(buffer);
            textBox_release.Text = Encoding.ASCII.GetString(buffer, 0, len);
            len = option_scale.Instance.leggi_dip_switch(buffer);
            textBox_dip.Text = Encoding.ASCII.GetString(buffer, 0, len);
            textBox_baud.Text = option_scale.Instance.leggi_parametro_bilancia("BILAN", "BAUD");
            // Filled here so the cells and status rows are not blank during the first second
            // before timer1 ticks.
            refresh_stato();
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
        /// Adds a label at x 120 and a read-only box at x 280 on the same y. It returns the box so
        /// the caller can keep it in its field.
        /// </summary>
        private TextBox add_row(string name, string text, int y)
        {
            Label label = new Label();
            TextBox box = new TextBox();
            label.Location = new Point(120, y);
            label.Size = new Size(150, 23);
            label.Text = text;
            box.Location = new Point(280, y);
            box.Name = name;
            box.Size = new Size(220, 23);
            box.ReadOnly = true;
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_title = new System.Windows.Forms.Label();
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
            this.textBox_serial = add_row("textBox_serial", "serial number", 60);
            this.textBox_release = add_row("textBox_release", "firmware release", 100);
            this.textBox_dip = add_row("textBox_dip", "dip switch", 140);
            this.textBox_baud = add_row("textBox_baud", "baud rate", 180);
            this.textBox_ncelle = add_row("textBox_ncelle", "cells", 220);
            this.textBox_stato = add_row("textBox_stato", "board status", 260);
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
            // ScaleDiag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScaleDiag";
            this.Text = "ScaleDiag";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ScaleDiag_Closing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A board that does not answer shows "--".
        /// </summary>
        private void refresh_stato()
        {
            byte[] buffer = new byte[40];
            // Both values need at least two bytes back. Byte 0 is shown in decimal as the cell
            // count, and byte 1 as two hex digits, so 10 gives 0x0A.
            if (option_scale.Instance.leggi_ncelle_statobil(buffer) > 1)
            {
                textBox_ncelle.Text = buffer[0].ToString();
                textBox_stato.Text = String.Format("0x{0:X2}", buffer[1]);
            }
            else
            {
                textBox_ncelle.Text = "--";
                textBox_stato.Text = "--";
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            refresh_stato();
        }

        private void ScaleDiag_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops further ticks so no board read runs once the form is closing.
            timer1.Enabled = false;
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
