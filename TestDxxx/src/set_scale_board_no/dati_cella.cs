/*
 * A row control that shows and edits one cell of a scale board, the cell being the number held in
 * the cell_no label. Setting Label stores that number and calls reload_dati_cella, which reads the
 * cell's matricola, stored address, reported address, coefficient and baud rate through
 * option_scale.Instance into the fields. Each button asks for a Yes/No confirmation and then
 * writes through a set_ helper, and every helper calls abil_prog_flash_cella with false before its
 * write. n_cella is set only during a reload, so Label must be set before any button writes to the
 * right cell.
 */
namespace set_scale_board_no
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System;
	using TestDxxx;

	public class dati_cella : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Cell number that every read and write targets, parsed from cell_no in reload_dati_cella;
		/// it stays 0 until Label is first set.
		/// </summary>
		byte n_cella;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label real_adr;
        private System.Windows.Forms.TextBox rec_adr;
        private System.Windows.Forms.TextBox matricola;
        private System.Windows.Forms.Label cell_no;
        private TextBox baud_cell;
        public Button default_button;
        public Button btnChangeNumber;
        public TextBox coef;
        public Button btnChangeCoeff;

		public dati_cella()
		{
			// This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// num is a byte, so the lower check always holds and only 0 to 127 pass; for example 200
        /// returns false with no device call. True only when scrivi_indirizzo returns 1.
        /// </summary>
        bool set_cell_no(byte ncel, byte num)
        {
            if (num >= 0 && num < 128)
            {
                option_scale.Instance.abil_prog_flash_cella(ncel, false);
                if(option_scale.Instance.scrivi_indirizzo(ncel, num) == 1)
                    return true;
            }
            return false;
        }

        bool set_coef(byte ncel, float val)
        {
            // Accepts values above 0.5 up to 2.0 inclusive, so 0.5 is rejected and 2.0 accepted;
            // NaN fails both comparisons and is rejected too.
            if (val > 0.5 && val <= 2.0f)
            {
                option_scale.Instance.abil_prog_flash_cella(ncel, false);
                if(option_scale.Instance.scrivi_coefficente(ncel, val) == 1)
                    return true;
            }

            return false;
        }

        bool set_baud(byte ncel, int baud)
        {
            // Only these three rates are written; any other value returns false without touching
            // the cell.
            if (baud == 38400 || baud == 19200 || baud == 115200)
            {
                option_scale.Instance.abil_prog_flash_cella(ncel, false);
                return option_scale.Instance.scrivi_baud_rate_cella(ncel, baud);
            }

            return false;
        }

        public void reload_dati_cella()
        {
            // Throws if the label text is not a whole number from 0 to 255.
            n_cella = Convert.ToByte(cell_no.Text);
            matricola.Visible = true;
            // Clearing these first keeps another cell's values from showing when the read fails;
            // coef and baud_cell are not cleared and keep what they held.
            matricola.Text = "";
            rec_adr.Text = "";
            real_adr.Text = "";

			string datomat = "";

			byte[] dado = new byte[40];
			if(option_scale.Instance.leggi_matricola(n_cella, ref datomat))
			{
                matricola.Text = datomat;
				byte n = option_scale.Instance.leggi_indirizzo(n_cella);
                // 0xff is treated as no stored address and leaves the field empty.
                if(n != 0xff)
                    rec_adr.Text = Convert.ToString(n);

				int nnn = option_scale.Instance.leggi_statocel_realadr(n_cella,dado);
				// The reported address is byte 6 of the buffer, used only when the call returns 7.
				if(nnn == 7)
				{
                    real_adr.Text = Convert.ToString(dado[6]);
				}

                coef.Text = Convert.ToString(option_scale.Instance.leggi_coefficente(n_cella));
                baud_cell.Text = Convert.ToString(option_scale.Instance.leggi_baud_rate_cella(n_cella));
            }
        }

        public string Label
        {
			get
			{
				return cell_no.Text;
			}
            set
            {
                cell_no.Text = value;
                // Every assignment re-reads the whole cell from the device.
                reload_dati_cella();
            }
        }

        private void default_button_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer.
            DialogResult ld_res = MessageBox.Show("Are You sure?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (ld_res == DialogResult.No) return;

            // The fields are set before the writes, whatever the writes return.
            coef.Text = "1";
            rec_adr.Text = "0";

            set_cell_no(n_cella, 0);
            set_coef(n_cella, 1.0f);
            set_baud(n_cella, 38400);
        }

        private void btnChangeNumber_Click(object sender, EventArgs e)
        {
            ScaleNum lfrm_rDate = new ScaleNum(rec_adr.Text,"SET CELL NUMBER",false);
            DialogResult ld_result = lfrm_rDate.ShowDialog();

            if (ld_result == DialogResult.OK)
            {
                DialogResult ld_res = MessageBox.Show("Are You sure?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (ld_res == DialogResult.No) return;

                try
                {
                    rec_adr.Text = lfrm_rDate.result;
                    // An empty result skips the write; text above 255 throws and is caught below,
                    // while 128 to 255 convert but set_cell_no refuses them.
                    if (rec_adr.TextLength != 0)
                    {
                        byte ncell = Convert.ToByte(rec_adr.Text);
                        set_cell_no(n_cella, ncell);
                    }

                    // A coefficient showing NaN is reset to 1.0 on the device here, but the coef
                    // text is not updated.
                    if (coef.Text == "NaN")
                        set_coef(n_cella, 1.0f);

                }
                catch (Exception ld_error)
                {
                    MessageBox.Show(ld_error.ToString());
                }
            }
        }

        private void btnChangeCoeff_Click(object sender, EventArgs e)
        {
            ScaleNum lfrm_rDate = new ScaleNum(coef.Text, "SET COEFFICIENT",true);
            DialogResult ld_result = lfrm_rDate.ShowDialog();

            if (ld_result == DialogResult.OK)
            {
                DialogResult ld_res = System.Windows.Forms.MessageBox.Show("Are You sure?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (ld_res == DialogResult.No) return;
                try
                {
                    coef.Text = lfrm_rDate.result;

                    if (coef.TextLength != 0)
					{
						// Convert.ToSingle parses with the current culture, so the decimal
						// separator follows system settings.
						float ncoeff = Convert.ToSingle(coef.Text);
                        set_coef(n_cella, ncoeff);
                    }
                }
                catch (Exception ld_error)
                {
                    MessageBox.Show(ld_error.ToString());
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.default_button = new System.Windows.Forms.Button();
            this.real_adr = new System.Windows.Forms.Label();
            this.coef = new System.Windows.Forms.TextBox();
            this.rec_adr = new System.Windows.Forms.TextBox();
            this.matricola = new System.Windows.Forms.TextBox();
            this.cell_no = new System.Windows.Forms.Label();
            this.baud_cell = new System.Windows.Forms.TextBox();
            this.btnChangeNumber = new System.Windows.Forms.Button();
            this.btnChangeCoeff = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // default_button
            // 
            this.default_button.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.default_button.BackColor = System.Drawing.Color.SteelBlue;
            this.default_button.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.default_button.ForeColor = System.Drawing.Color.White;
            this.default_button.Location = new System.Drawing.Point(413, 0);
            this.default_button.Name = "default_button";
            this.default_button.Size = new System.Drawing.Size(56, 23);
            this.default_button.TabIndex = 138;
            this.default_button.Text = "Default";
            this.default_button.Visible = false;
            this.default_button.Click += new System.EventHandler(this.default_button_Click);
            // 
            // real_adr
            // 
            this.real_adr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.real_adr.Location = new System.Drawing.Point(181, 2);
            this.real_adr.Name = "real_adr";
            this.real_adr.Size = new System.Drawing.Size(27, 20);
            this.real_adr.Text = "nn";
            // 
            // coef
            // 
            this.coef.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.coef.Enabled = false;
            this.coef.Location = new System.Drawing.Point(231, 0);
            this.coef.Name = "coef";
            this.coef.Size = new System.Drawing.Size(78, 23);
            this.coef.TabIndex = 137;
            // 
            // rec_adr
            // 
            this.rec_adr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rec_adr.Enabled = false;
            this.rec_adr.Location = new System.Drawing.Point(151, 0);
            this.rec_adr.Name = "rec_adr";
            this.rec_adr.Size = new System.Drawing.Size(29, 23);
            this.rec_adr.TabIndex = 136;
            // 
            // matricola
            // 
            this.matricola.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.matricola.Enabled = false;
            this.matricola.Location = new System.Drawing.Point(20, 0);
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(120, 23);
            this.matricola.TabIndex = 135;
            // 
            // cell_no
            // 
            this.cell_no.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cell_no.ForeColor = System.Drawing.Color.Black;
            this.cell_no.Location = new System.Drawing.Point(0, 2);
            this.cell_no.Name = "cell_no";
            this.cell_no.Size = new System.Drawing.Size(26, 20);
            this.cell_no.Text = "n";
            // 
            // baud_cell
            // 
            this.baud_cell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.baud_cell.Enabled = false;
            this.baud_cell.Location = new System.Drawing.Point(360, 0);
            this.baud_cell.Name = "baud_cell";
            this.baud_cell.Size = new System.Drawing.Size(50, 23);
            this.baud_cell.TabIndex = 141;
            // 
            // btnChangeNumber
            // 
            this.btnChangeNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnChangeNumber.BackColor = System.Drawing.Color.SteelBlue;
            this.btnChangeNumber.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnChangeNumber.ForeColor = System.Drawing.Color.White;
            this.btnChangeNumber.Location = new System.Drawing.Point(180, 0);
            this.btnChangeNumber.Name = "btnChangeNumber";
            this.btnChangeNumber.Size = new System.Drawing.Size(40, 23);
            this.btnChangeNumber.TabIndex = 144;
            this.btnChangeNumber.Text = "CN";
            this.btnChangeNumber.Click += new System.EventHandler(this.btnChangeNumber_Click);
            // 
            // btnChangeCoeff
            // 
            this.btnChangeCoeff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnChangeCoeff.BackColor = System.Drawing.Color.SteelBlue;
            this.btnChangeCoeff.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnChangeCoeff.ForeColor = System.Drawing.Color.White;
            this.btnChangeCoeff.Location = new System.Drawing.Point(309, 0);
            this.btnChangeCoeff.Name = "btnChangeCoeff";
            this.btnChangeCoeff.Size = new System.Drawing.Size(40, 23);
            this.btnChangeCoeff.TabIndex = 147;
            this.btnChangeCoeff.Text = "CC";
            this.btnChangeCoeff.Visible = false;
            this.btnChangeCoeff.Click += new System.EventHandler(this.btnChangeCoeff_Click);
            // 
            // dati_cella
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnChangeCoeff);
            this.Controls.Add(this.btnChangeNumber);
            this.Controls.Add(this.baud_cell);
            this.Controls.Add(this.default_button);
            this.Controls.Add(this.real_adr);
            this.Controls.Add(this.coef);
            this.Controls.Add(this.rec_adr);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.cell_no);
            this.Name = "dati_cella";
            this.Size = new System.Drawing.Size(472, 24);
            this.ResumeLayout(false);

        }
    }
}
