/*
 * Windows Forms test screen for a keypad. The constructor starts a background thread running
 * InThread, which reads a key code from i2c_slot.Instance.read_option_keybd. It reads every 200 ms
 * in polling mode, or in interrupt mode only on 50 ms passes where the IRQ_EXT_KEYBD line tests
 * true. For each new code it writes the Alt and Shift flags and the low byte into text boxes, and
 * turns the matching key picture red. Changes coming from the thread go through Invoke helpers.
 * The thread and the UI share two flags: leggi_keybd keeps the loop running, and the radio buttons
 * set use_polling.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace TestDxxx
{
	public class keybd_test : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label_keybd;

		/// <summary>
		/// Loop flag shared by the UI thread and the reader thread: the constructor sets it true,
		/// and the Closed handler clears it to end InThread.
		/// </summary>
		bool leggi_keybd;
		private System.Windows.Forms.TextBox textBox_keycode;
		private System.Windows.Forms.TextBox textBox_shift;
		private System.Windows.Forms.TextBox textBox_alt;
		private System.Windows.Forms.PictureBox pictureBox_des1;
		private System.Windows.Forms.PictureBox pictureBox_des2;
		private System.Windows.Forms.PictureBox pictureBox_des3;
		private System.Windows.Forms.PictureBox pictureBox_des4;
		private System.Windows.Forms.PictureBox pictureBox_sin1;
		private System.Windows.Forms.PictureBox pictureBox_sin2;
		private System.Windows.Forms.PictureBox pictureBox_sin3;
		private System.Windows.Forms.PictureBox pictureBox_sin4;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox0;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox_virgola;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox pictureBox_canc;
		private System.Windows.Forms.PictureBox pictureBox_print;
		private System.Windows.Forms.PictureBox pictureBox_azzera;
		private System.Windows.Forms.PictureBox pictureBox_instara;
		private System.Windows.Forms.PictureBox pictureBox_vistara;
		private System.Windows.Forms.PictureBox pictureBox_enter;
		private System.Windows.Forms.PictureBox pictureBoxDown;
		private System.Windows.Forms.PictureBox pictureBoxUp;
		private System.Windows.Forms.PictureBox pictureBoxRight;
		private System.Windows.Forms.PictureBox pictureBoxLeft;

		/// <summary>
		/// Background thread running InThread, created and started by the constructor.
		/// </summary>
		private System.Threading.Thread t;
		private System.Windows.Forms.CheckBox checkBox_keycode;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButton_polling;
		private System.Windows.Forms.RadioButton radioButton_interrupt;
		/// <summary>
		/// Written by the radio button handlers on the UI thread and read on every pass of
		/// InThread; it starts true, matching the polling button that the designer checks.
		/// </summary>
		bool use_polling = true;
		public keybd_test()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The flag must be true before the thread starts, or the loop would exit on its first
			// test.
			leggi_keybd = true;
			// The thread starts after InitializeComponent, so every control it updates already
			// exists.
			t = new System.Threading.Thread( new ThreadStart(InThread));
			t.Start();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the designer container; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Each delegate matches a helper's own signature, so the helper can hand itself to Invoke
		/// and run again on the UI thread.
		/// </summary>
		private delegate void setcolorBox(TextBox box, Color color);
		private delegate void setcolorPic(PictureBox pic, Color color);
		private delegate void settextBox(TextBox box, String text);

		/// <summary>
		/// This is called from the keypad thread. Invoke runs the change on the UI thread and
		/// blocks the caller until it is done.
		/// </summary>
		private void setcolor(TextBox box, Color color)
		{
			if (box.InvokeRequired)
			{
				setcolorBox d = new setcolorBox(setcolor);
				this.Invoke(d, new object[] {box, color});
			} 
			else 
			{
				box.BackColor = color;
			}
		}

		/// <summary>
		/// On the reader thread InvokeRequired is true, so Invoke runs settext again on the UI
		/// thread, where it falls through to the assignment.
		/// </summary>
		private void settext(TextBox box, String text)
		{
			if (box.InvokeRequired)
			{
				settextBox d = new settextBox(settext);
				this.Invoke(d, new object[] {box, text});
			} 
			else 
			{
				box.Text = text;
			}
		}

		/// <summary>
		/// Same marshalling pattern as setcolor, applied to a picture's BackColor; mark_picture is
		/// the caller.
		/// </summary>
		private void setpic_col( PictureBox pic, Color color)
		{
			if (pic.InvokeRequired)
			{
				setcolorPic d = new setcolorPic(setpic_col);
				this.Invoke(d, new object[] {pic, color});
			} 
			else 
			{
				pic.BackColor = color;
			}
		}

		/// <summary>
		/// Red marks the pressed key, and the system control colour restores the normal look.
		/// </summary>
		private void mark_picture( PictureBox pic , bool stat)
		{
			if (stat) 
			{
				setpic_col(pic, Color.Red);
			} 
			else 
			{
				setpic_col(pic, SystemColors.Control);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(keybd_test));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label_keybd = new System.Windows.Forms.Label();
			this.textBox_keycode = new System.Windows.Forms.TextBox();
			this.textBox_shift = new System.Windows.Forms.TextBox();
			this.textBox_alt = new System.Windows.Forms.TextBox();
			this.pictureBox_des1 = new System.Windows.Forms.PictureBox();
			this.pictureBox_des2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_des3 = new System.Windows.Forms.PictureBox();
			this.pictureBox_des4 = new System.Windows.Forms.PictureBox();
			this.pictureBox_sin1 = new System.Windows.Forms.PictureBox();
			this.pictureBox_sin2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_sin3 = new System.Windows.Forms.PictureBox();
			this.pictureBox_sin4 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox0 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox_virgola = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.pictureBox_canc = new System.Windows.Forms.PictureBox();
			this.pictureBox_print = new System.Windows.Forms.PictureBox();
			this.pictureBox_azzera = new System.Windows.Forms.PictureBox();
			this.pictureBox_instara = new System.Windows.Forms.PictureBox();
			this.pictureBox_vistara = new System.Windows.Forms.PictureBox();
			this.pictureBox_enter = new System.Windows.Forms.PictureBox();
			this.pictureBoxDown = new System.Windows.Forms.PictureBox();
			this.pictureBoxUp = new System.Windows.Forms.PictureBox();
			this.pictureBoxRight = new System.Windows.Forms.PictureBox();
			this.pictureBoxLeft = new System.Windows.Forms.PictureBox();
			this.checkBox_keycode = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioButton_polling = new System.Windows.Forms.RadioButton();
			this.radioButton_interrupt = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_keybd
			// 
			this.label_keybd.Location = new System.Drawing.Point(183, 30);
			this.label_keybd.Name = "label_keybd";
			this.label_keybd.Size = new System.Drawing.Size(126, 20);
			this.label_keybd.Text = "key_code";
			this.label_keybd.Visible = false;
			// 
			// textBox_keycode
			// 
			this.textBox_keycode.Location = new System.Drawing.Point(183, 53);
			this.textBox_keycode.Name = "textBox_keycode";
			this.textBox_keycode.Size = new System.Drawing.Size(100, 23);
			this.textBox_keycode.TabIndex = 1;
			this.textBox_keycode.Visible = false;
			// 
			// textBox_shift
			// 
			this.textBox_shift.Location = new System.Drawing.Point(183, 82);
			this.textBox_shift.Name = "textBox_shift";
			this.textBox_shift.Size = new System.Drawing.Size(100, 23);
			this.textBox_shift.TabIndex = 2;
			this.textBox_shift.Visible = false;
			// 
			// textBox_alt
			// 
			this.textBox_alt.Location = new System.Drawing.Point(183, 111);
			this.textBox_alt.Name = "textBox_alt";
			this.textBox_alt.Size = new System.Drawing.Size(100, 23);
			this.textBox_alt.TabIndex = 3;
			this.textBox_alt.Visible = false;
			// 
			// pictureBox_des1
			// 
			this.pictureBox_des1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_des1.Image")));
			this.pictureBox_des1.Location = new System.Drawing.Point(25, 31);
			this.pictureBox_des1.Name = "pictureBox_des1";
			this.pictureBox_des1.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_des1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_des2
			// 
			this.pictureBox_des2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_des2.Image")));
			this.pictureBox_des2.Location = new System.Drawing.Point(25, 81);
			this.pictureBox_des2.Name = "pictureBox_des2";
			this.pictureBox_des2.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_des2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_des3
			// 
			this.pictureBox_des3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_des3.Image")));
			this.pictureBox_des3.Location = new System.Drawing.Point(25, 131);
			this.pictureBox_des3.Name = "pictureBox_des3";
			this.pictureBox_des3.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_des3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_des4
			// 
			this.pictureBox_des4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_des4.Image")));
			this.pictureBox_des4.Location = new System.Drawing.Point(25, 181);
			this.pictureBox_des4.Name = "pictureBox_des4";
			this.pictureBox_des4.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_des4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_sin1
			// 
			this.pictureBox_sin1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_sin1.Image")));
			this.pictureBox_sin1.Location = new System.Drawing.Point(413, 31);
			this.pictureBox_sin1.Name = "pictureBox_sin1";
			this.pictureBox_sin1.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_sin1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_sin2
			// 
			this.pictureBox_sin2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_sin2.Image")));
			this.pictureBox_sin2.Location = new System.Drawing.Point(413, 81);
			this.pictureBox_sin2.Name = "pictureBox_sin2";
			this.pictureBox_sin2.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_sin2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_sin3
			// 
			this.pictureBox_sin3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_sin3.Image")));
			this.pictureBox_sin3.Location = new System.Drawing.Point(413, 131);
			this.pictureBox_sin3.Name = "pictureBox_sin3";
			this.pictureBox_sin3.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_sin3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_sin4
			// 
			this.pictureBox_sin4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_sin4.Image")));
			this.pictureBox_sin4.Location = new System.Drawing.Point(413, 181);
			this.pictureBox_sin4.Name = "pictureBox_sin4";
			this.pictureBox_sin4.Size = new System.Drawing.Size(57, 53);
			this.pictureBox_sin4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(25, 269);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(66, 44);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(89, 269);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(66, 44);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(153, 269);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(66, 44);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox0
			// 
			this.pictureBox0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox0.Image")));
			this.pictureBox0.Location = new System.Drawing.Point(217, 269);
			this.pictureBox0.Name = "pictureBox0";
			this.pictureBox0.Size = new System.Drawing.Size(66, 44);
			this.pictureBox0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(25, 310);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(66, 44);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(89, 310);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(66, 44);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(153, 310);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(66, 44);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_virgola
			// 
			this.pictureBox_virgola.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_virgola.Image")));
			this.pictureBox_virgola.Location = new System.Drawing.Point(217, 310);
			this.pictureBox_virgola.Name = "pictureBox_virgola";
			this.pictureBox_virgola.Size = new System.Drawing.Size(66, 44);
			this.pictureBox_virgola.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(25, 351);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(66, 44);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(89, 351);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(66, 44);
			this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox9
			// 
			this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
			this.pictureBox9.Location = new System.Drawing.Point(153, 351);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(66, 44);
			this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_canc
			// 
			this.pictureBox_canc.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_canc.Image")));
			this.pictureBox_canc.Location = new System.Drawing.Point(217, 351);
			this.pictureBox_canc.Name = "pictureBox_canc";
			this.pictureBox_canc.Size = new System.Drawing.Size(66, 44);
			this.pictureBox_canc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_print
			// 
			this.pictureBox_print.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_print.Image")));
			this.pictureBox_print.Location = new System.Drawing.Point(310, 290);
			this.pictureBox_print.Name = "pictureBox_print";
			this.pictureBox_print.Size = new System.Drawing.Size(66, 44);
			this.pictureBox_print.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_azzera
			// 
			this.pictureBox_azzera.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_azzera.Image")));
			this.pictureBox_azzera.Location = new System.Drawing.Point(373, 290);
			this.pictureBox_azzera.Name = "pictureBox_azzera";
			this.pictureBox_azzera.Size = new System.Drawing.Size(66, 44);
			this.pictureBox_azzera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_instara
			// 
			this.pictureBox_instara.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_instara.Image")));
			this.pictureBox_instara.Location = new System.Drawing.Point(310, 331);
			this.pictureBox_instara.Name = "pictureBox_instara";
			this.pictureBox_instara.Size = new System.Drawing.Size(66, 44);
			this.pictureBox_instara.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_vistara
			// 
			this.pictureBox_vistara.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_vistara.Image")));
			this.pictureBox_vistara.Location = new System.Drawing.Point(373, 331);
			this.pictureBox_vistara.Name = "pictureBox_vistara";
			this.pictureBox_vistara.Size = new System.Drawing.Size(66, 44);
			this.pictureBox_vistara.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox_enter
			// 
			this.pictureBox_enter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_enter.Image")));
			this.pictureBox_enter.Location = new System.Drawing.Point(491, 310);
			this.pictureBox_enter.Name = "pictureBox_enter";
			this.pictureBox_enter.Size = new System.Drawing.Size(46, 44);
			this.pictureBox_enter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBoxDown
			// 
			this.pictureBoxDown.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDown.Image")));
			this.pictureBoxDown.Location = new System.Drawing.Point(491, 351);
			this.pictureBoxDown.Name = "pictureBoxDown";
			this.pictureBoxDown.Size = new System.Drawing.Size(46, 44);
			this.pictureBoxDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBoxUp
			// 
			this.pictureBoxUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUp.Image")));
			this.pictureBoxUp.Location = new System.Drawing.Point(491, 269);
			this.pictureBoxUp.Name = "pictureBoxUp";
			this.pictureBoxUp.Size = new System.Drawing.Size(46, 44);
			this.pictureBoxUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBoxRight
			// 
			this.pictureBoxRight.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRight.Image")));
			this.pictureBoxRight.Location = new System.Drawing.Point(534, 310);
			this.pictureBoxRight.Name = "pictureBoxRight";
			this.pictureBoxRight.Size = new System.Drawing.Size(46, 44);
			this.pictureBoxRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBoxLeft
			// 
			this.pictureBoxLeft.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLeft.Image")));
			this.pictureBoxLeft.Location = new System.Drawing.Point(448, 310);
			this.pictureBoxLeft.Name = "pictureBoxLeft";
			this.pictureBoxLeft.Size = new System.Drawing.Size(46, 44);
			this.pictureBoxLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// checkBox_keycode
			// 
			this.checkBox_keycode.Location = new System.Drawing.Point(183, 152);
			this.checkBox_keycode.Name = "checkBox_keycode";
			this.checkBox_keycode.Size = new System.Drawing.Size(126, 20);
			this.checkBox_keycode.TabIndex = 30;
			this.checkBox_keycode.Text = "view key code";
			this.checkBox_keycode.CheckStateChanged += new System.EventHandler(this.checkBox_keycode_CheckStateChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.radioButton_polling);
			this.panel1.Controls.Add(this.radioButton_interrupt);
			this.panel1.Location = new System.Drawing.Point(164, 178);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(180, 73);
			// 
			// radioButton_polling
			// 
			this.radioButton_polling.Checked = true;
			this.radioButton_polling.Location = new System.Drawing.Point(21, 42);
			this.radioButton_polling.Name = "radioButton_polling";
			this.radioButton_polling.Size = new System.Drawing.Size(146, 20);
			this.radioButton_polling.TabIndex = 1;
			this.radioButton_polling.Text = "polling";
			this.radioButton_polling.Click += new System.EventHandler(this.radioButton_polling_Click);
			// 
			// radioButton_interrupt
			// 
			this.radioButton_interrupt.Location = new System.Drawing.Point(21, 16);
			this.radioButton_interrupt.Name = "radioButton_interrupt";
			this.radioButton_interrupt.Size = new System.Drawing.Size(146, 20);
			this.radioButton_interrupt.TabIndex = 0;
			this.radioButton_interrupt.TabStop = false;
			this.radioButton_interrupt.Text = "interrupt";
			this.radioButton_interrupt.CheckedChanged += new System.EventHandler(this.radioButton_interrupt_CheckedChanged);
			// 
			// keybd_test
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.checkBox_keycode);
			this.Controls.Add(this.pictureBoxLeft);
			this.Controls.Add(this.pictureBoxRight);
			this.Controls.Add(this.pictureBoxUp);
			this.Controls.Add(this.pictureBoxDown);
			this.Controls.Add(this.pictureBox_enter);
			this.Controls.Add(this.pictureBox_vistara);
			this.Controls.Add(this.pictureBox_instara);
			this.Controls.Add(this.pictureBox_azzera);
			this.Controls.Add(this.pictureBox_print);
			this.Controls.Add(this.pictureBox_canc);
			this.Controls.Add(this.pictureBox9);
			this.Controls.Add(this.pictureBox8);
			this.Controls.Add(this.pictureBox7);
			this.Controls.Add(this.pictureBox_virgola);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox0);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox_sin4);
			this.Controls.Add(this.pictureBox_sin3);
			this.Controls.Add(this.pictureBox_sin2);
			this.Controls.Add(this.pictureBox_sin1);
			this.Controls.Add(this.pictureBox_des4);
			this.Controls.Add(this.pictureBox_des3);
			this.Controls.Add(this.pictureBox_des2);
			this.Controls.Add(this.pictureBox_des1);
			this.Controls.Add(this.textBox_alt);
			this.Controls.Add(this.textBox_shift);
			this.Controls.Add(this.textBox_keycode);
			this.Controls.Add(this.label_keybd);
			this.Menu = this.mainMenu1;
			this.Name = "keybd_test";
			this.Text = "keybd DD1020 test";
			this.Closed += new System.EventHandler(this.keybd_test_Closed);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Selecting polling unchecks the interrupt button, whose CheckedChanged handler sets
		/// use_polling to false. This Click handler runs after that and sets it back to true.
		/// </summary>
		private void radioButton_polling_Click(object sender, System.EventArgs e)
		{
			use_polling = true;
		}

		/// <summary>
		/// CheckedChanged fires on both checking and unchecking, and this handler sets false in
		/// either case. The polling Click handler restores true when polling is chosen.
		/// </summary>
		private void radioButton_interrupt_CheckedChanged(object sender, System.EventArgs e)
		{
			use_polling = false;
		}

		public void InThread()
		{
			// last_key starts at 0, so a first read of 0 counts as no change and touches no
			// control.
			int last_key = 0;
			bool do_read = false;
			// Set on every pass before the sleep at the loop's end, so a mode switch takes effect
			// on the next pass.
			int polling_tempo;
			int test_gpio;
			PictureBox actual_pic = null ;
			PictureBox last_pic = null;

			while(leggi_keybd == true)
			{
				if (use_polling)
				{
					do_read = true;
					polling_tempo = 200;
				} 
				else
				{
					// The IRQ line is checked every 50 ms, while polling reads the keypad every
					// 200 ms.
					polling_tempo = 50;
					// When the line tests false, do_read stays false and the keypad is not read on
					// this pass.
					if( option_io.Instance.test_input_gpio(option_io.gpio_line.IRQ_EXT_KEYBD) == true)
					{
						do_read = true;
					}
				}

				// The flag is cleared at once, so in interrupt mode a read happens only in a pass
				// where the IRQ line tested true.
				if(do_read)
				{
					do_read = false;
					// The code carries Alt in bit 0x100 and Shift in bit 0x200, and the key itself
					// is in the low byte.
					test_gpio = i2c_slot.Instance.read_option_keybd();

					// Only a change of code is handled. Reading the same code again repeats no UI
					// work, except the 0xfe case below.
					if(test_gpio != last_key)
					{
						// Each flag box is rewritten on every change, so a released modifier
						// clears its text.
						if ( (test_gpio & 0x100) != 0)
						{
							settext(textBox_alt, "ALT");
						} 
						else
						{
							settext(textBox_alt, "");
						}

						if ( (test_gpio & 0x200) != 0)
						{
							settext(textBox_shift, "Shift");
						} 
						else
						{
							settext(textBox_shift, "");
						}
						// Only the low byte is shown. For example, 0x21D shows 29, with "Shift" in
						// its own box.
						string temp = string.Format("{0}",test_gpio & 0xff);
						settext(textBox_keycode, temp);

						// The old picture is saved before the switch can replace actual_pic. It is
						// cleared only after the new one turns red, and only when the new code
						// maps to a picture, so unmapped codes leave the old highlight on.
						last_pic = actual_pic;


						// The switch uses the whole code, Alt and Shift bits included, so a code
						// with 0x100 or 0x200 set matches no case and actual_pic keeps the picture
						// it already had.
						switch(test_gpio)
						{
							case 28: actual_pic = this.pictureBox_des1; break;
							case 27: actual_pic = this.pictureBox_des2; break;
							case 25: actual_pic = this.pictureBox_des3; break;
							case 26: actual_pic = this.pictureBox_des4; break;
							case 04: actual_pic = this.pictureBox_sin1; break;
							case 03: actual_pic = this.pictureBox_sin2; break;
							case 01: actual_pic = this.pictureBox_sin3; break;
							case 06: actual_pic = this.pictureBox_sin4; break;
							case 29: actual_pic = this.pictureBox1; break;
							case 21: actual_pic = this.pictureBox2; break;
							case 18: actual_pic = this.pictureBox3; break;
							case 30: actual_pic = this.pictureBox4; break;
							case 20: actual_pic = this.pictureBox5; break;
							case 17: actual_pic = this.pictureBox6; break;
							case 22: actual_pic = this.pictureBox7; break;
							case 19: actual_pic = this.pictureBox8; break;
							case 11: actual_pic = this.pictureBox9; break;
							case 14: actual_pic = this.pictureBox0; break;
							case 9: actual_pic = this.pictureBox_virgola; break;
							case 12: actual_pic = this.pictureBox_canc; break;
							case 10: actual_pic = this.pictureBox_print; break;
							case 2: actual_pic = this.pictureBox_azzera; break;
							case 13: actual_pic = this.pictureBox_instara; break;
							case 5: actual_pic = this.pictureBox_vistara; break;
							case 38: actual_pic = this.pictureBox_enter; break;
							case 37: actual_pic = this.pictureBoxUp; break;
							case 35: actual_pic = this.pictureBoxDown; break;
							case 34: actual_pic = this.pictureBoxLeft; break;
							case 36: actual_pic = this.pictureBoxRight; break;
						}

						// The full code is stored, flag bits included, so a change in Alt or Shift
						// alone also counts as a new code.
						last_key = test_gpio;

						// If no code has mapped to a picture yet, actual_pic is null and nothing
						// is marked.
						if (actual_pic != null)
						{
							mark_picture( actual_pic , true);

							if (last_pic != null) 
							{
								mark_picture( last_pic , false);
								last_pic = null;	
							}
						}
					}
					else if ((actual_pic != null) && (last_key == 0xfe))
					{
						// This runs only when the code read equals the stored 0xfe and a picture
						// is still lit. It clears that picture and forgets it, so the next new
						// code has no old picture to clear.
						mark_picture( actual_pic , false);
						actual_pic = null;
					}
				}
				// Sleeps 200 ms when polling and 50 ms in interrupt mode, whether or not a read
				// happened.
				Thread.Sleep(polling_tempo);
			}
		}


		/// <summary>
		/// Runs on the UI thread after the form closes, and stops the reader loop through the
		/// shared flag.
		/// </summary>
		private void keybd_test_Closed(object sender, System.EventArgs e)
		{
			leggi_keybd = false;
			// This gives the loop time to see the cleared flag. 300 ms is longer than the 200 ms
			// polling sleep.
			Thread.Sleep(300);
		}

		/// <summary>
		/// Shows or hides the label and the three code boxes together. The designer starts them
		/// hidden, and the reader thread updates their text even while they are hidden.
		/// </summary>
		private void checkBox_keycode_CheckStateChanged(object sender, System.EventArgs e)
		{
			if ( checkBox_keycode.Checked == true)
			{
				label_keybd.Visible = true;
				textBox_keycode.Visible = true;
				textBox_shift.Visible = true;
				textBox_alt.Visible = true;
			}
			else
			{
				label_keybd.Visible = false;
				textBox_keycode.Visible = false;
				textBox_shift.Visible = false;
				textBox_alt.Visible = false;
			}
		}
	}
}
