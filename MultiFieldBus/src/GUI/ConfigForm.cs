/*
 * A full-screen settings panel for up to three fieldbus slots, driven by the shared
 * Manager.Instance.Transmissions list. The constructor enables a slot's row only when some
 * transmission has Index 1, 2 or 3, and fills that row with the entry's DevName and
 * ProfibusAddress. The plus and minus buttons edit the address text on the form only. Save writes
 * that text to the entry's RegKey and sets pModified, which Exit checks before offering a reboot.
 * Test Read, Test Write and Reset call the transmission's area methods and show the returned text
 * in the RD and WR boxes. Every slot handler finds its transmission by scanning the whole list for
 * a matching Index on each click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MultiFieldBus.GUI {
    /// <summary>
    /// The three slot rows share one layout, offset by 146 pixels vertically (rows at 37, 183 and
    /// 329). Each row has its own copy of every control and handler, so a change to one slot
    /// usually has to be repeated for the other two.
    /// </summary>
    public class ConfigForm : Form {
        IContainer components;
        Label lblSlot1;
        Label lblSlot2;
        Label lblSlot3;
        TextBox textBox1;
        TextBox textBox2;
        TextBox textBox3;
        Label lblTitle;
        Button btnSave1;
        Button btnExit;
        Button btnRefresh1;
        Button btnRefresh2;
        Button btnRefresh3;
        TextBox textBoxOut1;
        TextBox textBoxIn1;
        TextBox textBoxIn2;
        TextBox textBoxOut2;
        TextBox textBoxIn3;
        TextBox textBoxOut3;
        Button btnSave2;
        Button btnSave3;
        Button btnTestWrite1;
        Button btnTestWrite2;
        Button btnTestWrite3;
        Button btnIncreaseAddress1;
        Button btnIncreaseAddress2;
        Button btnIncreaseAddress3;
        Button btnDecreaseAddress1;
        Button btnDecreaseAddress2;
        Button btnDecreaseAddress3;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        Label label5;
        Label label6;
        Label label7;
        Label label8;
        Label label9;
        Button btnReset1;
        Button btnReset2;
        Button btnReset3;
        Label label10;
        Label label11;
        Label label12;

        /// <summary>
        /// Set by a Save whose registry write returned and never cleared again; btnExit_Click reads
        /// it to decide whether to ask about a restart.
        /// </summary>
        bool pModified;

        /// <summary>
        /// Releases the components container only on an explicit Dispose, not from a finalizer, and
        /// then lets Form dispose the child controls.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Every slot control starts disabled; the constructor enables the rows that have a
        /// matching transmission. The form has no border and no control box and stays on top, so
        /// btnExit is the on-screen way to close it. The disabled RD and WR text boxes serve as
        /// display only.
        /// </summary>
        void InitializeComponent() {
            this.lblSlot1 = new Label();
            this.lblSlot2 = new Label();
            this.lblSlot3 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.lblTitle = new Label();
            this.btnSave1 = new Button();
            this.btnExit = new Button();
            this.btnRefresh1 = new Button();
            this.btnRefresh2 = new Button();
            this.btnRefresh3 = new Button();
            this.textBoxOut1 = new TextBox();
            this.textBoxIn1 = new TextBox();
            this.textBoxIn2 = new TextBox();
            this.textBoxOut2 = new TextBox();
            this.textBoxIn3 = new TextBox();
            this.textBoxOut3 = new TextBox();
            this.btnSave2 = new Button();
            this.btnSave3 = new Button();
            this.btnTestWrite1 = new Button();
            this.btnTestWrite2 = new Button();
            this.btnTestWrite3 = new Button();
            this.btnIncreaseAddress1 = new Button();
            this.btnIncreaseAddress2 = new Button();
            this.btnIncreaseAddress3 = new Button();
            this.btnDecreaseAddress1 = new Button();
            this.btnDecreaseAddress2 = new Button();
            this.btnDecreaseAddress3 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.btnReset1 = new Button();
            this.btnReset2 = new Button();
            this.btnReset3 = new Button();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.SuspendLayout();
            // 
            // lblSlot1
            // 
            this.lblSlot1.Enabled = false;
            this.lblSlot1.Font = new Font( "Tahoma", 14F, FontStyle.Regular );
            this.lblSlot1.Location = new Point( 12, 37 );
            this.lblSlot1.Name = "lblSlot1";
            this.lblSlot1.Size = new Size( 66, 23 );
            this.lblSlot1.Text = "Slot1";
            // 
            // lblSlot2
            // 
            this.lblSlot2.Enabled = false;
            this.lblSlot2.Font = new Font( "Tahoma", 14F, FontStyle.Regular );
            this.lblSlot2.Location = new Point( 12, 183 );
            this.lblSlot2.Name = "lblSlot2";
            this.lblSlot2.Size = new Size( 66, 23 );
            this.lblSlot2.Text = "Slot2";
            // 
            // lblSlot3
            // 
            this.lblSlot3.Enabled = false;
            this.lblSlot3.Font = new Font( "Tahoma", 14F, FontStyle.Regular );
            this.lblSlot3.Location = new Point( 12, 329 );
            this.lblSlot3.Name = "lblSlot3";
            this.lblSlot3.Size = new Size( 66, 23 );
            this.lblSlot3.Text = "Slot3";
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new Point( 187, 37 );
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size( 42, 23 );
            this.textBox1.TabIndex = 5;
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new Point( 187, 183 );
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size( 42, 23 );
            this.textBox2.TabIndex = 6;
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new Point( 187, 329 );
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size( 42, 23 );
            this.textBox3.TabIndex = 7;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.SteelBlue;
            this.lblTitle.Font = new Font( "Tahoma", 14F, FontStyle.Regular );
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point( 0, 0 );
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size( 640, 26 );
            this.lblTitle.Text = "FIELDBUS ADDRESSES AND TEST";
            this.lblTitle.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnSave1
            // 
            this.btnSave1.BackColor = Color.SteelBlue;
            this.btnSave1.Enabled = false;
            this.btnSave1.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnSave1.ForeColor = Color.White;
            this.btnSave1.Location = new Point( 349, 37 );
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new Size( 67, 23 );
            this.btnSave1.TabIndex = 10;
            this.btnSave1.Text = "Save";
            this.btnSave1.Click += new EventHandler( this.btnSave1_Click );
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.SteelBlue;
            this.btnExit.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnExit.ForeColor = Color.White;
            this.btnExit.Location = new Point( 542, 433 );
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size( 86, 44 );
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler( this.btnExit_Click );
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.BackColor = Color.SteelBlue;
            this.btnRefresh1.Enabled = false;
            this.btnRefresh1.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnRefresh1.ForeColor = Color.White;
            this.btnRefresh1.Location = new Point( 450, 63 );
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new Size( 86, 30 );
            this.btnRefresh1.TabIndex = 22;
            this.btnRefresh1.Text = "Test Read";
            this.btnRefresh1.Click += new EventHandler( this.btnRefresh1_Click );
            // 
            // btnRefresh2
            // 
            this.btnRefresh2.BackColor = Color.SteelBlue;
            this.btnRefresh2.Enabled = false;
            this.btnRefresh2.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnRefresh2.ForeColor = Color.White;
            this.btnRefresh2.Location = new Point( 450, 209 );
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.Size = new Size( 86, 30 );
            this.btnRefresh2.TabIndex = 23;
            this.btnRefresh2.Text = "Test Read";
            this.btnRefresh2.Click += new EventHandler( this.btnRefresh2_Click );
            // 
            // btnRefresh3
            // 
            this.btnRefresh3.BackColor = Color.SteelBlue;
            this.btnRefresh3.Enabled = false;
            this.btnRefresh3.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnRefresh3.ForeColor = Color.White;
            this.btnRefresh3.Location = new Point( 449, 355 );
            this.btnRefresh3.Name = "btnRefresh3";
            this.btnRefresh3.Size = new Size( 86, 30 );
            this.btnRefresh3.TabIndex = 24;
            this.btnRefresh3.Text = "Test Read";
            this.btnRefresh3.Click += new EventHandler( this.btnRefresh3_Click );
            // 
            // textBoxOut1
            // 
            this.textBoxOut1.BackColor = Color.Yellow;
            this.textBoxOut1.Enabled = false;
            this.textBoxOut1.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.textBoxOut1.Location = new Point( 12, 105 );
            this.textBoxOut1.Multiline = true;
            this.textBoxOut1.Name = "textBoxOut1";
            this.textBoxOut1.Size = new Size( 404, 19 );
            this.textBoxOut1.TabIndex = 25;
            // 
            // textBoxIn1
            // 
            this.textBoxIn1.Enabled = false;
            this.textBoxIn1.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.textBoxIn1.Location = new Point( 12, 83 );
            this.textBoxIn1.Multiline = true;
            this.textBoxIn1.Name = "textBoxIn1";
            this.textBoxIn1.Size = new Size( 404, 19 );
            this.textBoxIn1.TabIndex = 26;
            // 
            // textBoxIn2
            // 
            this.textBoxIn2.Enabled = false;
            this.textBoxIn2.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.textBoxIn2.Location = new Point( 12, 229 );
            this.textBoxIn2.Multiline = true;
            this.textBoxIn2.Name = "textBoxIn2";
            this.textBoxIn2.Size = new Size( 404, 19 );
            this.textBoxIn2.TabIndex = 28;
            // 
            // textBoxOut2
            // 
            this.textBoxOut2.BackColor = Color.Yellow;
            this.textBoxOut2.Enabled = false;
            this.textBoxOut2.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.textBoxOut2.Location = new Point( 12, 251 );
            this.textBoxOut2.Multiline = true;
            this.textBoxOut2.Name = "textBoxOut2";
            this.textBoxOut2.Size = new Size( 404, 19 );
            this.textBoxOut2.TabIndex = 27;
            // 
            // textBoxIn3
            // 
            this.textBoxIn3.Enabled = false;
            this.textBoxIn3.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.textBoxIn3.Location = new Point( 12, 375 );
            this.textBoxIn3.Multiline = true;
            this.textBoxIn3.Name = "textBoxIn3";
            this.textBoxIn3.Size = new Size( 404, 19 );
            this.textBoxIn3.TabIndex = 34;
            // 
            // textBoxOut3
            // 
            this.textBoxOut3.BackColor = Color.Yellow;
            this.textBoxOut3.Enabled = false;
            this.textBoxOut3.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.textBoxOut3.Location = new Point( 12, 397 );
            this.textBoxOut3.Multiline = true;
            this.textBoxOut3.Name = "textBoxOut3";
            this.textBoxOut3.Size = new Size( 404, 19 );
            this.textBoxOut3.TabIndex = 33;
            // 
            // btnSave2
            // 
            this.btnSave2.BackColor = Color.SteelBlue;
            this.btnSave2.Enabled = false;
            this.btnSave2.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnSave2.ForeColor = Color.White;
            this.btnSave2.Location = new Point( 349, 183 );
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new Size( 67, 23 );
            this.btnSave2.TabIndex = 35;
            this.btnSave2.Text = "Save";
            this.btnSave2.Click += new EventHandler( this.btnSave2_Click );
            // 
            // btnSave3
            // 
            this.btnSave3.BackColor = Color.SteelBlue;
            this.btnSave3.Enabled = false;
            this.btnSave3.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnSave3.ForeColor = Color.White;
            this.btnSave3.Location = new Point( 349, 329 );
            this.btnSave3.Name = "btnSave3";
            this.btnSave3.Size = new Size( 67, 23 );
            this.btnSave3.TabIndex = 36;
            this.btnSave3.Text = "Save";
            this.btnSave3.Click += new EventHandler( this.btnSave3_Click );
            // 
            // btnTestWrite1
            // 
            this.btnTestWrite1.BackColor = Color.SteelBlue;
            this.btnTestWrite1.Enabled = false;
            this.btnTestWrite1.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnTestWrite1.ForeColor = Color.White;
            this.btnTestWrite1.Location = new Point( 542, 63 );
            this.btnTestWrite1.Name = "btnTestWrite1";
            this.btnTestWrite1.Size = new Size( 86, 30 );
            this.btnTestWrite1.TabIndex = 41;
            this.btnTestWrite1.Text = "Test Write";
            this.btnTestWrite1.Click += new EventHandler( this.btnTestWrite1_Click );
            // 
            // btnTestWrite2
            // 
            this.btnTestWrite2.BackColor = Color.SteelBlue;
            this.btnTestWrite2.Enabled = false;
            this.btnTestWrite2.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnTestWrite2.ForeColor = Color.White;
            this.btnTestWrite2.Location = new Point( 542, 209 );
            this.btnTestWrite2.Name = "btnTestWrite2";
            this.btnTestWrite2.Size = new Size( 86, 30 );
            this.btnTestWrite2.TabIndex = 42;
            this.btnTestWrite2.Text = "Test Write";
            this.btnTestWrite2.Click += new EventHandler( this.btnTestWrite2_Click );
            // 
            // btnTestWrite3
            // 
            this.btnTestWrite3.BackColor = Color.SteelBlue;
            this.btnTestWrite3.Enabled = false;
            this.btnTestWrite3.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnTestWrite3.ForeColor = Color.White;
            this.btnTestWrite3.Location = new Point( 542, 355 );
            this.btnTestWrite3.Name = "btnTestWrite3";
            this.btnTestWrite3.Size = new Size( 86, 30 );
            this.btnTestWrite3.TabIndex = 43;
            this.btnTestWrite3.Text = "Test Write";
            this.btnTestWrite3.Click += new EventHandler( this.btnTestWrite3_Click );
            // 
            // btnIncreaseAddress1
            // 
            this.btnIncreaseAddress1.BackColor = Color.SteelBlue;
            this.btnIncreaseAddress1.Enabled = false;
            this.btnIncreaseAddress1.Font = new Font( "Tahoma", 14F, FontStyle.Bold );
            this.btnIncreaseAddress1.ForeColor = Color.White;
            this.btnIncreaseAddress1.Location = new Point( 235, 37 );
            this.btnIncreaseAddress1.Name = "btnIncreaseAddress1";
            this.btnIncreaseAddress1.Size = new Size( 44, 23 );
            this.btnIncreaseAddress1.TabIndex = 44;
            this.btnIncreaseAddress1.Text = "+";
            this.btnIncreaseAddress1.Click += new EventHandler( this.btnIncreaseAddress1_Click );
            // 
            // btnIncreaseAddress2
            // 
            this.btnIncreaseAddress2.BackColor = Color.SteelBlue;
            this.btnIncreaseAddress2.Enabled = false;
            this.btnIncreaseAddress2.Font = new Font( "Tahoma", 14F, FontStyle.Bold );
            this.btnIncreaseAddress2.ForeColor = Color.White;
            this.btnIncreaseAddress2.Location = new Point( 235, 183 );
            this.btnIncreaseAddress2.Name = "btnIncreaseAddress2";
            this.btnIncreaseAddress2.Size = new Size( 44, 23 );
            this.btnIncreaseAddress2.TabIndex = 45;
            this.btnIncreaseAddress2.Text = "+";
            this.btnIncreaseAddress2.Click += new EventHandler( this.btnIncreaseAddress2_Click );
            // 
            // btnIncreaseAddress3
            // 
            this.btnIncreaseAddress3.BackColor = Color.SteelBlue;
            this.btnIncreaseAddress3.Enabled = false;
            this.btnIncreaseAddress3.Font = new Font( "Tahoma", 14F, FontStyle.Bold );
            this.btnIncreaseAddress3.ForeColor = Color.White;
            this.btnIncreaseAddress3.Location = new Point( 235, 329 );
            this.btnIncreaseAddress3.Name = "btnIncreaseAddress3";
            this.btnIncreaseAddress3.Size = new Size( 44, 23 );
            this.btnIncreaseAddress3.TabIndex = 46;
            this.btnIncreaseAddress3.Text = "+";
            this.btnIncreaseAddress3.Click += new EventHandler( this.btnIncreaseAddress3_Click );
            // 
            // btnDecreaseAddress1
            // 
            this.btnDecreaseAddress1.BackColor = Color.SteelBlue;
            this.btnDecreaseAddress1.Enabled = false;
            this.btnDecreaseAddress1.Font = new Font( "Tahoma", 14F, FontStyle.Bold );
            this.btnDecreaseAddress1.ForeColor = Color.White;
            this.btnDecreaseAddress1.Location = new Point( 285, 37 );
            this.btnDecreaseAddress1.Name = "btnDecreaseAddress1";
            this.btnDecreaseAddress1.Size = new Size( 44, 23 );
            this.btnDecreaseAddress1.TabIndex = 47;
            this.btnDecreaseAddress1.Text = "-";
            this.btnDecreaseAddress1.Click += new EventHandler( this.btnDecreaseAddress1_Click );
            // 
            // btnDecreaseAddress2
            // 
            this.btnDecreaseAddress2.BackColor = Color.SteelBlue;
            this.btnDecreaseAddress2.Enabled = false;
            this.btnDecreaseAddress2.Font = new Font( "Tahoma", 14F, FontStyle.Bold );
            this.btnDecreaseAddress2.ForeColor = Color.White;
            this.btnDecreaseAddress2.Location = new Point( 285, 183 );
            this.btnDecreaseAddress2.Name = "btnDecreaseAddress2";
            this.btnDecreaseAddress2.Size = new Size( 44, 23 );
            this.btnDecreaseAddress2.TabIndex = 48;
            this.btnDecreaseAddress2.Text = "-";
            this.btnDecreaseAddress2.Click += new EventHandler( this.btnDecreaseAddress2_Click );
            // 
            // btnDecreaseAddress3
            // 
            this.btnDecreaseAddress3.BackColor = Color.SteelBlue;
            this.btnDecreaseAddress3.Enabled = false;
            this.btnDecreaseAddress3.Font = new Font( "Tahoma", 14F, FontStyle.Bold );
            this.btnDecreaseAddress3.ForeColor = Color.White;
            this.btnDecreaseAddress3.Location = new Point( 285, 329 );
            this.btnDecreaseAddress3.Name = "btnDecreaseAddress3";
            this.btnDecreaseAddress3.Size = new Size( 44, 23 );
            this.btnDecreaseAddress3.TabIndex = 49;
            this.btnDecreaseAddress3.Text = "-";
            this.btnDecreaseAddress3.Click += new EventHandler( this.btnDecreaseAddress3_Click );
            // 
            // label1
            // 
            this.label1.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label1.Location = new Point( 12, 68 );
            this.label1.Name = "label1";
            this.label1.Size = new Size( 404, 19 );
            this.label1.Text = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";
            // 
            // label2
            // 
            this.label2.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label2.Location = new Point( 12, 212 );
            this.label2.Name = "label2";
            this.label2.Size = new Size( 404, 19 );
            this.label2.Text = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";
            // 
            // label3
            // 
            this.label3.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label3.Location = new Point( 12, 358 );
            this.label3.Name = "label3";
            this.label3.Size = new Size( 404, 19 );
            this.label3.Text = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";
            // 
            // label4
            // 
            this.label4.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label4.Location = new Point( 419, 86 );
            this.label4.Name = "label4";
            this.label4.Size = new Size( 24, 19 );
            this.label4.Text = "RD";
            // 
            // label5
            // 
            this.label5.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label5.Location = new Point( 417, 232 );
            this.label5.Name = "label5";
            this.label5.Size = new Size( 24, 19 );
            this.label5.Text = "RD";
            // 
            // label6
            // 
            this.label6.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label6.Location = new Point( 419, 378 );
            this.label6.Name = "label6";
            this.label6.Size = new Size( 24, 19 );
            this.label6.Text = "RD";
            // 
            // label7
            // 
            this.label7.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label7.Location = new Point( 419, 108 );
            this.label7.Name = "label7";
            this.label7.Size = new Size( 24, 19 );
            this.label7.Text = "WR";
            // 
            // label8
            // 
            this.label8.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label8.Location = new Point( 419, 254 );
            this.label8.Name = "label8";
            this.label8.Size = new Size( 24, 19 );
            this.label8.Text = "WR";
            // 
            // label9
            // 
            this.label9.Font = new Font( "Tahoma", 8F, FontStyle.Regular );
            this.label9.Location = new Point( 419, 400 );
            this.label9.Name = "label9";
            this.label9.Size = new Size( 24, 19 );
            this.label9.Text = "WR";
            // 
            // btnReset1
            // 
            this.btnReset1.BackColor = Color.SteelBlue;
            this.btnReset1.Enabled = false;
            this.btnReset1.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnReset1.ForeColor = Color.White;
            this.btnReset1.Location = new Point( 450, 94 );
            this.btnReset1.Name = "btnReset1";
            this.btnReset1.Size = new Size( 86, 30 );
            this.btnReset1.TabIndex = 71;
            this.btnReset1.Text = "Reset";
            this.btnReset1.Click += new EventHandler( this.buttonReset1_Click );
            // 
            // btnReset2
            // 
            this.btnReset2.BackColor = Color.SteelBlue;
            this.btnReset2.Enabled = false;
            this.btnReset2.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnReset2.ForeColor = Color.White;
            this.btnReset2.Location = new Point( 450, 240 );
            this.btnReset2.Name = "btnReset2";
            this.btnReset2.Size = new Size( 86, 30 );
            this.btnReset2.TabIndex = 72;
            this.btnReset2.Text = "Reset";
            this.btnReset2.Click += new EventHandler( this.buttonReset2_Click );
            // 
            // btnReset3
            // 
            this.btnReset3.BackColor = Color.SteelBlue;
            this.btnReset3.Enabled = false;
            this.btnReset3.Font = new Font( "Tahoma", 12F, FontStyle.Regular );
            this.btnReset3.ForeColor = Color.White;
            this.btnReset3.Location = new Point( 449, 386 );
            this.btnReset3.Name = "btnReset3";
            this.btnReset3.Size = new Size( 86, 30 );
            this.btnReset3.TabIndex = 73;
            this.btnReset3.Text = "Reset";
            this.btnReset3.Click += new EventHandler( this.buttonReset3_Click );
            //
            // label10
            // 
            this.label10.Enabled = false;
            this.label10.Font = new Font( "Tahoma", 14F, FontStyle.Regular );
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point( 84, 37 );
            this.label10.Name = "label10";
            this.label10.Size = new Size( 97, 23 );
            this.label10.Text = "Profibus";
            // 
            // label11
            // 
            this.label11.Enabled = false;
            this.label11.Font = new Font( "Tahoma", 14F, FontStyle.Regular );
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point( 84, 329 );
            this.label11.Name = "label11";
            this.label11.Size = new Size( 97, 23 );
            this.label11.Text = "Profibus";
            // 
            // label12
            // 
            this.label12.Enabled = false;
            this.label12.Font = new Font( "Tahoma", 14F, FontStyle.Regular );
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point( 84, 183 );
            this.label12.Name = "label12";
            this.label12.Size = new Size( 97, 23 );
            this.label12.Text = "Profibus";
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new SizeF( 96F, 96F );
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size( 640, 480 );
            this.ControlBox = false;
            this.Controls.Add( this.label12 );
            this.Controls.Add( this.label11 );
            this.Controls.Add( this.label10 );
            this.Controls.Add( this.btnReset3 );
            this.Controls.Add( this.btnReset2 );
            this.Controls.Add( this.btnReset1 );
            this.Controls.Add( this.label9 );
            this.Controls.Add( this.label8 );
            this.Controls.Add( this.label7 );
            this.Controls.Add( this.label6 );
            this.Controls.Add( this.label5 );
            this.Controls.Add( this.label4 );
            this.Controls.Add( this.textBoxIn3 );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.textBoxIn2 );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.textBoxIn1 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.btnDecreaseAddress3 );
            this.Controls.Add( this.btnDecreaseAddress2 );
            this.Controls.Add( this.btnDecreaseAddress1 );
            this.Controls.Add( this.btnIncreaseAddress3 );
            this.Controls.Add( this.btnIncreaseAddress2 );
            this.Controls.Add( this.btnIncreaseAddress1 );
            this.Controls.Add( this.btnTestWrite3 );
            this.Controls.Add( this.btnTestWrite2 );
            this.Controls.Add( this.btnTestWrite1 );
            this.Controls.Add( this.btnSave3 );
            this.Controls.Add( this.btnSave2 );
            this.Controls.Add( this.textBoxOut3 );
            this.Controls.Add( this.textBoxOut2 );
            this.Controls.Add( this.textBoxOut1 );
            this.Controls.Add( this.btnRefresh3 );
            this.Controls.Add( this.btnRefresh2 );
            this.Controls.Add( this.btnRefresh1 );
            this.Controls.Add( this.btnExit );
            this.Controls.Add( this.btnSave1 );
            this.Controls.Add( this.lblTitle );
            this.Controls.Add( this.textBox3 );
            this.Controls.Add( this.textBox2 );
            this.Controls.Add( this.textBox1 );
            this.Controls.Add( this.lblSlot3 );
            this.Controls.Add( this.lblSlot2 );
            this.Controls.Add( this.lblSlot1 );
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.Text = "ConfigForm";
            this.TopMost = true;
            this.ResumeLayout( false );
        }
        public ConfigForm() {
            // Must run before the loop below, which writes to the controls created here.
            InitializeComponent();

            // Each transmission enables the row whose number equals its Index, and an Index
            // outside 1 to 3 is ignored, leaving its row disabled. If two entries share an Index,
            // the later entry's DevName and address overwrite the earlier one's.
            for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                int idx = Manager.Instance.Transmissions[i].Index;

                switch ( idx ) {
                    case 1:
                        // The chained assignment sets all of these controls to true in one
                        // statement.
                        this.btnRefresh1.Enabled = this.btnSave1.Enabled = this.lblSlot1.Enabled =
                            this.textBox1.Enabled = true;
                        this.btnReset1.Enabled = this.btnDecreaseAddress1.Enabled =
                            this.btnIncreaseAddress1.Enabled = this.btnTestWrite1.Enabled = true;
                        this.lblSlot1.Text = Manager.Instance.Transmissions[i].DevName;
                        // The address is shown as decimal text; Increase parses this text with
                        // int.Parse, and Save stores it as a DWord.
                        this.textBox1.Text = Manager.Instance.Transmissions[i].ProfibusAddress.ToString();
                        break;
                    case 2:
                        this.btnRefresh2.Enabled = this.btnSave2.Enabled = this.lblSlot2.Enabled =
                            this.textBox2.Enabled = true;
                        this.btnReset2.Enabled = this.btnDecreaseAddress2.Enabled =
                            this.btnIncreaseAddress2.Enabled = this.btnTestWrite2.Enabled = true;
                        this.lblSlot2.Text = Manager.Instance.Transmissions[i].DevName;
                        this.textBox2.Text = Manager.Instance.Transmissions[i].ProfibusAddress.ToString();
                        break;
                    case 3:
                        this.btnRefresh3.Enabled = this.btnSave3.Enabled = this.lblSlot3.Enabled =
                            this.textBox3.Enabled = true;
                        this.btnReset3.Enabled = this.btnDecreaseAddress3.Enabled =
                            this.btnIncreaseAddress3.Enabled = this.btnTestWrite3.Enabled = true;
                        this.lblSlot3.Text = Manager.Instance.Transmissions[i].DevName;
                        this.textBox3.Text = Manager.Instance.Transmissions[i].ProfibusAddress.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Closes the form. If pModified is set, it first asks whether to restart: Yes launches
        /// setpowerstate.exe with the argument "reboot", and No closes the form.
        /// </summary>
        void btnExit_Click( object sender, EventArgs e ) {
            try {
                if ( pModified ) {
                    var dialogResult =
                        MessageBox.Show(
                            "Configuration changed, restart the system?",
                            String.Empty,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1
                        );
                    if ( dialogResult == DialogResult.Yes ) {
                        var process = new System.Diagnostics.Process();
                        process.StartInfo.FileName = @"\windows\setpowerstate.exe";
                        process.StartInfo.Arguments = "reboot";
                        process.Start();
                    } else {
                        this.Close();
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
            // This Close sits outside the try, so the form still closes after a failed dialog or
            // process start, which is only logged.
            this.Close();
        }

        /// <summary>
        /// Calls ReadRDArea with the arguments 0 and 63 on the transmission with Index 1 and shows
        /// the returned string in textBoxIn1. If no transmission has Index 1, nothing changes.
        /// Exceptions from the read are logged, not shown to the user.
        /// </summary>
        void btnRefresh1_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 1 ) {
                        this.textBoxIn1.Text =
                            Manager.Instance.Transmissions[i].ReadRDArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as btnRefresh1_Click, for the transmission with Index 2, writing to textBoxIn2.
        /// </summary>
        void btnRefresh2_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 2 ) {
                        this.textBoxIn2.Text =
                            Manager.Instance.Transmissions[i].ReadRDArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as btnRefresh1_Click, for the transmission with Index 3, writing to textBoxIn3.
        /// </summary>
        void btnRefresh3_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 3 ) {
                        this.textBoxIn3.Text =
                            Manager.Instance.Transmissions[i].ReadRDArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Stores textBox1's text as the ProfibusAddress DWord value under the RegKey of the
        /// transmission with Index 1. The text colour goes back to black, marking the edit as
        /// saved, before the write is attempted. pModified is set only after SetValue returns, so a
        /// throwing write leaves it unchanged and the error is logged. The transmission's in-memory
        /// ProfibusAddress is not updated here.
        /// </summary>
        void btnSave1_Click( object sender, EventArgs e ) {
            try {
                this.textBox1.ForeColor = Color.Black;

                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 1 ) {
                        Microsoft.Win32.Registry.SetValue(
                            Manager.Instance.Transmissions[i].RegKey,
                            "ProfibusAddress",
                            this.textBox1.Text,
                            RegistryValueKind.DWord
                        );
                        pModified = true;
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as btnSave1_Click, for Index 2 and textBox2.
        /// </summary>
        void btnSave2_Click( object sender, EventArgs e ) {
            try {
                this.textBox2.ForeColor = Color.Black;

                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 2 ) {
                        Microsoft.Win32.Registry.SetValue(
                            Manager.Instance.Transmissions[i].RegKey,
                            "ProfibusAddress",
                            this.textBox2.Text,
                            RegistryValueKind.DWord
                        );
                        pModified = true;
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as btnSave1_Click, for Index 3 and textBox3.
        /// </summary>
        void btnSave3_Click( object sender, EventArgs e ) {
            try {
                this.textBox3.ForeColor = Color.Black;

                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 3 ) {
                        Microsoft.Win32.Registry.SetValue(
                            Manager.Instance.Transmissions[i].RegKey,
                            "ProfibusAddress",
                            this.textBox3.Text,
                            RegistryValueKind.DWord
                        );
                        pModified = true;
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Writes the fixed test string twice, first with the arguments 15 and 16, then with 31 and
        /// 16. It then reads the WR area back with the arguments 0 and 63 into the yellow
        /// textBoxOut1. The box therefore shows what the transmission returns after both writes,
        /// not the string that was sent. An exception in either write skips the read-back and is
        /// logged.
        /// </summary>
        void btnTestWrite1_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 1 ) {
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            15,
                            16,
                            "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDE"
                        );
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            31,
                            16,
                            "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDE"
                        );
                        this.textBoxOut1.Text =
                            Manager.Instance.Transmissions[i].ReadWRArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as btnTestWrite1_Click, for Index 2, showing the result in textBoxOut2.
        /// </summary>
        void btnTestWrite2_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 2 ) {
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            15,
                            16,
                            "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDE"
                        );
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            31,
                            16,
                            "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDE"
                        );
                        this.textBoxOut2.Text =
                            Manager.Instance.Transmissions[i].ReadWRArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as btnTestWrite1_Click, for Index 3, showing the result in textBoxOut3.
        /// </summary>
        void btnTestWrite3_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 3 ) {
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            15,
                            16,
                            "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDE"
                        );
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            31,
                            16,
                            "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDE"
                        );
                        this.textBoxOut3.Text =
                            Manager.Instance.Transmissions[i].ReadWRArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Steps the address in tb by one: direction true adds one, false subtracts one. The text
        /// turns red first and stays red until Save sets it back to black, marking an unsaved edit.
        /// For example, "42" with true gives "43", "99" with true stays "99", and "0" with false
        /// stays "0".
        /// </summary>
        void Increase( ref TextBox tb, bool direction ) {
            try {
                tb.ForeColor = Color.Red;

                int val = int.Parse( tb.Text );
                if ( direction ) {
                    // Only the step is bounded, and a typed value is never clamped into range:
                    // "150" cannot go up but goes down to "149".
                    if ( val < 99 ) {
                        tb.Text = ( val + 1 ).ToString();
                    }
                } else {
                    if ( val > 0 ) {
                        tb.Text = ( val - 1 ).ToString();
                    }
                }
            } catch {
                // Text that int.Parse rejects, such as "" or "abc", ends here and becomes "0",
                // still shown in red.
                tb.Text = "0";
            }
        }

        /// <summary>
        /// Each plus and minus handler passes its own slot's text box to Increase, with true to
        /// step up and false to step down.
        /// </summary>
        void btnIncreaseAddress1_Click( object sender, EventArgs e ) {
            Increase( ref this.textBox1, true );
        }

        void btnIncreaseAddress2_Click( object sender, EventArgs e ) {
            Increase( ref this.textBox2, true );
        }

        void btnIncreaseAddress3_Click( object sender, EventArgs e ) {
            Increase( ref this.textBox3, true );
        }

        void btnDecreaseAddress1_Click( object sender, EventArgs e ) {
            Increase( ref this.textBox1, false );
        }

        void btnDecreaseAddress2_Click( object sender, EventArgs e ) {
            Increase( ref this.textBox2, false );
        }

        void btnDecreaseAddress3_Click( object sender, EventArgs e ) {
            Increase( ref this.textBox3, false );
        }

        /// <summary>
        /// Calls the two-argument WriteWRArea with 63 and the zero string on the transmission with
        /// Index 1. It then reads the WR area back with the arguments 0 and 63 into textBoxOut1, so
        /// the display reflects the result. Failures are logged and leave textBoxOut1 as it was.
        /// </summary>
        void buttonReset1_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 1 ) {
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            63,
                            "000000000000000000000000000000000000000000000000000000000000000"
                        );
                        this.textBoxOut1.Text =
                            Manager.Instance.Transmissions[i].ReadWRArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as buttonReset1_Click, for Index 2, showing the result in textBoxOut2.
        /// </summary>
        void buttonReset2_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 2 ) {
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            63,
                            "000000000000000000000000000000000000000000000000000000000000000"
                        );
                        this.textBoxOut2.Text =
                            Manager.Instance.Transmissions[i].ReadWRArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }

        /// <summary>
        /// Same as buttonReset1_Click, for Index 3, showing the result in textBoxOut3.
        /// </summary>
        void buttonReset3_Click( object sender, EventArgs e ) {
            try {
                for ( int i = 0 ; i < Manager.Instance.Transmissions.Count ; i++ ) {
                    if ( Manager.Instance.Transmissions[i].Index == 3 ) {
                        Manager.Instance.Transmissions[i].WriteWRArea(
                            63,
                            "000000000000000000000000000000000000000000000000000000000000000"
                        );
                        this.textBoxOut3.Text =
                            Manager.Instance.Transmissions[i].ReadWRArea( 0, 63 );
                    }
                }
            } catch ( Exception ex ) {
                Log.LogFile.ReportError( ex );
            }
        }
    }
}
