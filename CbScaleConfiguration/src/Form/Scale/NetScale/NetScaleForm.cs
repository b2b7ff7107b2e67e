/*
 * Lets the user add a network scale or edit an existing one, entering IP, port, one-letter alias
 * and protocol. Init supplies the scale being edited and sets it as the data context, so the
 * designer's bindings write each edit straight into the scale's PARAM_* properties. If Init is
 * never called, pScale stays null and saving creates a new scale through ScaleManager from the raw
 * text box values instead. Both branches check the IP with IsIPv4 and require the alias to start
 * with a letter, and fill an empty alias or port from the text box's DefaultText.
 */
using System;
using TelriVan;
using RalneNia;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.SmartGrid;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Messagebox;
using Log;
using AdvUIControls.Messagebox;
using System.Net;
using System.Net.Sockets;

namespace CbScaleConfiguration.Form.Scale.NetScale
{
    internal partial class NetScaleForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// One virtual keyboard shared by the alias, IP and port text boxes.
        /// </summary>
        AdvUIControls.AdvKeyboard pKey;
        /// <summary>
        /// Scale being edited; null means the form is adding a new scale, which changes the path
        /// pSave_Click takes.
        /// </summary>
        TelriVan.Scale pScale;

        /// <summary>
        /// Must run after InitializeComponent, because the text boxes it attaches the keyboard to
        /// are created there.
        /// </summary>
        void InitKeyboard() {
            pKey = new AdvUIControls.AdvKeyboard(this);
            pTxtAlias.SetVirtualKeyboard(pKey);
            pTxtIP.SetVirtualKeyboard(pKey);
            pTxtPort.SetVirtualKeyboard(pKey);
        }

        internal NetScaleForm()
        {
           
            InitializeComponent();
            InitKeyboard();

            // "XML" is the only choice, so its string is what AddNetScale receives as the protocol
            // and what the binding writes to PARAM_PROTOCOL.
            pComboProtocol.DataSource = new string[] { "XML"};
            pComboProtocol.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            pComboProtocol.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);
            
        }

        /// <summary>
        /// Función llamada desde fuera que permite iniciar los datos de los objetos con los parámetros de
        /// la balanza que se está editando.
        /// </summary>
        /// <param name="scale"></param>
        public void Init(TelriVan.Scale scale) {
            //Inicialización de controles
            pScale = scale;

            //Título balanza
            pLblTitle.Text += " > " + scale.InstanceName.ToString();

            //Activar o no controles de la dialog, dependiendo de si es una balanza de LI
            bool isLI = EVDELIX.EVDELIX.IsLegalInstrument;
            // When IsLegalInstrument is true the three text fields are read-only; the protocol
            // combo is left as it is.
            pTxtAlias.Enabled = !isLI;
            pTxtIP.Enabled = !isLI;
            pTxtPort.Enabled = !isLI;
    
            // The bindings update on every property change, so from here on edits mark the scale
            // as modified without any explicit copy.
            uiGridPanel1.DataContext = scale;

        }




        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {

                // A new scale (pScale null) has nothing to save here, so the form just closes.
                if (pScale != null && pScale.IsConfigurationModified)
                {
                    //Preguntar si se quieren guardar los datos
                    System.Windows.Forms.DialogResult result = YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);
                    // Cancel keeps the form open; No closes without saving.
                    if (result == DialogResult.Cancel)
                        return;
                    else if (result == DialogResult.Yes)
                    {
                        pScale.SaveParameters();
                        OkMessage.ShowDialog(Resource.Resource.save_ok);
                    }

                 
                }

                this.Close();
            }
            catch (Exception q)
            {
                LogFile.ShowError(q);
            }

            Cursor.Current = Cursors.Default;

        }

        private void pSave_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //Validate values before continue with save and close
            //guardar los datos en la BD, incluido si se seleccionó usar esta balanza o no.
            try
            {

                // New-scale path: values come from the text boxes, since there is no bound object
                // to read.
                if (pScale == null)
                {
                    //Controls validations
                    if (pComboProtocol.SelectedIndex < 0 || pComboProtocol.SelectedIndex < 0)
                    {
                        OkMessage.ShowDialog(pLblProtocol.Text + ": " + Resource.Resource.err_field);
                        return;
                    }

                    if (!IsIPv4(pTxtIP.Text))
                    {
                        OkMessage.ShowDialog(pLblIP.Text + ": " + Resource.Resource.err_field);
                        return;
                    }


                    string alias = pTxtAlias.Text;
                    if (string.IsNullOrEmpty(pTxtAlias.Text))
                    {
                        // The alias box's DefaultText is "A", so an empty alias becomes "A".
                        alias = pTxtAlias.DefaultText;
                    }

                    // The alias box allows one character, so this checks the whole alias, e.g. "7"
                    // is rejected and "b" is stored as "B".
                    if (!System.Char.IsLetter(alias[0]))
                    {
                        OkMessage.ShowDialog(pLblAlias.Text + ": " + Resource.Resource.err_field);
                        return;
                    }

                    //Uppercase
                    alias = alias.ToUpper();


                    string port = pTxtPort.Text;
                    if (string.IsNullOrEmpty(pTxtPort.Text))
                    {
                        // An empty port falls back to the DefaultText "5001"; the port is passed
                        // on as a string.
                        port = pTxtPort.DefaultText;
                    }

                    RalneNia.ScaleManager.Instance.AddNetScale(pTxtIP.Text, port, System.Convert.ToString(pComboProtocol.SelectedItem), alias);
                }
                else
                {

                    // Edit path: the bound properties already hold what was typed, so they are
                    // checked instead of the text boxes.
                    if (!IsIPv4(pScale.PARAM_NET_IP))
                    {
                        OkMessage.ShowDialog(pLblIP.Text + ": " + Resource.Resource.err_field);
                        return;
                    }

                    if (string.IsNullOrEmpty(pScale.PARAM_NET_ALIAS))
                    {
                        pScale.PARAM_NET_ALIAS = pTxtAlias.DefaultText;
                    }

                    if (!System.Char.IsLetter(pScale.PARAM_NET_ALIAS[0]))
                    {
                        OkMessage.ShowDialog(pLblAlias.Text + ": " + Resource.Resource.err_field);
                        return;
                    }

                    //Uppercase
                    pScale.PARAM_NET_ALIAS = pScale.PARAM_NET_ALIAS.ToUpper();



                    if (string.IsNullOrEmpty(pScale.PARAM_NET_IP_PORT))
                    {
                        // Written back to the scale so SaveParameters stores the default port.
                        pScale.PARAM_NET_IP_PORT = pTxtPort.DefaultText;
                    }

                    pScale.SaveParameters();
                    OkMessage.ShowDialog(Resource.Resource.save_ok);
                }


            }
            catch (Exception q)
            {
                LogFile.ShowError(q);
            }

            Cursor.Current = Cursors.Default;
            // Reached after a successful save or after a logged exception; the validation returns
            // above skip it, so the form stays open for correction.
            this.Close();

        }

        //It returns true only for IPv4
        public static bool IsIPv4(string value)
        {
            // Null or empty input is rejected before parsing.
            if (string.IsNullOrEmpty(value)) return false;

            try {
                // Parse throws on text that is not an address; the catch turns that into false.
                System.Net.IPAddress addr = System.Net.IPAddress.Parse(value);
                if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
    }
}
