/*
 * Shows four hardware counters from the board in a given slot and runs a timed sweep through the
 * 1, 5, 10, 50 and 100 Hz selections. A UI timer polls the counters every second. Each poll reads
 * a 20-byte block per counter over I2C and writes the decoded values into that counter's column of
 * text boxes. The start button launches a worker thread that steps freq_selected and mirrors each
 * step in the radio buttons. The worker and the UI thread share the esegui_test and freq_selected
 * fields, and the worker changes controls only through the Invoke-based setters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace TestDxxx
{
    /// <summary>
    /// Descrizione di riepilogo per counter_auto_test.
    /// </summary>
    public class counter_auto_test : System.Windows.Forms.Form
    {
        private int n_slot;
        /// <summary>
        /// Handle of the sweep worker. button_start_Click checks it so that only one sweep loop
        /// runs at a time.
        /// </summary>
        private System.Threading.Thread t;
        /// <summary>
        /// Run flag for the sweep loop. The start button sets it, and the stop button, form
        /// closing, the finalizer and the end of the sweep clear it.
        /// </summary>
        private bool esegui_test;
        /// <summary>
        /// Current sweep step. It is one of 0, 1, 5, 10, 50 or 100, and 0 means no step is shown.
        /// The worker writes it and setfreq reads it on the UI thread.
        /// </summary>
        private int freq_selected;

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton_100;
        private System.Windows.Forms.RadioButton radioButton_50;
        private System.Windows.Forms.RadioButton radioButton_10;
        private System.Windows.Forms.RadioButton radioButton_5;
        private System.Windows.Forms.RadioButton radioButton_1;
        private System.Windows.Forms.Label frequency_label;
        private System.Windows.Forms.Label period_label;
        private System.Windows.Forms.Label partial_label;
        private System.Windows.Forms.Label total_label;
        private System.Windows.Forms.TextBox frequencyBox1;
        private System.Windows.Forms.TextBox periodBox1;
        private System.Windows.Forms.TextBox partialBox1;
        private System.Windows.Forms.TextBox totalBox1;
        private System.Windows.Forms.TextBox totalBox2;
        private System.Windows.Forms.TextBox frequencyBox2;
        private System.Windows.Forms.TextBox periodBox2;
        private System.Windows.Forms.TextBox partialBox2;
        private System.Windows.Forms.TextBox frequencyBox4;
        private System.Windows.Forms.TextBox periodBox4;
        private System.Windows.Forms.TextBox partialBox4;
        private System.Windows.Forms.TextBox totalBox4;
        private System.Windows.Forms.TextBox frequencyBox3;
        private System.Windows.Forms.TextBox periodBox3;
        private System.Windows.Forms.TextBox partialBox3;
        private System.Windows.Forms.TextBox totalBox3;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_stop;
        /// <summary>
        /// Enabled in InitializeComponent, so counter polling starts when the form is created,
        /// whether or not a sweep is running.
        /// </summary>
        private System.Windows.Forms.Timer timer1;








        public counter_auto_test(int slot)
        {
            //
            // Necessario per il supporto di Progettazione Windows Form
            //
            InitializeComponent();
            // n_slot picks the board address for every I2C read.
            n_slot = slot;
        }

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel(); this.radioButton_100 = new System.Windows.Forms.RadioButton();
            this.radioButton_50 = new System.Windows.Forms.RadioButton();
            this.radioButton_10 = new System.Windows.Forms.RadioButton();
            this.radioButton_5 = new System.Windows.Forms.RadioButton();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.frequency_label = new System.Windows.Forms.Label();
            this.period_label = new System.Windows.Forms.Label();
            this.partial_label = new System.Windows.Forms.Label();
            this.total_label = new System.Windows.Forms.Label();
            this.frequencyBox1 = new System.Windows.Forms.TextBox();
            this.periodBox1 = new System.Windows.Forms.TextBox();
            this.partialBox1 = new System.Windows.Forms.TextBox();
            this.totalBox1 = new System.Windows.Forms.TextBox();
            this.totalBox2 = new System.Windows.Forms.TextBox();
            this.frequencyBox2 = new System.Windows.Forms.TextBox();
            this.periodBox2 = new System.Windows.Forms.TextBox();
            this.partialBox2 = new System.Windows.Forms.TextBox();
            this.frequencyBox4 = new System.Windows.Forms.TextBox();
            this.periodBox4 = new System.Windows.Forms.TextBox();
            this.partialBox4 = new System.Windows.Forms.TextBox();
            this.totalBox4 = new System.Windows.Forms.TextBox();
            this.frequencyBox3 = new System.Windows.Forms.TextBox();
            this.periodBox3 = new System.Windows.Forms.TextBox();
            this.partialBox3 = new System.Windows.Forms.TextBox();
            this.totalBox3 = new System.Windows.Forms.TextBox();
            this.button_start = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Location = new System.Drawing.Point(240, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.Text = "counter 1";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.Location = new System.Drawing.Point(319, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 20);
            this.label2.Text = "counter 2";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.Location = new System.Drawing.Point(398, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.Text = "counter 3";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.Location = new System.Drawing.Point(477, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 20);
            this.label4.Text = "counter 4";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.Location = new System.Drawing.Point(26, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 20);
            this.label5.Text = "out1 frequency";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel1.Controls.Add(this.radioButton_100);
            this.panel1.Controls.Add(this.radioButton_50);
            this.panel1.Controls.Add(this.radioButton_10);
            this.panel1.Controls.Add(this.radioButton_5);
            this.panel1.Controls.Add(this.radioButton_1);
            this.panel1.Location = new System.Drawing.Point(26, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(80, 197);
            // 
            // radioButton_100
            // 
            this.radioButton_100.Location = new System.Drawing.Point(3, 107);
            this.radioButton_100.Name = "radioButton_100";
            this.radioButton_100.Size = new System.Drawing.Size(69, 20);
            this.radioButton_100.TabIndex = 4;
            this.radioButton_100.TabStop = false;
            this.radioButton_100.Text = "100 hz";
            // 
            // radioButton_50
            // 
            this.radioButton_50.Location = new System.Drawing.Point(3, 81);
            this.radioButton_50.Name = "radioButton_50";
            this.radioButton_50.Size = new System.Drawing.Size(69, 20);
            this.radioButton_50.TabIndex = 3;
            this.radioButton_50.TabStop = false;
            this.radioButton_50.Text = "50 hz";
            // 
            // radioButton_10
            // 
            this.radioButton_10.Location = new System.Drawing.Point(3, 55);
            this.radioButton_10.Name = "radioButton_10";
            this.radioButton_10.Size = new System.Drawing.Size(69, 20);
            this.radioButton_10.TabIndex = 2;
            this.radioButton_10.TabStop = false;
            this.radioButton_10.Text = "10 hz";
            // 
            // radioButton_5
            // 
            this.radioButton_5.Location = new System.Drawing.Point(3, 29);
            this.radioButton_5.Name = "radioButton_5";
            this.radioButton_5.Size = new System.Drawing.Size(69, 20);
            this.radioButton_5.TabIndex = 1;
            this.radioButton_5.TabStop = false;
            this.radioButton_5.Text = "5 hz";
            // 
            // radioButton_1
            // 
            this.radioButton_1.Location = new System.Drawing.Point(3, 3);
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.Size = new System.Drawing.Size(69, 20);
            this.radioButton_1.TabIndex = 0;
            this.radioButton_1.TabStop = false;
            this.radioButton_1.Text = "1 hz";
            // 
            // frequency_label
            // 
            this.frequency_label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.frequency_label.Location = new System.Drawing.Point(146, 216);
            this.frequency_label.Name = "frequency_label";
            this.frequency_label.Size = new System.Drawing.Size(82, 20);
            this.frequency_label.Text = "frequency";
            // 
            // period_label
            // 
            this.period_label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.period_label.Location = new System.Drawing.Point(146, 186);
            this.period_label.Name = "period_label";
            this.period_label.Size = new System.Drawing.Size(82, 20);
            this.period_label.Text = "period";
            // 
            // partial_label
            // 
            this.partial_label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.partial_label.Location = new System.Drawing.Point(146, 156);
            this.partial_label.Name = "partial_label";
            this.partial_label.Size = new System.Drawing.Size(82, 20);
            this.partial_label.Text = "partial count";
            // 
            // total_label
            // 
            this.total_label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.total_label.Location = new System.Drawing.Point(146, 126);
            this.total_label.Name = "total_label";
            this.total_label.Size = new System.Drawing.Size(82, 20);
            this.total_label.Text = "total count";
            // 
            // frequencyBox1
            // 
            this.frequencyBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.frequencyBox1.Location = new System.Drawing.Point(240, 216);
            this.frequencyBox1.Name = "frequencyBox1";
            this.frequencyBox1.Size = new System.Drawing.Size(73, 23);
            this.frequencyBox1.TabIndex = 21;
            // 
            // periodBox1
            // 
            this.periodBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.periodBox1.Location = new System.Drawing.Point(240, 186);
            this.periodBox1.Name = "periodBox1";
            this.periodBox1.Size = new System.Drawing.Size(73, 23);
            this.periodBox1.TabIndex = 20;
            // 
            // partialBox1
            // 
            this.partialBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.partialBox1.Location = new System.Drawing.Point(240, 156);
            this.partialBox1.Name = "partialBox1";
            this.partialBox1.Size = new System.Drawing.Size(73, 23);
            this.partialBox1.TabIndex = 19;
            // 
            // totalBox1
            // 
            this.totalBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.totalBox1.Location = new System.Drawing.Point(240, 126);
            this.totalBox1.Name = "totalBox1";
            this.totalBox1.Size = new System.Drawing.Size(73, 23);
            this.totalBox1.TabIndex = 18;
            // 
            // totalBox2
            // 
            this.totalBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.totalBox2.Location = new System.Drawing.Point(319, 126);
            this.totalBox2.Name = "totalBox2";
            this.totalBox2.Size = new System.Drawing.Size(73, 23);
            this.totalBox2.TabIndex = 22;
            // 
            // frequencyBox2
            // 
            this.frequencyBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.frequencyBox2.Location = new System.Drawing.Point(319, 216);
            this.frequencyBox2.Name = "frequencyBox2";
            this.frequencyBox2.Size = new System.Drawing.Size(73, 23);
            this.frequencyBox2.TabIndex = 25;
            // 
            // periodBox2
            // 
            this.periodBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.periodBox2.Location = new System.Drawing.Point(319, 186);
            this.periodBox2.Name = "periodBox2";
            this.periodBox2.Size = new System.Drawing.Size(73, 23);
            this.periodBox2.TabIndex = 24;
            // 
            // partialBox2
            // 
            this.partialBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.partialBox2.Location = new System.Drawing.Point(319, 156);
            this.partialBox2.Name = "partialBox2";
            this.partialBox2.Size = new System.Drawing.Size(73, 23);
            this.partialBox2.TabIndex = 23;
            // 
            // frequencyBox4
            // 
            this.frequencyBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.frequencyBox4.Location = new System.Drawing.Point(477, 216);
            this.frequencyBox4.Name = "frequencyBox4";
            this.frequencyBox4.Size = new System.Drawing.Size(73, 23);
            this.frequencyBox4.TabIndex = 33;
            // 
            // periodBox4
            // 
            this.periodBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.periodBox4.Location = new System.Drawing.Point(477, 186);
            this.periodBox4.Name = "periodBox4";
            this.periodBox4.Size = new System.Drawing.Size(73, 23);
            this.periodBox4.TabIndex = 32;
            // 
            // partialBox4
            // 
            this.partialBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.partialBox4.Location = new System.Drawing.Point(477, 156);
            this.partialBox4.Name = "partialBox4";
            this.partialBox4.Size = new System.Drawing.Size(73, 23);
            this.partialBox4.TabIndex = 31;
            // 
            // totalBox4
            // 
            this.totalBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.totalBox4.Location = new System.Drawing.Point(477, 126);
            this.totalBox4.Name = "totalBox4";
            this.totalBox4.Size = new System.Drawing.Size(73, 23);
            this.totalBox4.TabIndex = 30;
            // 
            // frequencyBox3
            // 
            this.frequencyBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.frequencyBox3.Location = new System.Drawing.Point(398, 216);
            this.frequencyBox3.Name = "frequencyBox3";
            this.frequencyBox3.Size = new System.Drawing.Size(73, 23);
            this.frequencyBox3.TabIndex = 29;
            // 
            // periodBox3
            // 
            this.periodBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.periodBox3.Location = new System.Drawing.Point(398, 186);
            this.periodBox3.Name = "periodBox3";
            this.periodBox3.Size = new System.Drawing.Size(73, 23);
            this.periodBox3.TabIndex = 28;
            // 
            // partialBox3
            // 
            this.partialBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.partialBox3.Location = new System.Drawing.Point(398, 156);
            this.partialBox3.Name = "partialBox3";
            this.partialBox3.Size = new System.Drawing.Size(73, 23);
            this.partialBox3.TabIndex = 27;
            // 
            // totalBox3
            // 
            this.totalBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.totalBox3.Location = new System.Drawing.Point(398, 126);
            this.totalBox3.Name = "totalBox3";
            this.totalBox3.Size = new System.Drawing.Size(73, 23);
            this.totalBox3.TabIndex = 26;
            // 
            // button_start
            // 
            this.button_start.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_start.BackColor = System.Drawing.Color.SteelBlue;
            this.button_start.Location = new System.Drawing.Point(26, 329);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(80, 26);
            this.button_start.TabIndex = 44;
            this.button_start.Text = "start";
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // button_stop
            // 
            this.button_stop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_stop.BackColor = System.Drawing.Color.SteelBlue;
            this.button_stop.Location = new System.Drawing.Point(26, 361);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(80, 26);
            this.button_stop.TabIndex = 45;
            this.button_stop.Text = "stop";
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // counter_auto_test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.frequencyBox4);
            this.Controls.Add(this.periodBox4);
            this.Controls.Add(this.partialBox4);
            this.Controls.Add(this.totalBox4);
            this.Controls.Add(this.frequencyBox3);
            this.Controls.Add(this.periodBox3);
            this.Controls.Add(this.partialBox3);
            this.Controls.Add(this.totalBox3);
            this.Controls.Add(this.frequencyBox2);
            this.Controls.Add(this.periodBox2);
            this.Controls.Add(this.partialBox2);
            this.Controls.Add(this.totalBox2);
            this.Controls.Add(this.frequencyBox1);
            this.Controls.Add(this.periodBox1);
            this.Controls.Add(this.partialBox1);
            this.Controls.Add(this.totalBox1);
            this.Controls.Add(this.frequency_label);
            this.Controls.Add(this.period_label);
            this.Controls.Add(this.partial_label);
            this.Controls.Add(this.total_label);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "counter_auto_test";
            this.Text = "counter_auto_test";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.counter_auto_test_Closing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private void set_text(TextBox box, string text)
        {

            // Controls may only be touched on the UI thread, so calls from other threads are
            // marshalled there with Invoke, which waits until the text has been set.
            if (box.InvokeRequired)
            {
                // The delegate wraps set_text itself. The invoked call re-enters on the UI thread,
                // where InvokeRequired is false, and takes the else branch.
                settextCallBack d = new settextCallBack(set_text);
                this.Invoke(d, new object[] { box, text });
            }
            else
            {
                box.Text = text;
            }

        }
        /// <summary>
        /// Its signature matches set_text so it can wrap that method for Invoke.
        /// </summary>
        private delegate void settextCallBack(TextBox box, string text);

        private void setfreq(Panel pn)
        {

            // Same marshalling as set_text. The pn argument is used only to test which thread is
            // calling.
            if (pn.InvokeRequired)
            {
                // Re-enters setfreq on the UI thread, as set_text does.
                setfreqCallBack d = new setfreqCallBack(setfreq);
                this.Invoke(d, new object[] { pn });
            }
            else
            {
                // Any value outside the listed cases leaves every radio button as it is.
                switch (freq_selected)
                {
                    // Value 0 clears every button. The other values check a single button, and the
                    // rest of the buttons in panel1 uncheck themselves because they share a
                    // container.
                    case 0:
                        radioButton_1.Checked = false;
                        radioButton_5.Checked = false;
                        radioButton_10.Checked = false;
                        radioButton_50.Checked = false;
                        radioButton_100.Checked = false;
                        break;
                    case 1:
                        radioButton_1.Checked = true;
                        break;
                    case 5:
                        radioButton_5.Checked = true;
                        break;
                    case 10:
                        radioButton_10.Checked = true;
                        break;
                    case 50:
                        radioButton_50.Checked = true;
                        break;
                    case 100:
                        radioButton_100.Checked = true;
                        break;
                }

            }

        }
        /// <summary>
        /// Its signature matches setfreq so it can wrap that method for Invoke.
        /// </summary>
        private delegate void setfreqCallBack(Panel pn);
        /// <summary>
        /// Runs on a worker thread started by button_start_Click, and loops every 5 ms until
        /// esegui_test is cleared by the sweep's end, the stop button or closing the form.
        /// </summary>
        public void CounterAutoTestThread() {

            // tempo counts loop passes, and the two time values are derived per step. pausa is the
            // number of passes left before the next step.
            int tempo = 0;
            int tempo_alto = 0;
            int tempo_basso =0;
            int pausa = 0;
            while (esegui_test)
            {
                // pausa starts at 0, so the first pass picks a step at once.
                if (pausa == 0)
                {

                    // Steps through 1, 5, 10, 50, 100. After 100 it goes back to 0 and clears
                    // esegui_test, so the loop ends after one full sweep.
                    switch (freq_selected)
                    {
                        case 0:
                            freq_selected = 1;
                            break;
                        case 1:
                            freq_selected = 5;
                            break;
                        case 5:
                            freq_selected = 10;
                            break;
                        case 10:
                            freq_selected = 50;
                            break;
                        case 50:
                            freq_selected = 100;
                            break;
                        case 100:
                            freq_selected = 0;
                            esegui_test = false;
                            break;
                    }
                    // Updates the radio buttons on the UI thread to show the step just chosen.
                    setfreq(panel1);

                    // When the switch returns to 0, pausa stays 0 and esegui_test is false, so the
                    // while test ends the loop on its next check.
                    if (freq_selected != 0)
                    {
                        // Values per step: 1 Hz gives 200 and 100, 5 Hz gives 40 and 20, 10 Hz
                        // gives 20 and 10, 50 Hz gives 4 and 2, 100 Hz gives 2 and 1. Integer
                        // division truncates, and freq_selected is never 0 here, so there is no
                        // divide by zero.
                        tempo_basso = 200 / freq_selected;
                        tempo_alto = tempo_basso / 2;

                        // 600 loop passes of at least 5 ms hold each step for about 3 s or more.
                        pausa = 600;
                    }
                }
                else
                {
                    // Counts down the hold time of the current step. When it reaches 0, the next
                    // pass advances the sweep.
                    pausa = pausa - 1;
                }
                _ = tempo % tempo_basso;
                tempo = tempo + 1;
                // The 5 ms sleep sets the pace of the loop, and it also bounds how soon the thread
                // notices a cleared esegui_test.
                Thread.Sleep(5);
            }
            // Clears the selection on exit, including when the sweep is stopped early.
            freq_selected = 0;
            // Called from the worker, so it goes through Invoke and blocks until the UI thread has
            // unchecked the buttons.
            setfreq(panel1);
        }
        /// <summary>
        /// Stops the sweep loop and the 1 s polling before the form goes away.
        /// </summary>
        private void counter_auto_test_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing the flag lets a running sweep exit within about one loop pass, and it then
            // resets the radio buttons.
            esegui_test = false;
            // Stops further ticks, so no I2C polling starts while the form is being torn down.
            timer1.Enabled = false;
        }

        ~counter_auto_test()
        {
            // Clears the run flag in case the form is collected while the loop could still be
            // checked.
            esegui_test = false;
        }
        /// <summary>
        /// Reads one counter's block, starting at adr on the board in slot n_slot. The layout is a
        /// 64-bit total at adr, a 32-bit partial count at adr+8, a float period at adr+12 and a
        /// float frequency at adr+16, 20 bytes in all. A read that does not return 1 leaves that
        /// value at 0.
        /// </summary>
        private void refresh_counter_objects(byte adr, TextBox totalBox, TextBox partialBox, TextBox periodBox, TextBox frequencyBox)
        {
            // One buffer serves all four reads. Each read writes from index 0, and each decode
            // reads from index 0, so later reads overwrite earlier bytes. Only the first 8 bytes
            // are used.
            byte[] data_read = new byte[40];
            // Each value stays 0 if its read fails, so a failed read shows as 0 and not as a stale
            // number.
            Int64 total_cnt = 0;
            int partial_cnt = 0;
            float period = 0;
            float frequency = 0;
            // total counter
            if (i2c_slot.Instance.I2CReadMultipleByte((byte)i2c_slot.Instance.addr_exp(n_slot), adr, data_read, 8) == 1)
            {
                // BitConverter uses the machine's byte order, so the board's bytes are decoded as
                // little-endian on x86 Windows.
                total_cnt = BitConverter.ToInt64(data_read, 0);
            }
            // Short pause between the four I2C transactions of one counter.
            Thread.Sleep(2);
            // partial counter
            if (i2c_slot.Instance.I2CReadMultipleByte((byte)i2c_slot.Instance.addr_exp(n_slot), (byte)(adr + 8), data_read, 4) == 1)
            {
                // Reads the 4 fresh bytes at index 0. Bytes 4 to 7 still hold the total read, but
                // they are not used here.
                partial_cnt = BitConverter.ToInt32(data_read, 0);
            }
            Thread.Sleep(2);
            // period
            if (i2c_slot.Instance.I2CReadMultipleByte((byte)i2c_slot.Instance.addr_exp(n_slot), (byte)(adr + 12), data_read, 4) == 1)
            {
                period = BitConverter.ToSingle(data_read, 0);
            }
            Thread.Sleep(2);
            // frequency
            if (i2c_slot.Instance.I2CReadMultipleByte((byte)i2c_slot.Instance.addr_exp(n_slot),(byte)(adr + 16) , data_read, 4) == 1)
            {
                frequency = BitConverter.ToSingle(data_read, 0);
            }

            // Formats with the current culture, so the decimal separator of the period depends on
            // the machine's settings.
            set_text(totalBox, String.Format("{0}", total_cnt));
            set_text(partialBox, String.Format("{0}", partial_cnt));
            set_text(periodBox, String.Format("{0}", period));
            // The decimals shrink as the value grows. 12.345 shows as "12.35", 3.14159 as "3.142"
            // and 0.5 as "0.5", because the last pattern keeps a leading zero.
            if (frequency >= 1000)
            {
                // Rounds to a whole number: 1234.6 shows as "1235".
                set_text(frequencyBox, String.Format("{0:####}", frequency));
            }
            else if (frequency >= 100)
            {
                // Keeps one decimal: 150.07 shows as "150.1".
                set_text(frequencyBox, String.Format("{0:###.#}", frequency));
            }
            else if (frequency >= 10)
            {
                set_text(frequencyBox, String.Format("{0:##.##}", frequency));
            }
            else
            {
                // Negative readings also land here: -5 shows as "-5".
                set_text(frequencyBox, String.Format("{0:0.###}", frequency));
            }


        }
        /// <summary>
        /// Reads all four counters in turn. Each counter makes four I2C reads with three 2 ms
        /// pauses between them, so one refresh sleeps at least 24 ms.
        /// </summary>
        private void refresh_all_counter()
        {

            // Block bases step by 20, each block's size: 4, 24, 44, 64.
            refresh_counter_objects(4, totalBox1, partialBox1, periodBox1, frequencyBox1);
            refresh_counter_objects(24, totalBox2, partialBox2, periodBox2, frequencyBox2);
            refresh_counter_objects(44, totalBox3, partialBox3, periodBox3, frequencyBox3);
            refresh_counter_objects(64, totalBox4, partialBox4, periodBox4, frequencyBox4);
            
        }
        /// <summary>
        /// Sets the flag before starting the thread so the loop does not exit on its first test.
        /// </summary>
        private void button_start_Click(object sender, System.EventArgs e)
        {
            esegui_test = true;
            // If a sweep thread is still alive, the flag set above keeps it running and no second
            // thread starts. This also happens when stop was pressed but the thread has not yet
            // left its 5 ms sleep. That sweep then goes on from its current step.
            if (t != null && t.IsAlive)
            {
                return;
            }
            // The thread is created with the default foreground setting, so the process does not
            // exit while the loop is running. Closing the form clears the flag and ends it.
            t = new Thread(CounterAutoTestThread);
            t.Start();

        }

        private void button_stop_Click(object sender, System.EventArgs e)
        {
            // The worker stops at its next loop check and then clears the radio buttons. The
            // counter polling goes on.
            esegui_test = false;
        }

        /// <summary>
        /// Runs on the UI thread every 1000 ms, so each refresh's I2C reads and pauses run there
        /// too.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Timer ticks run on the UI thread, so set_text takes its direct branch here, and the
            // I2C waits delay other UI work.
            refresh_all_counter();
        }
    }
}
