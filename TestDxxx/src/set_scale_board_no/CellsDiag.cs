/*
 * Shows twelve cell rows and the scale's baud setting, and talks to the board through the shared
 * TestDxxx.option_scale instance. The constructor reads the cell count into ncelle, which then
 * bounds the power-cycle poll and the per-cell baud write. Baud_rate keeps the first baud read and
 * serves as the value to go back to, while baud_new_value shows the current baud and is the value
 * written. A 500 ms timer watches the calibration input and reveals the coefficient buttons once
 * it is on. The board operations run on the UI thread and block it with Thread.Sleep.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace set_scale_board_no
{
    public partial class CellsDiag : System.Windows.Forms.Form
        {
        #region inizializzazioni
        public CellsDiag()
            {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This is a Windows Forms timer, so its ticks come through the message loop and cannot
            // run before this constructor and the first refresh have finished.
            timerPollingCalSwitch.Enabled = true;
            refresh_scale_data();
            }
        /// <summary>
        /// Returns true only when scrivi_indirizzo reports 1. Flash programming is switched off for
        /// the cell first. Since a byte is never negative, the range check only rejects values of
        /// 128 and above.
        /// </summary>
        private bool set_cell_no(byte ncel, byte num)
            {
            // ritorna true se scrive il numero
            if (num >= 0 && num < 128)
                {
                TestDxxx.option_scale.Instance.abil_prog_flash_cella(ncel, false);
                if ((TestDxxx.option_scale.Instance.scrivi_indirizzo(ncel, num))
                     == 1)
                    {

                    return true;
                    }

                }
            return false;
            }
        /// <summary>
        /// The range is open at the bottom: 0.5 is rejected, while 0.51 and 2.0 are written. It
        /// also returns true only when the write call returns 1.
        /// </summary>
        private bool set_coef(byte ncel, float val)
            {

            if (val > 0.5f && val <= 2f)
                {
                TestDxxx.option_scale.Instance.abil_prog_flash_cella(ncel, false);
                if (TestDxxx.option_scale.Instance.scrivi_coefficente(ncel, val)
                    == 1)
                    {

                    return true;
                    }

                }
            return false;
            }
        /// <summary>
        /// If the read returns zero or less, ncelle keeps its previous value. That is 0 on the
        /// first call, in which case the cell loops below do nothing.
        /// </summary>
        private void refresh_scale_data()
            {
            var buff = new byte[40];
            if (TestDxxx.option_scale.Instance.leggi_ncelle_statobil(buff) > 0)
                {
                ncelle = buff[0];
                }
            baud_new_value.Text =
                TestDxxx.option_scale.Instance.leggi_parametro_bilancia
                (@"BILAN", @"BAUD");
            // Baud_rate is filled only while empty, so it keeps the baud read at start-up even
            // after later refreshes change baud_new_value.
            if (Baud_rate.TextLength == 0)
                {
                Baud_rate.Text = baud_new_value.Text;
                }

            }
        /// <summary>
        /// Each row reloads its own data. All twelve are asked even when ncelle is smaller.
        /// </summary>
        private void refresh_cells_data()
            {
            dati_cella1.reload_dati_cella();
            dati_cella2.reload_dati_cella();
            dati_cella3.reload_dati_cella();
            dati_cella4.reload_dati_cella();
            dati_cella5.reload_dati_cella();
            dati_cella6.reload_dati_cella();
            dati_cella7.reload_dati_cella();
            dati_cella8.reload_dati_cella();
            dati_cella9.reload_dati_cella();
            dati_cella10.reload_dati_cella();
            dati_cella11.reload_dati_cella();
            dati_cella12.reload_dati_cella();
            }

        #endregion


        #region metodi comandi bilanciai e celle BUTTON_RELOAD
        private void button_reload_Click(object sender, System.EventArgs e)
            {
            refresh_cells_data();
            }

        #endregion

        #region metodi comandi bilanciai e celle BUTTON_RESET

        /// <summary>
        /// Power-cycles the cells, waits 30 s, then polls addresses 1 to ncelle in order. The retry
        /// count is shared across all cells, not kept per cell. For example, with ncelle = 4 and
        /// cell 3 silent, all 30 retries are spent on address 3 and address 4 is never polled.
        /// Because this is a do-while, address 1 is polled once even when ncelle is 0.
        /// </summary>
        private void button_reset_Click(object sender, System.EventArgs e)
            {
            byte[] buff = new byte[40];
            // reset pw ad ogni cella e attesa
            byte ix = 1;
            int tries = 0;
            TestDxxx.option_scale.Instance.reset_digital_cells();
            button_reset.Text = @"resetting cells";
            int r;

            var oldcolor = button_reset.ForeColor;
            button_reset.ForeColor = Color.Red;
            // Refresh repaints the button in red now, since the sleeps below keep the message loop
            // from painting.
            button_reset.Refresh();

            Thread.Sleep(30000);
            do
                {
                r = TestDxxx.option_scale.Instance.leggi_statocel_realadr
                        (ix, buff);

                // A cell counts as responding when a 6-byte reply has a non-zero first byte or a
                // 7-byte reply has a non-zero seventh byte. Any other reply waits 1 s and asks the
                // same address again; after 30 such waits, as long again as the power-up wait,
                // the cells not yet answering are given up and the rows are reloaded as they are.
                if ((r == 6 && buff[0] != 0) ||
                    (r == 7 && buff[6] != 0))
                    {
                    ix++;
                    Thread.Sleep(50);
                    }
                else
                    {
                    tries++;
                    Thread.Sleep(1000);
                    }
                }

            while (ix <= ncelle && tries < 30);
            button_reset.Text = @"cells power off/on";
            button_reset.ForeColor = oldcolor;
            refresh_cells_data();
            }

        #endregion

        #region metodi comandi bilancia

        /// <summary>
        /// Writes the selected baud, resets the scale and waits 2 s before rereading it. After the
        /// reread baud_new_value shows what the scale reports, while Baud_rate still holds the
        /// start-up value that CHANGE BACK restores.
        /// </summary>
        private void button_change_baud_Click(object sender, System.EventArgs e)
            {

            TestDxxx.option_scale.Instance.scrivi_parametro_bilancia
                            ("BILAN", "BAUD", baud_new_value.Text);
            TestDxxx.option_scale.Instance.reset_scale();
            Thread.Sleep(2000);
            refresh_scale_data();
            label_warning.Visible = true;
            label_warning.Enabled = true;
            button_back_to_prev_baud.Enabled = true;
            button_back_to_prev_baud.Visible = true;
            }

        /// <summary>
        /// Writes the start-up baud back only when it differs from the value shown now, then resets
        /// and rereads the scale exactly as a change does.
        /// </summary>
        private void button_back_to_prev_baud_Click(object sender, System.EventArgs e)
            {
            if (Baud_rate.Text != baud_new_value.Text)
                {
                TestDxxx.option_scale.Instance.scrivi_parametro_bilancia
                            ("BILAN", "BAUD", Baud_rate.Text);
                TestDxxx.option_scale.Instance.reset_scale();
                Thread.Sleep(2000);
                refresh_scale_data();
                }

            }

        private void button_change_baud_cells_Click(object sender, System.EventArgs e)
            {
            // Nothing is written if the selector text is not a number, for example when the
            // value read from the scale is empty.
            int nbaud;
            if (!int.TryParse(baud_new_value.Text, out nbaud))
                {
                return;
                }
            // Each cell from 1 to ncelle gets the same baud. The call's results are not checked,
            // so a cell that rejects the write goes unreported.
            for (byte nc = 1; nc <= ncelle; nc++)
                {
                TestDxxx.option_scale.Instance.scrivi_baud_rate_cella(nc, nbaud);
                }

            }

        #endregion


        private void buttonExit_Click(object sender, EventArgs e)
            {
            this.Close();
            }

        private void buttonerrors_Click(object sender, EventArgs e)
            {

            }
        #region calibration switch
        /// <summary>
        /// Reads the calibration input on every tick: CPLD input 21 on DD1010 devices, and the
        /// calibration-key GPIO line otherwise. The first tick that sees it on makes the
        /// coefficient and default buttons visible on all twelve rows and sets sbollato. After
        /// that, ticks still read the input but change nothing, so the buttons stay visible even if
        /// the switch goes off.
        /// </summary>
        private void timerPollingCalSwitch_Tick(object sender, EventArgs e)
            {
            try
                {
                bool calswitch;
                if (TestDxxx.DeviceType.Type == TestDxxx.DeviceType.DeviceTypeEnum.DD1010)
                    {
                    // macchina ritagliata
                    calswitch = TestDxxx.option_io.Instance.test_input_cpld(21);
                    }
                else
                    {
                    calswitch = TestDxxx.option_io.Instance.test_input_gpio(
                       TestDxxx.option_io.gpio_line.INPUT_KEY_CALIB);
                    }
                if (sbollato == false)
                    {
                    if (calswitch == true)
                        {
                        dati_cella1.btnChangeCoeff.Visible = true;
                        dati_cella2.btnChangeCoeff.Visible = true;
                        dati_cella3.btnChangeCoeff.Visible = true;
                        dati_cella4.btnChangeCoeff.Visible = true;
                        dati_cella5.btnChangeCoeff.Visible = true;
                        dati_cella6.btnChangeCoeff.Visible = true;
                        dati_cella7.btnChangeCoeff.Visible = true;
                        dati_cella8.btnChangeCoeff.Visible = true;
                        dati_cella9.btnChangeCoeff.Visible = true;
                        dati_cella10.btnChangeCoeff.Visible = true;
                        dati_cella11.btnChangeCoeff.Visible = true;
                        dati_cella12.btnChangeCoeff.Visible = true;
                        dati_cella1.default_button.Visible = true;
                        dati_cella2.default_button.Visible = true;
                        dati_cella3.default_button.Visible = true;
                        dati_cella4.default_button.Visible = true;
                        dati_cella5.default_button.Visible = true;
                        dati_cella6.default_button.Visible = true;
                        dati_cella7.default_button.Visible = true;
                        dati_cella8.default_button.Visible = true;
                        dati_cella9.default_button.Visible = true;
                        dati_cella10.default_button.Visible = true;
                        dati_cella11.default_button.Visible = true;
                        dati_cella12.default_button.Visible = true;

                        sbollato = true;
                        }
                    }
                }
            catch (Exception ex)
                {
                // A failing read shows the full exception text instead of stopping the timer, so
                // the next tick tries again.
                MessageBox.Show(ex.ToString());
                }
            }
        #endregion
        }
    }
