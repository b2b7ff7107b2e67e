/*
 * Shows one scale board's details per tab and offers service actions on that board. The
 * constructor drops tabs 3 and 4 on a DD1010. Form load and every tab change run RefreshData,
 * which picks the scale line through option_bil, polls option_scale board addresses to choose a
 * board, and fills the shared panel. The button handlers then act on whatever
 * option_scale.Instance.selected_scale the last refresh left behind, so a refresh must run before
 * they are used. The firmware upgrade and scale-number change handlers call RefreshData again
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;


namespace TestDxxx
{
    /// <summary>
    /// Descrizione di riepilogo per more_scale.
    /// </summary>
    public class more_scale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read-only; RefreshData is the only code that writes the backing field.
        /// </summary>
        public int CurrentScale
        {
            get { return pCurrentScale; }
        }
        /// <summary>
        /// Works on Enabled only, while RefreshData shows and hides button_test through Visible, so
        /// a button disabled here stays disabled even when a board is found.
        /// </summary>
        public bool EnableTest
        {
            get { return this.button_test.Enabled; }
            set { this.button_test.Enabled = value; }
        }
        public bool EnableInit
        {
            get { return this.init_button.Enabled; }
            set { this.init_button.Enabled = value; }
        }
        /// <summary>
        /// RefreshData reads this getter. Once it is set to false, no code in this form turns the
        /// button back on, because RefreshData only re-enables it while it is already enabled.
        /// </summary>
        public bool EnableCells
        {
            get { return this.buttonDigitalCells.Enabled; }
            set { this.buttonDigitalCells.Enabled = value; }
        }
        int pCurrentScale;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_test;
        private System.Windows.Forms.Label init_response;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox dip_switch;
        private System.Windows.Forms.Button upg_button;
        private System.Windows.Forms.TextBox ver_rel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox scale_no;
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TextBox serialnumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button init_button;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonDigitalCells;
        private System.Windows.Forms.Button buttonChangeScaleNum;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// One-based scale line number last passed to option_bil.sel_scale; set only in RefreshData
        /// from the selected tab index.
        /// </summary>
        byte CurrentBil;

        public more_scale()
        {

            //
            // Necessario per il supporto di Progettazione Windows Form
            //
            InitializeComponent();

            // A DD1010 shows only two scale tabs, so indices 2 and 3 cannot be selected on it.
            if (DeviceType.Type == DeviceType.DeviceTypeEnum.DD1010)
            {
                // Removing the pages from Controls also removes them from the tab strip, so
                // SelectedIndex can only be 0 or 1 afterwards.
                this.tabControl1.Controls.Remove(this.tabPage3);
                this.tabControl1.Controls.Remove(this.tabPage4);
            }
        }

        /// <summary>
        /// Reloads the panel for the selected tab. ScaleID is only stored in pCurrentScale; the tab
        /// index decides which board is read.
        /// </summary>
        void RefreshData(int ScaleID)
        {
            // One buffer serves all four reads. Each read's returned length limits how many bytes
            // are decoded, so bytes left over from an earlier, longer read are never shown.
            Byte[] buffer = new Byte[40];
            int buffer_len;
            // Counts down the answering boards still to skip; the board is taken when the counter
            // is 1 at the moment a board answers.
            int ScaleDetectedCounter = 0;
            // Stays 0 unless a board is chosen, because board addresses start at 1.
            int scale_num = 0;

            // CurrentScale returns this value. The Load and tab-change handlers always pass 0
            // here.
            pCurrentScale = ScaleID;

            // When EnableCells is false the button is left as it is and may still be hidden by an
            // earlier refresh.
            if (EnableCells)
            {
                this.buttonDigitalCells.Visible = true;
                this.buttonDigitalCells.Enabled = true;
            }

            // The tab index is zero-based and sel_scale gets a one-based number, so tab 0 selects
            // 1 and tab 3 selects 4.
            CurrentBil = Convert.ToByte(tabControl1.SelectedIndex);
            CurrentBil++;
            //set the scale electronically
            option_bil.Instance.sel_scale(CurrentBil);
            // Every tab but the last takes the first board address that answers. The last tab
            // skips one answering board and takes the second. For example, if addresses 2 and 5
            // answer, tabs 0 to 2 show board 2 and tab 3 shows board 5.
            switch (tabControl1.SelectedIndex)
            {
                // The single panel is moved to whichever tab is selected, so all tabs share the
                // same controls and only their contents change.
                case 0: //scala 1
                    // Device types not listed here leave label3 with the text it already had,
                    // which is the designer text on first load.
                    switch (DeviceType.Type)
                    {
                        case DeviceType.DeviceTypeEnum.DD1010:
                            this.label3.Text = "Scale no. (J10)";
                            break;
                        case DeviceType.DeviceTypeEnum.DD1050:
                        case DeviceType.DeviceTypeEnum.DD2050:
                            this.label3.Text = "Scale no. (JBILA)";
                            break;
                        case DeviceType.DeviceTypeEnum.DD1050X:
                        case DeviceType.DeviceTypeEnum.DD2050X:
                            this.label3.Text = "Scale no. (JBILA)";
                            break;
                    }
                    this.panel1.Parent = this.tabPage1;
                    ScaleDetectedCounter = 1;
                    break;
                case 1: //scala 2
                    switch (DeviceType.Type)
                    {
                        case DeviceType.DeviceTypeEnum.DD1010:
                            this.label3.Text = "Scale no. (J11)";
                            break;
                        case DeviceType.DeviceTypeEnum.DD1050:
                        case DeviceType.DeviceTypeEnum.DD2050:
                            this.label3.Text = "Scale no. (JBILB)";
                            break;
                        case DeviceType.DeviceTypeEnum.DD1050X:
                        case DeviceType.DeviceTypeEnum.DD2050X:
                            this.label3.Text = "Scale no. (JBILB)";
                            break;
                    }
                    this.panel1.Parent = this.tabPage2;
                    ScaleDetectedCounter = 1;
                    break;
                // This case and the next are only reached when the constructor keeps tabs 3 and 4,
                // which means the device is not DD1010.
                case 2:
                    switch (DeviceType.Type)
                    {
                        case DeviceType.DeviceTypeEnum.DD1010:
                        case DeviceType.DeviceTypeEnum.DD1050:
                        case DeviceType.DeviceTypeEnum.DD2050:
                        case DeviceType.DeviceTypeEnum.DD1050X:
                        case DeviceType.DeviceTypeEnum.DD2050X:
                            break;
                    }
                    this.panel1.Parent = this.tabPage3;
                    this.label3.Text = "scale no. (JBILC)";
                    ScaleDetectedCounter = 1;
                    break;
                case 3:
                    switch (DeviceType.Type)
                    {
                        case DeviceType.DeviceTypeEnum.DD1010:
                        case DeviceType.DeviceTypeEnum.DD1050:
                        case DeviceType.DeviceTypeEnum.DD2050:
                        case DeviceType.DeviceTypeEnum.DD1050X:
                        case DeviceType.DeviceTypeEnum.DD2050X:
                            break;
                    }
                    this.panel1.Parent = this.tabPage4;
                    this.label3.Text = "scale no. (JBILD)";
                    ScaleDetectedCounter = 2;
                    break;
                // With no tab selected (index -1), this returns before anything is cleared, so the
                // panel keeps the last board's data.
                default: return;
            }

            // init_response is created invisible, so this only clears text left by any earlier
            // use.
            this.init_response.Text = "";
            // Re-enables the box that the Enter handler disables after a serial is written.
            serialnumber.Enabled = true;

            // Board addresses 1 to 9 are polled in order. After the loop, selected_scale holds the
            // chosen address, or 9 if no board is found. Later reads and writes act on that board.
            for (Byte i = 1; i <= 9; i++)
            {
                // The read on the next line acts on whichever address is stored here, so this
                // assignment must come first.
                option_scale.Instance.selected_scale = i;
                buffer_len = option_scale.Instance.leggi_serial_number(buffer);
                // A length of 0 or less means no board answered at this address, and the counter
                // is not touched.
                if (buffer_len > 0)
                {
                    if (ScaleDetectedCounter == 1)
                    {
                        scale_num = i;
                        serialnumber.Text = System.Text.Encoding.ASCII.GetString(buffer, 0, buffer_len);
                        // A serial longer than 4 characters counts as already programmed and is
                        // locked. A shorter one may still be typed in.
                        if (serialnumber.TextLength > 4) //SN to be read only
                            serialnumber.ReadOnly = true;
                        else                           //SN to be set
                            serialnumber.ReadOnly = false;
                        break;
                    }
                    else
                        ScaleDetectedCounter--;
                }
            }
            // scale_num stays 0 only when no board was chosen. In that case the action buttons are
            // hidden and the fields are reset.
            if (scale_num != 0)
            {
                this.button_test.Show();
                this.buttonChangeScaleNum.Show();
                this.init_button.Show();

                // Shows the polled address, which is a number from 1 to 9.
                scale_no.Text = scale_num.ToString();

                buffer_len = option_scale.Instance.leggi_dip_switch(buffer);
                // At least two bytes are needed before buffer[1] is read. A DIP reading that
                // starts with "11" is the only case that enables scale_no.
                if (buffer_len > 1)
                {
                    this.dip_switch.Text = System.Text.Encoding.ASCII.GetString(buffer, 0, buffer_len);
                    // The bytes are compared with the ASCII character codes of '1', so the DIP
                    // text must begin with the two characters "11".
                    if (buffer[0] == '1' && buffer[1] == '1')
                        scale_no.Enabled = true;
                    else
                        scale_no.Enabled = false;
                }
                else
                    this.dip_switch.Text = "--";

                // If the release read returns nothing, ver_rel and the DIGITAL CELLS button keep
                // their previous state.
                buffer_len = option_scale.Instance.leggi_firmware_release(buffer);
                if (buffer_len > 0)
                {
                    this.ver_rel.Text = System.Text.Encoding.ASCII.GetString(buffer, 0, buffer_len);
                    // The DIGITAL CELLS button is offered only when the release string contains
                    // one of these three codes.
                    if (this.ver_rel.Text.Contains("491040") || this.ver_rel.Text.Contains("491020") || this.ver_rel.Text.Contains("491059"))
                        this.buttonDigitalCells.Show();
                    else
                        this.buttonDigitalCells.Hide();
                }
            }
            else
            {
                // Hide sets Visible to false and leaves Enabled as it is.
                this.button_test.Hide();
                this.buttonDigitalCells.Hide();
                this.buttonChangeScaleNum.Hide();
                this.init_button.Hide();

                scale_no.Text = "--";
                scale_no.Enabled = false;
                serialnumber.Text = "";
                ver_rel.Text = "";
                dip_switch.Text = "--";
            }
        }
        /// <summary>
        /// Also attached to tabControl1.SelectedIndexChanged in InitializeComponent, so every tab
        /// switch reloads the panel with ScaleID 0.
        /// </summary>
        private void more_scale_Load(object sender, System.EventArgs e)
        {
            this.RefreshData(0);
        }

        /// <summary>
        /// Only the Enter key triggers a write; other keys just edit the text.
        /// </summary>
        private void serialnumber_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Byte[] buffer = new Byte[40];
                // A serial is written only when it is exactly 10 characters, the length of the
                // Pyywwnnnnc format shown on label2. Any other length is replaced with "n.v." and
                // nothing is sent. After a write, the box is disabled until the next refresh.
                if (serialnumber.TextLength == 10)
                {
                    // GetBytes returns a new array the length of the text, so the 40-byte array
                    // made above is dropped. Characters outside ASCII are encoded as '?'.
                    buffer = System.Text.Encoding.ASCII.GetBytes(this.serialnumber.Text);
                    option_scale.Instance.scrivi_serial_number(buffer);
                    serialnumber.Enabled = false;
                }
                else
                    this.serialnumber.Text = "n.v.";
            }
        }

        //UPGRADE FIRMWARE
        private void upg_button_Click(object sender, System.EventArgs e)
        {
            // Anything other than Yes, including closing the box, returns at once, and no refresh
            // follows because the try block has not been entered yet.
            if (MessageBox.Show("Are You sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;
            try
            {
                string firmware_name;
                // The image file name is built from the first 6 characters of the release. For
                // example, a release beginning with "491040" gives 491040.S19.
                firmware_name = ver_rel.Text.Length < 6 ? ver_rel.Text : ver_rel.Text.Substring(0, 6); //6 character from 0
                // Happens when the release text is shorter than 6 characters, for example empty
                // after a refresh that found no board.
                if (firmware_name.Length < 6)
                {
                    MessageBox.Show("Firmware name unknown");
                    return;
                }
                // Only letters and digits are allowed, because the name goes straight into the cmd
                // command line.
                foreach (char c in firmware_name)
                {
                    if (!char.IsLetterOrDigit(c))
                    {
                        MessageBox.Show("Firmware name unknown");
                        return;
                    }
                }
                firmware_name += ".S19";
                string comando;
                // The /c switch makes cmd run the quoted loader and then exit. For board 2 and
                // release 491040, the full argument string is /c
                // "\Nand_Flash\Public\Utility\bil_loader.exe" 491040.S19 "\Hard Disk\" 2 NOEN.
                comando = @"/c ""\Nand_Flash\Public\Utility\bil_loader.exe"" ";
                comando += firmware_name;
                // selected_scale comes from the polling loop in RefreshData. Addresses above 4
                // exit here without starting the loader.
                switch (option_scale.Instance.selected_scale)
                {
                    case 1:
                        comando += " \"\\Hard Disk\\\" 1 NOEN";
                        break;
                    case 2:
                        comando += " \"\\Hard Disk\\\" 2 NOEN";
                        break;
                    case 3:
                        comando += " \"\\Hard Disk\\\" 3 NOEN";
                        break;
                    case 4:
                        comando += " \"\\Hard Disk\\\" 4 NOEN";
                        break;
                    default: return;
                }

                // Process.Start does not wait for the loader to finish. The refresh in finally
                // therefore runs while the upgrade may still be going on.
                Process.Start("cmd", comando);
            }
            catch (Exception except)
            {
                // Errors go only to standard error. The user gets no message, but the finally
                // block still reloads the panel.
                Console.Error.WriteLine(except.Message);
                return;
            }
            finally
            {
                // The finally block also runs after each return above, so every path, including
                // cancel checks and errors, ends with a reload.
                RefreshData(pCurrentScale);
            }
        }

        /// <summary>
        /// Acts on the board chosen by the last refresh. The panel is not reloaded afterwards, so
        /// the fields still show the values read before the init.
        /// </summary>
        private void init_button_Click(object sender, System.EventArgs e)
        {
            // The board is reset only when the parameter init succeeds.
            if (MessageBox.Show("Are You sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                if (option_scale.Instance.init_scale_param())
                {
                    MessageBox.Show("Init ok");
                    // Runs only after the user has closed the "Init ok" message box.
                    option_scale.Instance.reset_scale();
                }
                else
                    MessageBox.Show("Init error");
        }

        private void button_test_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the diagnostic window closes, and this form is not refreshed
            // afterwards.
            ScaleDiag f = new ScaleDiag();
            f.ShowDialog();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonDigitalCells_Click(object sender, EventArgs e)
        {
            set_scale_board_no.CellsDiag f = new set_scale_board_no.CellsDiag();
            f.ShowDialog();
        }

        private void buttonChangeScaleNum_Click(object sender, EventArgs e)
        {
            // The current scale_no text is passed as the starting value, which is "--" when no
            // board was found.
            set_scale_board_no.ScaleNum f = new set_scale_board_no.ScaleNum(scale_no.Text, "SET SCALE BOARD NUMBER", false);
            DialogResult dialog_result;
            dialog_result = f.ShowDialog();
            if (dialog_result == DialogResult.OK)
            {
                // An empty result writes nothing and only shows a message; the refresh below still
                // runs.
                if (f.result.Length != 0)
                {
                    // Convert.ToInt16 throws if the dialog result is not numeric or lies outside
                    // the Int16 range. No handler here catches that.
                    Int16 num_minuto = System.Convert.ToInt16(f.result);
                    // The board is reset only when the new number was written. The message that
                    // follows appears either way.
                    if (option_scale.Instance.scrivi_scale_number(num_minuto))
                        option_scale.Instance.reset_scale();
                    // Sleeps on the UI thread for 200 ms, so the form does not respond during that
                    // time.
                    System.Threading.Thread.Sleep(200);
                    MessageBox.Show("reset the scale board/s");
                    // The form is closed before RefreshData runs, so that refresh works on a form
                    // that is being closed.
                    this.Close();
                }
                else
                    MessageBox.Show("invalid value!");
                // Runs after both the success branch and the empty-result branch, but only when
                // the dialog returned OK.
                this.RefreshData(pCurrentScale);
            }
        }

        private void more_scale_Click(object sender, EventArgs e)
        {

        }

        private void buttonExit_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the shown code, so the check below is skipped and
            // base.Dispose releases the form and its controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExit = new System.Windows.Forms.Button();
            this.dip_switch = new System.Windows.Forms.TextBox();
            this.scale_no = new System.Windows.Forms.TextBox();
            this.buttonDigitalCells = new System.Windows.Forms.Button();
            this.buttonChangeScaleNum = new System.Windows.Forms.Button();
            this.button_test = new System.Windows.Forms.Button();
            this.init_response = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.upg_button = new System.Windows.Forms.Button();
            this.ver_rel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.serialnumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.init_button = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Silver;
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(626, 426);
            this.tabPage2.Text = " SCALE  2 ";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Silver;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(632, 432);
            this.tabPage1.Text = " SCALE  1  ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.buttonExit);
            this.panel1.Controls.Add(this.dip_switch);
            this.panel1.Controls.Add(this.scale_no);
            this.panel1.Controls.Add(this.buttonDigitalCells);
            this.panel1.Controls.Add(this.buttonChangeScaleNum);
            this.panel1.Controls.Add(this.button_test);
            this.panel1.Controls.Add(this.init_response);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.upg_button);
            this.panel1.Controls.Add(this.ver_rel);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.serialnumber);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.init_button);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 432);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonExit.ForeColor = System.Drawing.Color.White;
            this.buttonExit.Location = new System.Drawing.Point(533, 3);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(96, 426);
            this.buttonExit.TabIndex = 226;
            this.buttonExit.Text = "EXIT";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // dip_switch
            // 
            this.dip_switch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dip_switch.Enabled = false;
            this.dip_switch.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.dip_switch.ForeColor = System.Drawing.Color.Black;
            this.dip_switch.Location = new System.Drawing.Point(335, 26);
            this.dip_switch.Name = "dip_switch";
            this.dip_switch.Size = new System.Drawing.Size(68, 26);
            this.dip_switch.TabIndex = 30;
            this.dip_switch.Text = "--";
            // 
            // scale_no
            // 
            this.scale_no.BackColor = System.Drawing.Color.WhiteSmoke;
            this.scale_no.Enabled = false;
            this.scale_no.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.scale_no.ForeColor = System.Drawing.Color.Black;
            this.scale_no.Location = new System.Drawing.Point(179, 25);
            this.scale_no.Name = "scale_no";
            this.scale_no.Size = new System.Drawing.Size(38, 26);
            this.scale_no.TabIndex = 21;
            // 
            // buttonDigitalCells
            // 
            this.buttonDigitalCells.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonDigitalCells.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonDigitalCells.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonDigitalCells.ForeColor = System.Drawing.Color.White;
            this.buttonDigitalCells.Location = new System.Drawing.Point(27, 372);
            this.buttonDigitalCells.Name = "buttonDigitalCells";
            this.buttonDigitalCells.Size = new System.Drawing.Size(180, 48);
            this.buttonDigitalCells.TabIndex = 41;
            this.buttonDigitalCells.Text = "DIGITAL CELLS";
            this.buttonDigitalCells.Click += new System.EventHandler(this.buttonDigitalCells_Click);
            // 
            // buttonChangeScaleNum
            // 
            this.buttonChangeScaleNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonChangeScaleNum.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonChangeScaleNum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonChangeScaleNum.ForeColor = System.Drawing.Color.White;
            this.buttonChangeScaleNum.Location = new System.Drawing.Point(27, 156);
            this.buttonChangeScaleNum.Name = "buttonChangeScaleNum";
            this.buttonChangeScaleNum.Size = new System.Drawing.Size(180, 48);
            this.buttonChangeScaleNum.TabIndex = 40;
            this.buttonChangeScaleNum.Text = "CHANGE SCALE N.";
            this.buttonChangeScaleNum.Click += new System.EventHandler(this.buttonChangeScaleNum_Click);
            // 
            // button_test
            // 
            this.button_test.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_test.BackColor = System.Drawing.Color.SteelBlue;
            this.button_test.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.button_test.ForeColor = System.Drawing.Color.White;
            this.button_test.Location = new System.Drawing.Point(27, 318);
            this.button_test.Name = "button_test";
            this.button_test.Size = new System.Drawing.Size(180, 48);
            this.button_test.TabIndex = 34;
            this.button_test.Text = "TEST";
            this.button_test.Click += new System.EventHandler(this.button_test_Click);
            // 
            // init_response
            // 
            this.init_response.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.init_response.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.init_response.ForeColor = System.Drawing.Color.Black;
            this.init_response.Location = new System.Drawing.Point(217, 264);
            this.init_response.Name = "init_response";
            this.init_response.Size = new System.Drawing.Size(127, 48);
            this.init_response.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(242, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 23);
            this.label4.Text = "dip-switch";
            // 
            // upg_button
            // 
            this.upg_button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.upg_button.BackColor = System.Drawing.Color.SteelBlue;
            this.upg_button.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.upg_button.ForeColor = System.Drawing.Color.White;
            this.upg_button.Location = new System.Drawing.Point(26, 210);
            this.upg_button.Name = "upg_button";
            this.upg_button.Size = new System.Drawing.Size(180, 48);
            this.upg_button.TabIndex = 29;
            this.upg_button.Text = "UPG FIRMWARE";
            this.upg_button.Click += new System.EventHandler(this.upg_button_Click);
            // 
            // ver_rel
            // 
            this.ver_rel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ver_rel.Enabled = false;
            this.ver_rel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ver_rel.ForeColor = System.Drawing.Color.Black;
            this.ver_rel.Location = new System.Drawing.Point(117, 60);
            this.ver_rel.Name = "ver_rel";
            this.ver_rel.Size = new System.Drawing.Size(161, 26);
            this.ver_rel.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(26, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 20);
            this.label3.Text = "SCALE N. (JBILA) ";
            // 
            // serialnumber
            // 
            this.serialnumber.BackColor = System.Drawing.Color.WhiteSmoke;
            this.serialnumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.serialnumber.ForeColor = System.Drawing.Color.Black;
            this.serialnumber.Location = new System.Drawing.Point(242, 98);
            this.serialnumber.MaxLength = 40;
            this.serialnumber.Name = "serialnumber";
            this.serialnumber.Size = new System.Drawing.Size(161, 26);
            this.serialnumber.TabIndex = 15;
            this.serialnumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialnumber_KeyDown_1);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(27, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 23);
            this.label1.Text = "RELEASE";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(27, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(225, 23);
            this.label2.Text = "SN SCALE  (Pyywwnnnnc)";
            // 
            // init_button
            // 
            this.init_button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.init_button.BackColor = System.Drawing.Color.SteelBlue;
            this.init_button.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.init_button.ForeColor = System.Drawing.Color.White;
            this.init_button.Location = new System.Drawing.Point(27, 264);
            this.init_button.Name = "init_button";
            this.init_button.Size = new System.Drawing.Size(180, 48);
            this.init_button.TabIndex = 17;
            this.init_button.Text = "INIT PARAMETERS";
            this.init_button.Click += new System.EventHandler(this.init_button_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(640, 480);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.more_scale_Load);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Silver;
            this.tabPage3.Location = new System.Drawing.Point(4, 44);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(626, 426);
            this.tabPage3.Text = " SCALE  3 ";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Silver;
            this.tabPage4.Location = new System.Drawing.Point(4, 44);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(626, 426);
            this.tabPage4.Text = " SCALE  4 ";
            // 
            // more_scale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "more_scale";
            this.Text = "test bilance";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.more_scale_Load);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
