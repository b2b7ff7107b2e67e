/*
 * The keypad is built in code: twelve buttons in a three-by-four grid share key_Click, while keys
 * typed on a keyboard go through textBox_value_KeyPress. Both paths ask accepts, so the decimal
 * point rule is the same either way. Setting DialogResult ends the form when it is shown modally,
 * and the caller then reads result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace set_scale_board_no
{
    /// <summary>
    /// Number entry for the touch screen: a title, the value being changed and a keypad. OK closes
    /// with DialogResult.OK and the typed text in result; CANCEL leaves result empty. Only
    /// digits are taken, and one decimal point when decimals is set.
    /// </summary>
    public class ScaleNum : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.TextBox textBox_value;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        private bool decimals;

        /// <summary>
        /// The value confirmed with OK.
        /// </summary>
        public string result = "";

        public ScaleNum(string value, string title, bool decimals)
        {
            // Must come before InitializeComponent, which reads decimals to disable the point key.
            this.decimals = decimals;
            InitializeComponent();
            label_title.Text = title;
            textBox_value.Text = value;
        }

        /// <summary>
        /// The position comes from the caller: key i of the grid gets x = 190 + (i % 3) * 90 and y
        /// = 100 + (i / 3) * 60, so "0" (i = 10) sits at (280, 280).
        /// </summary>
        private Button add_button(string text, int x, int y, int w)
        {
            Button b = new Button();
            b.BackColor = Color.SteelBlue;
            b.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            b.ForeColor = Color.White;
            b.Location = new Point(x, y);
            b.Name = "button_" + text;
            b.Size = new Size(w, 50);
            b.Text = text;
            this.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            this.label_title = new System.Windows.Forms.Label();
            this.textBox_value = new System.Windows.Forms.TextBox();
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
            // textBox_value
            // 
            this.textBox_value.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.textBox_value.Location = new System.Drawing.Point(190, 50);
            this.textBox_value.Name = "textBox_value";
            this.textBox_value.Size = new System.Drawing.Size(260, 36);
            this.textBox_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_value_KeyPress);
            this.Controls.Add(this.textBox_value);
            // 
            // keypad: 7 8 9 / 4 5 6 / 1 2 3 / . 0 DEL
            // 
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", ".", "0", "DEL" };
            for (int i = 0; i < keys.Length; i++)
            {
                Button b = add_button(keys[i], 190 + (i % 3) * 90, 100 + (i / 3) * 60, 80);
                b.Click += new System.EventHandler(this.key_Click);
                if (keys[i] == "." && !decimals)
                    b.Enabled = false;
            }
            // 
            // buttonOk, buttonCancel
            // 
            this.buttonOk = add_button("OK", 190, 350, 125);
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonCancel = add_button("CANCEL", 325, 350, 125);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ScaleNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScaleNum";
            this.Text = "ScaleNum";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private bool accepts(char c)
        {
            if (char.IsDigit(c))
                return true;
            // A point passes only when decimals is on and the text has none yet, so after "1.2" a
            // second point is refused.
            return c == '.' && decimals && textBox_value.Text.IndexOf('.') < 0;
        }

        private void key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (key == "DEL")
            {
                // DEL on empty text does nothing.
                if (textBox_value.TextLength > 0)
                    textBox_value.Text = textBox_value.Text.Substring(0, textBox_value.TextLength - 1);
            }
            else if (accepts(key[0]))
            {
                textBox_value.Text += key;
            }
        }

        private void textBox_value_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass so the text can still be edited; any other
            // refused character is dropped by marking the event handled.
            if (!char.IsControl(e.KeyChar) && !accepts(e.KeyChar))
                e.Handled = true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The text is handed back as typed and not parsed, so it may be empty or end with a
            // point.
            result = textBox_value.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            result = "";
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
