/*
 * Builds the start screen at run time. The constructor picks one model form from DeviceType.Type,
 * lists slots 1 to 3, then adds one button per test screen to a FlowLayoutPanel. add_slot adds a
 * label for each slot. For serial, HMS and ADC/counter cards it also adds the buttons of that
 * card's screens. add_button styles each button and wires its click delegate. InitializeComponent
 * must run first, because add_slot and add_button add into panel_buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestDxxx
{
    /// <summary>
    /// Start screen: the model detected by DeviceType, the option card found in each slot and one
    /// button per test screen. Slot screens are offered for the slot whose card they test. The
    /// model form (Form1010, FormXX50 or Form1050X) is what the serial and display screens call
    /// back into.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_model;
        private System.Windows.Forms.FlowLayoutPanel panel_buttons;
        private System.Windows.Forms.Button buttonExit;

        /// <summary>
        /// Created once in the constructor and passed to config_display and form_test_serial. Those
        /// screens therefore work on the same instance, and any fields they set on it remain for
        /// later screens.
        /// </summary>
        private FormXX50 model_form;

        public MainForm()
        {
            InitializeComponent();

            switch (DeviceType.Type)
            {
                case DeviceType.DeviceTypeEnum.DD1010:
                    model_form = new Form1010();
                    break;
                case DeviceType.DeviceTypeEnum.DD1050:
                case DeviceType.DeviceTypeEnum.DD2050:
                    model_form = new FormXX50();
                    break;
                // Any device type other than DD1010, DD1050 and DD2050 gets the Form1050X model
                // form.
                default:
                    model_form = new Form1050X();
                    break;
            }
            label_model.Text = "device: " + DeviceType.Type.ToString();

            // Called before the slot loop, ahead of the tipo_opzione reads in add_slot.
            i2c_slot.Instance.verifica_opzioni();
            for (int slot = 1; slot <= 3; slot++)
                add_slot(slot);

            add_button("display", delegate { new config_display(model_form).ShowDialog(); });
            add_button("keypad", delegate { new keybd_test().ShowDialog(); });
            add_button("scales", delegate { new more_scale().ShowDialog(); });
            add_button("analog inputs", delegate { new analog_in_test().ShowDialog(); });
        }

        /// <summary>
        /// Because slot is this method's own parameter, each click delegate keeps its own slot
        /// number. A delegate built directly inside the constructor's for loop would share the loop
        /// variable and see 4 once the loop had ended.
        /// </summary>
        private void add_slot(int slot)
        {
            i2c_slot.tipo_espansione card = i2c_slot.Instance.tipo_opzione(slot);
            Label label = new Label();
            label.Name = "label_slot" + slot;
            label.Size = new Size(600, 22);
            label.Text = String.Format("slot {0}: {1}", slot,
                card == i2c_slot.tipo_espansione.INVALID_EXP ? "-" : card.ToString());
            panel_buttons.Controls.Add(label);
            // The flow break puts the card's buttons on the rows below its label.
            panel_buttons.SetFlowBreak(label, true);

            switch (card)
            {
                case i2c_slot.tipo_espansione.ESPANSIONE_SERIALE:
                    // form_test_serial counts slots from 0.
                    add_button(String.Format("serial ports slot {0}", slot),
                               delegate { new form_test_serial(model_form, slot - 1).ShowDialog(); });
                    break;
                case i2c_slot.tipo_espansione.ESPANSIONE_HMS:
                    add_button(String.Format("profibus slot {0}", slot),
                               delegate { new test_HMS(slot, String.Format("\\Drivers\\HMS{0}\\", slot - 1)).ShowDialog(); });
                    break;
                case i2c_slot.tipo_espansione.ESPANSIONE_DAC_ADC_IMPCOUNT:
                    add_button(String.Format("ADC/counter slot {0}", slot),
                               delegate { new Form_test_ADC(slot).ShowDialog(); });
                    add_button(String.Format("counters slot {0}", slot),
                               delegate { new counter_auto_test(slot).ShowDialog(); });
                    break;
            }
        }

        private void add_button(string text, EventHandler click)
        {
            Button b = new Button();
            b.BackColor = Color.SteelBlue;
            b.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            b.ForeColor = Color.White;
            // Spaces and slashes become underscores, so "ADC/counter slot 1" gives
            // button_ADC_counter_slot_1.
            b.Name = "button_" + text.Replace(' ', '_').Replace('/', '_');
            b.Size = new Size(190, 40);
            b.Text = text;
            b.Click += click;
            panel_buttons.Controls.Add(b);
        }

        private void InitializeComponent()
        {
            this.label_title = new System.Windows.Forms.Label();
            this.label_model = new System.Windows.Forms.Label();
            this.panel_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_title.BackColor = System.Drawing.Color.Black;
            this.label_title.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Location = new System.Drawing.Point(0, 0);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(640, 35);
            this.label_title.Text = "HARDWARE TEST";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_model
            // 
            this.label_model.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label_model.Location = new System.Drawing.Point(12, 45);
            this.label_model.Name = "label_model";
            this.label_model.Size = new System.Drawing.Size(400, 28);
            // 
            // panel_buttons
            // 
            this.panel_buttons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_buttons.AutoScroll = true;
            this.panel_buttons.Location = new System.Drawing.Point(12, 80);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(616, 340);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonExit.ForeColor = System.Drawing.Color.White;
            this.buttonExit.Location = new System.Drawing.Point(541, 432);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(96, 45);
            this.buttonExit.Text = "EXIT";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label_model);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.Text = "TestDxxx";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
