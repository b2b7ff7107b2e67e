namespace set_scale_board_no
{
    partial class CellsDiag
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_reload;
        private System.Windows.Forms.Button button_reset;
        private dati_cella dati_cella1;
        private dati_cella dati_cella2;
        private System.Windows.Forms.Label label1;
        private dati_cella dati_cella3;
        private dati_cella dati_cella4;
        private dati_cella dati_cella5;
        private dati_cella dati_cella6;
        private dati_cella dati_cella7;
        private dati_cella dati_cella8;
        private dati_cella dati_cella9;
        private dati_cella dati_cella10;
        private dati_cella dati_cella11;
        private dati_cella dati_cella12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Baud_rate;
        private System.Windows.Forms.DomainUpDown baud_new_value;
        private System.Windows.Forms.Button button_change_baud;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_warning;
        private System.Windows.Forms.Button button_back_to_prev_baud;
        private System.Windows.Forms.Button button_change_baud_cells;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonerrors;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.button_reload = new System.Windows.Forms.Button();
            this.button_reset = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Baud_rate = new System.Windows.Forms.TextBox();
            this.baud_new_value = new System.Windows.Forms.DomainUpDown();
            this.button_change_baud = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label_warning = new System.Windows.Forms.Label();
            this.button_back_to_prev_baud = new System.Windows.Forms.Button();
            this.button_change_baud_cells = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonerrors = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timerPollingCalSwitch = new System.Windows.Forms.Timer();
            this.dati_cella12 = new set_scale_board_no.dati_cella();
            this.dati_cella11 = new set_scale_board_no.dati_cella();
            this.dati_cella10 = new set_scale_board_no.dati_cella();
            this.dati_cella9 = new set_scale_board_no.dati_cella();
            this.dati_cella8 = new set_scale_board_no.dati_cella();
            this.dati_cella7 = new set_scale_board_no.dati_cella();
            this.dati_cella6 = new set_scale_board_no.dati_cella();
            this.dati_cella5 = new set_scale_board_no.dati_cella();
            this.dati_cella4 = new set_scale_board_no.dati_cella();
            this.dati_cella3 = new set_scale_board_no.dati_cella();
            this.dati_cella2 = new set_scale_board_no.dati_cella();
            this.dati_cella1 = new set_scale_board_no.dati_cella();
            this.SuspendLayout();
            // 
            // button_reload
            // 
            this.button_reload.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_reload.BackColor = System.Drawing.Color.SteelBlue;
            this.button_reload.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.button_reload.ForeColor = System.Drawing.Color.White;
            this.button_reload.Location = new System.Drawing.Point(181, 432);
            this.button_reload.Name = "button_reload";
            this.button_reload.Size = new System.Drawing.Size(136, 44);
            this.button_reload.TabIndex = 106;
            this.button_reload.Text = "RELOAD DATA";
            this.button_reload.Click += new System.EventHandler(this.button_reload_Click);
            // 
            // button_reset
            // 
            this.button_reset.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_reset.BackColor = System.Drawing.Color.SteelBlue;
            this.button_reset.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.button_reset.ForeColor = System.Drawing.Color.White;
            this.button_reset.Location = new System.Drawing.Point(4, 432);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(171, 44);
            this.button_reset.TabIndex = 131;
            this.button_reset.Text = "CELLS PW OFF/ON";
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(475, 20);
            this.label1.Text = "n°   serial no.                   address        coefficent                   baud";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.BackColor = System.Drawing.Color.Gainsboro;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(487, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 20);
            this.label2.Text = "SCALE BAUD RATE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Baud_rate
            // 
            this.Baud_rate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Baud_rate.Enabled = false;
            this.Baud_rate.Location = new System.Drawing.Point(493, 98);
            this.Baud_rate.Name = "Baud_rate";
            this.Baud_rate.Size = new System.Drawing.Size(135, 23);
            this.Baud_rate.TabIndex = 184;
            // 
            // baud_new_value
            // 
            this.baud_new_value.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.baud_new_value.Items.Add("38400");
            this.baud_new_value.Items.Add("115200");
            this.baud_new_value.Items.Add("19200");
            this.baud_new_value.Location = new System.Drawing.Point(493, 266);
            this.baud_new_value.Name = "baud_new_value";
            this.baud_new_value.ReadOnly = true;
            this.baud_new_value.Size = new System.Drawing.Size(135, 24);
            this.baud_new_value.TabIndex = 186;
            this.baud_new_value.Tag = "";
            // 
            // button_change_baud
            // 
            this.button_change_baud.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_change_baud.BackColor = System.Drawing.Color.SteelBlue;
            this.button_change_baud.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.button_change_baud.ForeColor = System.Drawing.Color.White;
            this.button_change_baud.Location = new System.Drawing.Point(493, 296);
            this.button_change_baud.Name = "button_change_baud";
            this.button_change_baud.Size = new System.Drawing.Size(135, 60);
            this.button_change_baud.TabIndex = 187;
            this.button_change_baud.Text = "CHANGE SCALE";
            this.button_change_baud.Click += new System.EventHandler(this.button_change_baud_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.BackColor = System.Drawing.Color.Gainsboro;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(492, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 21);
            this.label3.Text = "CHANGE BAUD TO";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_warning
            // 
            this.label_warning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.label_warning.Enabled = false;
            this.label_warning.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label_warning.ForeColor = System.Drawing.Color.Red;
            this.label_warning.Location = new System.Drawing.Point(493, 190);
            this.label_warning.Name = "label_warning";
            this.label_warning.Size = new System.Drawing.Size(135, 46);
            this.label_warning.Text = "ATTENTION SET ORIGINAL BAUD RATE \r\nBEFORE EXIT";
            this.label_warning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_warning.Visible = false;
            // 
            // button_back_to_prev_baud
            // 
            this.button_back_to_prev_baud.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_back_to_prev_baud.BackColor = System.Drawing.Color.SteelBlue;
            this.button_back_to_prev_baud.Enabled = false;
            this.button_back_to_prev_baud.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.button_back_to_prev_baud.ForeColor = System.Drawing.Color.White;
            this.button_back_to_prev_baud.Location = new System.Drawing.Point(493, 127);
            this.button_back_to_prev_baud.Name = "button_back_to_prev_baud";
            this.button_back_to_prev_baud.Size = new System.Drawing.Size(135, 60);
            this.button_back_to_prev_baud.TabIndex = 190;
            this.button_back_to_prev_baud.Text = "CHANGE BACK";
            this.button_back_to_prev_baud.Click += new System.EventHandler(this.button_back_to_prev_baud_Click);
            // 
            // button_change_baud_cells
            // 
            this.button_change_baud_cells.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_change_baud_cells.BackColor = System.Drawing.Color.SteelBlue;
            this.button_change_baud_cells.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.button_change_baud_cells.ForeColor = System.Drawing.Color.White;
            this.button_change_baud_cells.Location = new System.Drawing.Point(493, 362);
            this.button_change_baud_cells.Name = "button_change_baud_cells";
            this.button_change_baud_cells.Size = new System.Drawing.Size(135, 60);
            this.button_change_baud_cells.TabIndex = 195;
            this.button_change_baud_cells.Text = "CHANGE CELL";
            this.button_change_baud_cells.Click += new System.EventHandler(this.button_change_baud_cells_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonExit.ForeColor = System.Drawing.Color.White;
            this.buttonExit.Location = new System.Drawing.Point(541, 432);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(96, 45);
            this.buttonExit.TabIndex = 228;
            this.buttonExit.Text = "EXIT";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonerrors
            // 
            this.buttonerrors.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonerrors.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonerrors.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonerrors.ForeColor = System.Drawing.Color.White;
            this.buttonerrors.Location = new System.Drawing.Point(323, 432);
            this.buttonerrors.Name = "buttonerrors";
            this.buttonerrors.Size = new System.Drawing.Size(101, 44);
            this.buttonerrors.TabIndex = 229;
            this.buttonerrors.Text = "ERRORS";
            this.buttonerrors.Click += new System.EventHandler(this.buttonerrors_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(634, 40);
            this.label4.Text = "DIGITAL CELLS ANALISIS";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.Gainsboro;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(484, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 384);
            this.label5.Text = "FIND CELL";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timerPollingCalSwitch
            // 
            this.timerPollingCalSwitch.Interval = 500;
            this.timerPollingCalSwitch.Tick += new System.EventHandler(this.timerPollingCalSwitch_Tick);
            // 
            // dati_cella12
            // 
            this.dati_cella12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella12.Label = "12";
            this.dati_cella12.Location = new System.Drawing.Point(3, 332);
            this.dati_cella12.Name = "dati_cella12";
            this.dati_cella12.Size = new System.Drawing.Size(475, 24);
            this.dati_cella12.TabIndex = 182;
            // 
            // dati_cella11
            // 
            this.dati_cella11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella11.Label = "11";
            this.dati_cella11.Location = new System.Drawing.Point(3, 308);
            this.dati_cella11.Name = "dati_cella11";
            this.dati_cella11.Size = new System.Drawing.Size(475, 24);
            this.dati_cella11.TabIndex = 181;
            // 
            // dati_cella10
            // 
            this.dati_cella10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella10.Label = "10";
            this.dati_cella10.Location = new System.Drawing.Point(3, 284);
            this.dati_cella10.Name = "dati_cella10";
            this.dati_cella10.Size = new System.Drawing.Size(475, 24);
            this.dati_cella10.TabIndex = 180;
            // 
            // dati_cella9
            // 
            this.dati_cella9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella9.Label = "9";
            this.dati_cella9.Location = new System.Drawing.Point(3, 260);
            this.dati_cella9.Name = "dati_cella9";
            this.dati_cella9.Size = new System.Drawing.Size(475, 24);
            this.dati_cella9.TabIndex = 179;
            // 
            // dati_cella8
            // 
            this.dati_cella8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella8.Label = "8";
            this.dati_cella8.Location = new System.Drawing.Point(3, 236);
            this.dati_cella8.Name = "dati_cella8";
            this.dati_cella8.Size = new System.Drawing.Size(475, 24);
            this.dati_cella8.TabIndex = 178;
            // 
            // dati_cella7
            // 
            this.dati_cella7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella7.Label = "7";
            this.dati_cella7.Location = new System.Drawing.Point(3, 212);
            this.dati_cella7.Name = "dati_cella7";
            this.dati_cella7.Size = new System.Drawing.Size(475, 24);
            this.dati_cella7.TabIndex = 177;
            // 
            // dati_cella6
            // 
            this.dati_cella6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella6.Label = "6";
            this.dati_cella6.Location = new System.Drawing.Point(3, 188);
            this.dati_cella6.Name = "dati_cella6";
            this.dati_cella6.Size = new System.Drawing.Size(475, 24);
            this.dati_cella6.TabIndex = 176;
            // 
            // dati_cella5
            // 
            this.dati_cella5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella5.Label = "5";
            this.dati_cella5.Location = new System.Drawing.Point(3, 164);
            this.dati_cella5.Name = "dati_cella5";
            this.dati_cella5.Size = new System.Drawing.Size(475, 24);
            this.dati_cella5.TabIndex = 175;
            // 
            // dati_cella4
            // 
            this.dati_cella4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella4.Label = "4";
            this.dati_cella4.Location = new System.Drawing.Point(3, 140);
            this.dati_cella4.Name = "dati_cella4";
            this.dati_cella4.Size = new System.Drawing.Size(475, 24);
            this.dati_cella4.TabIndex = 174;
            // 
            // dati_cella3
            // 
            this.dati_cella3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella3.Label = "3";
            this.dati_cella3.Location = new System.Drawing.Point(3, 116);
            this.dati_cella3.Name = "dati_cella3";
            this.dati_cella3.Size = new System.Drawing.Size(475, 24);
            this.dati_cella3.TabIndex = 173;
            // 
            // dati_cella2
            // 
            this.dati_cella2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella2.Label = "2";
            this.dati_cella2.Location = new System.Drawing.Point(3, 92);
            this.dati_cella2.Name = "dati_cella2";
            this.dati_cella2.Size = new System.Drawing.Size(475, 24);
            this.dati_cella2.TabIndex = 171;
            // 
            // dati_cella1
            // 
            this.dati_cella1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dati_cella1.Label = "1";
            this.dati_cella1.Location = new System.Drawing.Point(3, 68);
            this.dati_cella1.Name = "dati_cella1";
            this.dati_cella1.Size = new System.Drawing.Size(475, 24);
            this.dati_cella1.TabIndex = 170;
            // 
            // CellsDiag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.button_back_to_prev_baud);
            this.Controls.Add(this.Baud_rate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonerrors);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.button_change_baud_cells);
            this.Controls.Add(this.label_warning);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_change_baud);
            this.Controls.Add(this.baud_new_value);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dati_cella12);
            this.Controls.Add(this.dati_cella11);
            this.Controls.Add(this.dati_cella10);
            this.Controls.Add(this.dati_cella9);
            this.Controls.Add(this.dati_cella8);
            this.Controls.Add(this.dati_cella7);
            this.Controls.Add(this.dati_cella6);
            this.Controls.Add(this.dati_cella5);
            this.Controls.Add(this.dati_cella4);
            this.Controls.Add(this.dati_cella3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dati_cella2);
            this.Controls.Add(this.dati_cella1);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.button_reload);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CellsDiag";
            this.Text = "Cells Diagnostic";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label4;
        private byte ncelle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timerPollingCalSwitch;
        private bool sbollato;
    }
}
