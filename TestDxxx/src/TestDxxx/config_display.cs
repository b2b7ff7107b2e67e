/*
 * A Windows Forms dialog that edits the display type and backlight type kept on the parent form,
 * and sets backlight brightness through a DAC reached over I2C. On construction it loads both
 * types through the parent's registry getters, reads the DAC into the trackbar, then checks a
 * device preset radio and syncs the detail radios to match. Moving the slider writes DAC register
 * 0x00 live, the store button writes register 0x20, and closing the form writes back the last read
 * or stored level. DeviceType detects the hardware model once from two debug registers and the
 * screen height, then caches it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;



namespace TestDxxx
{
	public class config_display : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button_store;
		private System.Windows.Forms.Button button_display_off;
		private System.Windows.Forms.Button button_backlight_off;
		private System.Windows.Forms.Button button_apply;
		private System.Windows.Forms.Button button_all_off;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton radioButtonfreesel;
		private System.Windows.Forms.RadioButton radioButtonD1020;
		private System.Windows.Forms.RadioButton radioButtonD1050;
		private System.Windows.Forms.Label label_warning_backlight;
		private System.Windows.Forms.RadioButton radioButtonD2050;
		private System.Windows.Forms.RadioButton radioButton8;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Slider position last read from the DAC or permanently stored; closing converts it back
		/// and writes it to register 0x00, so slider moves that were not stored are dropped.
		/// </summary>
		private byte valid_value=0;
		/// <summary>
		/// Compared with the converted slider value in trackBar1_ValueChanged so a DAC write is
		/// issued only when the value differs.
		/// </summary>
		private byte curr_value=0;
		private FormXX50 p;

		public config_display(FormXX50 parent)
		{
			//
			// Required for Windows Form Designer support
			//			
			InitializeComponent();


			// The parent must be set first, because every step below reads or writes display_type,
			// backlight_type and the DAC limits on it.
			p=parent;

					
			p.get_backlight_regkey();
			p.get_display_regkey();		
						
			// Runs after both registry getters, so the slider range is chosen for the backlight
			// type just loaded.
			gestione_backlight();
		    //se la combo non è gia settata ad un valore fissato (freesel)
			if (radioButtonfreesel.Checked!=true)
			{		
				// Display 0 with backlight 0 maps to DD1050, display 1 with backlight 0 to DD2050,
				// and any other pair to free selection; checking a preset raises its handler,
				// which writes the same pair back and calls refresh_button.
				if (p.display_type==0 && p.backlight_type==0)
				{	
					radioButtonD1050.Checked=true;
				}
                else if (p.display_type == 1 && p.backlight_type == 0)
                {
                    radioButtonD2050.Checked = true;
                }
				else
				{
					radioButtonfreesel.Checked=true;
				}				
			}	
			// Checking detail radios here raises their handlers, but those return early because
			// the types already match, so Apply stays disabled and no warning shows.
			refresh_button();			
		}

		/// <summary>
		/// Refreshes the parent's backlight selection, sets the slider range in slider orientation,
		/// and loads the current DAC level into the slider; a nonzero return from the read counts
		/// as success.
		/// </summary>
		private void gestione_backlight()
		{
			int r;
			byte []val = new byte[40];

			p.select_backlight();


			if(p.dac_direction==0)
			{
				// With direction 0 the limits swap and invert: min_dac 20 and max_dac 200 give
				// Minimum 55 (255-200) and Maximum 235 (255-20).
				trackBar1.Minimum=(int)get_correct_val(p.max_dac);
				trackBar1.Maximum=(int)get_correct_val(p.min_dac);
			}
			else
			{
				trackBar1.Minimum=(int)p.min_dac;
				trackBar1.Maximum=(int)p.max_dac;
			}

			r=i2c_slot.Instance.I2CReadByte((byte)option_io.Instance.dac_addr_XX50,0x00,val);


			if (r>0)
			{
				// Only the first byte read is used, converted into slider orientation.
				curr_value=get_correct_val((byte)(val[0]&0x00ff));
				trackBar1.Value=(int)curr_value;
				valid_value=(byte)trackBar1.Value;
				label3.Text = "";
			}
			else
			{
				// On a failed read the slider value and valid_value are left as they were.
				label3.Text = "DAC failure";
			}
		}
		
		/// <summary>
		/// Maps display_type 0 to 4 onto radioButton4 to radioButton8, and backlight_type 0 onto
		/// radioButton1 and both 1 and 2 onto radioButton2; other values leave the current checks
		/// unchanged.
		/// </summary>
		private void refresh_button()
		{
			switch(p.display_type)
			{
				case 0:
					radioButton4.Checked = true;
					break;
				case 1:
					radioButton5.Checked = true;
					break;
				case 2:
					radioButton6.Checked = true;
					break;
				case 3:
					radioButton7.Checked = true;
					break; 
				case 4:
					radioButton8.Checked = true;
					break; 
			}

			switch(p.backlight_type)
			{
				case 0:
					radioButton1.Checked = true;
					break;
				case 1:
					radioButton2.Checked = true;
					break;
				case 2:
					radioButton2.Checked = true; // STN not used at present
					break;
			}	
		}

		/// <summary>
		/// With direction 0 the value is inverted, e.g. 55 becomes 200; applying it twice returns
		/// the input, so the same call converts DAC to slider and slider to DAC.
		/// </summary>
		public byte get_correct_val (byte val)
		{
			//switch for backlight direction in dac register			
			if(p.dac_direction!=0) 
				return val;
			else
				return (byte)(0xFF - val);
		}
	

		/// <summary>
		/// Writes brightness live to register 0x00 while dragging; this is not kept unless stored.
		/// </summary>
		private void trackBar1_ValueChanged(object sender, System.EventArgs e)
		{
			 byte val=get_correct_val((byte)(trackBar1.Value));
			
			if(val!=curr_value)
			{
				curr_value=val;
				i2c_slot.Instance.I2CWriteByte((byte)option_io.Instance.dac_addr_XX50,0x00, val);
			}
		}
	    private void button1_Click(object sender, System.EventArgs e)
		{
			// Writes to register 0x20, then records the slider position so closing keeps this
			// level rather than reverting it.
			i2c_slot.Instance.I2CWriteByte((byte)option_io.Instance.dac_addr_XX50,0x20, get_correct_val((byte)(trackBar1.Value)));			
			valid_value=((byte)(trackBar1.Value));
		}

		private void backlight_led_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Restores the last read or stored level, discarding live changes made after it.
			i2c_slot.Instance.I2CWriteByte((byte)option_io.Instance.dac_addr_XX50,0x00, get_correct_val((byte)(valid_value)));
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Thread.Sleep runs on the UI thread, so the form does not respond for the 10 seconds;
			// the caption is saved first so it can be put back afterwards.
			string who = button_backlight_off.Text;
			button_backlight_off.Text = "... wait ...";
			option_io.Instance.backlight_off();         Thread.Sleep(10000);
			option_io.Instance.backlight_on();
			button_backlight_off.Text = who;
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			string who = button_display_off.Text;
			button_display_off.Text = "... wait ...";
			option_io.Instance.display_off();         Thread.Sleep(10000);
			option_io.Instance.display_on();
			button_display_off.Text = who;
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			string who = button_all_off.Text;
			button_all_off.Text = "... wait ...";
            // The backlight goes off before the display and comes back on after it, in reverse
            // order.
            option_io.Instance.backlight_off();
			option_io.Instance.display_off();         Thread.Sleep(10000);
			option_io.Instance.display_on();
            option_io.Instance.backlight_on();
			button_all_off.Text = who;
		}

		
		/// <summary>
		/// Each backlight handler acts only when the type really changes: it reloads the DAC range
		/// for the new type, shows the resistor warning, and enables Apply.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{ 
			if(radioButton1.Enabled &&  p.backlight_type !=0)
			{
				p.backlight_type=0;
				gestione_backlight();
				label_warning_backlight.Visible =true;
				button_apply.Enabled=true;
			}
		}

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton2.Enabled && p.backlight_type != 1)
			{
				p.backlight_type=1;
				gestione_backlight();
				label_warning_backlight.Visible =true;
				button_apply.Enabled=true;
			}
		}

		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton3.Enabled &&  p.backlight_type !=2)
			{
				p.backlight_type=2;
				gestione_backlight();
				label_warning_backlight.Visible =true;
				button_apply.Enabled=true; 
			}
		}

		/// <summary>
		/// Display handlers only record the new type and enable Apply; the DAC range is not
		/// touched.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton4.Enabled &&  p.display_type !=0)
			{
				p.display_type=0;
				button_apply.Enabled=true;
			}
		}

		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton5.Enabled && p.display_type !=1 )
			{
				p.display_type=1;
				button_apply.Enabled=true;
			}	
		}

		private void radioButton6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton6.Enabled &&  p.display_type !=2 )
			{
				p.display_type=2;
				button_apply.Enabled=true;
			}
		}

		private void radioButton7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton7.Enabled &&  p.display_type !=3)
			{
				p.display_type=3;
				button_apply.Enabled=true;
			}
		}

        private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton8.Enabled && p.display_type != 4)
            {
                p.display_type = 4;
                button_apply.Enabled = true;
            }
        }
		
		/// <summary>
		/// Persists both types through the parent's registry setters; changes made on this form are
		/// stored only here.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			p.set_backlight_regkey();
			p.set_display_regkey();
		}

		/// <summary>
		/// Runs on every CheckedChanged, unchecking included, since Checked is not tested;
		/// refresh_button then checks detail radios whose handlers find matching types, so presets
		/// neither enable Apply nor reload the DAC range.
		/// </summary>
		private void radioButtonD1050_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonD1050.Enabled)
			{
				p.display_type=0;
				p.backlight_type=0;
				refresh_button();
			}
		}

		private void radioButtonD1020_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonD1020.Enabled)
			{
				p.display_type=2;
				p.backlight_type=1;
				refresh_button();
			}
		}

		private void radioButtonD2050_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonD2050.Enabled)
			{
				p.display_type=1;
				p.backlight_type=0;
				refresh_button();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label_warning_backlight = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.button_store = new System.Windows.Forms.Button();
			this.button_display_off = new System.Windows.Forms.Button();
			this.button_backlight_off = new System.Windows.Forms.Button();
			this.button_apply = new System.Windows.Forms.Button();
			this.button_all_off = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.radioButtonD2050 = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.radioButtonfreesel = new System.Windows.Forms.RadioButton();
			this.radioButtonD1020 = new System.Windows.Forms.RadioButton();
			this.radioButtonD1050 = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel1.Controls.Add(this.label_warning_backlight);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.radioButton3);
			this.panel1.Controls.Add(this.radioButton2);
			this.panel1.Controls.Add(this.radioButton1);
			this.panel1.Location = new System.Drawing.Point(425, 37);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(192, 148);
			// 
			// label_warning_backlight
			// 
			this.label_warning_backlight.ForeColor = System.Drawing.Color.Red;
			this.label_warning_backlight.Location = new System.Drawing.Point(0, 113);
			this.label_warning_backlight.Name = "label_warning_backlight";
			this.label_warning_backlight.Size = new System.Drawing.Size(192, 20);
			this.label_warning_backlight.Text = "check r181(LED)-r182(CFL)";
			this.label_warning_backlight.Visible = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(13, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 20);
			this.label2.Text = "backlight";
			// 
			// radioButton3
			// 
			this.radioButton3.Enabled = false;
			this.radioButton3.Location = new System.Drawing.Point(13, 87);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(150, 20);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.TabStop = false;
			this.radioButton3.Text = "STN contrast";
			this.radioButton3.Visible = false;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(13, 61);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(150, 20);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = false;
			this.radioButton2.Text = "LED backlight";
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(13, 35);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(163, 20);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = false;
			this.radioButton1.Text = "CFL backlight";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel2.Controls.Add(this.radioButton8);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.radioButton7);
			this.panel2.Controls.Add(this.radioButton6);
			this.panel2.Controls.Add(this.radioButton5);
			this.panel2.Controls.Add(this.radioButton4);
			this.panel2.Location = new System.Drawing.Point(204, 37);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(215, 198);
			// 
			// radioButton8
			// 
			this.radioButton8.Location = new System.Drawing.Point(10, 113);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(202, 20);
			this.radioButton8.TabIndex = 4;
			this.radioButton8.TabStop = false;
			this.radioButton8.Text = "12.1 inch LED 800X600";
			this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(189, 20);
			this.label1.Text = "display";
			// 
			// radioButton7
			// 
			this.radioButton7.Location = new System.Drawing.Point(10, 150);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(202, 20);
			this.radioButton7.TabIndex = 3;
			this.radioButton7.TabStop = false;
			this.radioButton7.Text = "5.7 inch TFT 320X240";
			this.radioButton7.Visible = false;
			this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new System.Drawing.Point(10, 87);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(202, 20);
			this.radioButton6.TabIndex = 2;
			this.radioButton6.TabStop = false;
			this.radioButton6.Text = "5.7 inch TFT 640X480";
			this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new System.Drawing.Point(10, 61);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(202, 20);
			this.radioButton5.TabIndex = 1;
			this.radioButton5.TabStop = false;
			this.radioButton5.Text = "10.4/12.1 inch TFT 800X600";
			this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new System.Drawing.Point(10, 35);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(202, 20);
			this.radioButton4.TabIndex = 0;
			this.radioButton4.TabStop = false;
			this.radioButton4.Text = "10.4 inch TFT 640X480";
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// trackBar1
			// 
			this.trackBar1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.trackBar1.LargeChange = 32;
			this.trackBar1.Location = new System.Drawing.Point(428, 209);
			this.trackBar1.Maximum = 255;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(173, 45);
			this.trackBar1.SmallChange = 32;
			this.trackBar1.TabIndex = 3;
			this.trackBar1.TickFrequency = 32;
			this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label3.Location = new System.Drawing.Point(501, 257);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 20);
			// 
			// button_store
			// 
			this.button_store.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_store.Location = new System.Drawing.Point(428, 280);
			this.button_store.Name = "button_store";
			this.button_store.Size = new System.Drawing.Size(173, 42);
			this.button_store.TabIndex = 5;
			this.button_store.Text = "Permanent Store";
			this.button_store.Click += new System.EventHandler(this.button1_Click);
			// 
			// button_display_off
			// 
			this.button_display_off.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_display_off.Location = new System.Drawing.Point(220, 348);
			this.button_display_off.Name = "button_display_off";
			this.button_display_off.Size = new System.Drawing.Size(173, 27);
			this.button_display_off.TabIndex = 9;
			this.button_display_off.Text = "display off (10sec)";
			this.button_display_off.Click += new System.EventHandler(this.button3_Click);
			// 
			// button_backlight_off
			// 
			this.button_backlight_off.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_backlight_off.Location = new System.Drawing.Point(428, 348);
			this.button_backlight_off.Name = "button_backlight_off";
			this.button_backlight_off.Size = new System.Drawing.Size(173, 27);
			this.button_backlight_off.TabIndex = 8;
			this.button_backlight_off.Text = "backlight off (10sec)";
			this.button_backlight_off.Click += new System.EventHandler(this.button2_Click);
			// 
			// button_apply
			// 
			this.button_apply.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_apply.Enabled = false;
			this.button_apply.Location = new System.Drawing.Point(220, 280);
			this.button_apply.Name = "button_apply";
			this.button_apply.Size = new System.Drawing.Size(173, 43);
			this.button_apply.TabIndex = 13;
			this.button_apply.Text = "Apply new configuration";
			this.button_apply.Click += new System.EventHandler(this.button4_Click);
			// 
			// button_all_off
			// 
			this.button_all_off.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_all_off.Location = new System.Drawing.Point(220, 381);
			this.button_all_off.Name = "button_all_off";
			this.button_all_off.Size = new System.Drawing.Size(381, 27);
			this.button_all_off.TabIndex = 14;
			this.button_all_off.Text = "display + backlight off (10sec)";
			this.button_all_off.Click += new System.EventHandler(this.button5_Click);
			// 
			// panel3
			// 
			this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel3.Controls.Add(this.radioButtonD2050);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.radioButtonfreesel);
			this.panel3.Controls.Add(this.radioButtonD1020);
			this.panel3.Controls.Add(this.radioButtonD1050);
			this.panel3.Location = new System.Drawing.Point(3, 38);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(192, 371);
			// 
			// radioButtonD2050
			// 
			this.radioButtonD2050.Location = new System.Drawing.Point(13, 60);
			this.radioButtonD2050.Name = "radioButtonD2050";
			this.radioButtonD2050.Size = new System.Drawing.Size(100, 20);
			this.radioButtonD2050.TabIndex = 3;
			this.radioButtonD2050.Text = "DD2050";
			this.radioButtonD2050.CheckedChanged += new System.EventHandler(this.radioButtonD2050_CheckedChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(13, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 20);
			this.label4.Text = "Devices";
			// 
			// radioButtonfreesel
			// 
			this.radioButtonfreesel.Location = new System.Drawing.Point(13, 86);
			this.radioButtonfreesel.Name = "radioButtonfreesel";
			this.radioButtonfreesel.Size = new System.Drawing.Size(128, 20);
			this.radioButtonfreesel.TabIndex = 2;
			this.radioButtonfreesel.Text = "free selection";
			// 
			// radioButtonD1020
			// 
			this.radioButtonD1020.Location = new System.Drawing.Point(13, 161);
			this.radioButtonD1020.Name = "radioButtonD1020";
			this.radioButtonD1020.Size = new System.Drawing.Size(100, 20);
			this.radioButtonD1020.TabIndex = 1;
			this.radioButtonD1020.Text = "DD1020";
			this.radioButtonD1020.Visible = false;
			this.radioButtonD1020.CheckedChanged += new System.EventHandler(this.radioButtonD1020_CheckedChanged);
			// 
			// radioButtonD1050
			// 
			this.radioButtonD1050.Location = new System.Drawing.Point(13, 34);
			this.radioButtonD1050.Name = "radioButtonD1050";
			this.radioButtonD1050.Size = new System.Drawing.Size(100, 20);
			this.radioButtonD1050.TabIndex = 0;
			this.radioButtonD1050.Text = "DD1050";
			this.radioButtonD1050.CheckedChanged += new System.EventHandler(this.radioButtonD1050_CheckedChanged);
			// 
			// config_display
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.button_all_off);
			this.Controls.Add(this.button_apply);
			this.Controls.Add(this.button_display_off);
			this.Controls.Add(this.button_backlight_off);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button_store);
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "config_display";
			this.Text = "config_display";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.backlight_led_Closing);
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}

	/// <summary>
	/// Detects the device model lazily on first read of Type and caches it for the life of the
	/// process.
	/// </summary>
	internal class DeviceType
	{
		public enum DeviceTypeEnum { NOT_INIT, UNKNOWN, DD1050, DD2050, DD1010, DD1050X, DD2050X };

		private static DeviceTypeEnum pType = DeviceTypeEnum.NOT_INIT;
		public static DeviceTypeEnum Type
		{
			get
			{
				// if type is already initialized, return it
				if (pType != DeviceTypeEnum.NOT_INIT) return pType;

				// check if the device is DD1010
				byte val = (byte)option_io.Instance.GetDebugRegisterDD1010();
				// Only the high nibble is tested, so a register value such as 0xC3 matches.
				if ((val & 0xF0) == 0xC0)
				{
					// device is DD1010
					pType = DeviceTypeEnum.DD1010;
					return pType;
				}
				val = (byte)option_io.Instance.GetDebugRegisterDD1050X();
				if ((val & 0xF0) == 0xD0)
				{
					// device is DD1050X or DD2050X, check display size
					Rectangle rect = Screen.PrimaryScreen.Bounds;
					// A primary screen under 500 pixels high, e.g. 480, gives DD1050X, and a
					// taller one, e.g. 600, gives DD2050X.
					if (rect.Height < 500) pType = DeviceTypeEnum.DD1050X;
					else pType = DeviceTypeEnum.DD2050X;
					return pType;
				}
				// device is DD1050 or DD2050, check display size
				if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height < 500)	pType = DeviceTypeEnum.DD1050;
				else pType = DeviceTypeEnum.DD2050;
				return pType;
			}
		}
	}
}
