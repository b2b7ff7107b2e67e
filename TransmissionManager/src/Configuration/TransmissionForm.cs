/*
 * Top-level transmission settings menu. The constructor builds the layout, puts localized captions
 * on the buttons and stops the plugin, so nothing transmits while settings are edited. Each grid
 * button opens one settings sub-form modally. The close button sets the plugin up again before the
 * form closes.
 */
using AccessLvl;
using Log;
using Resco.UIElements;
using System;
using System.Windows.Forms;
using TransmissionManager.Localization;

namespace TransmissionManager.Configuration
{
    public partial class TransmissionForm : Form
    {
        public TransmissionForm()
        {
            InitializeComponent();
            initResources();
            // The designer gives this form no control box and no border. pBtnClose_Click is
            // therefore its only shown exit and the only place here that starts the plugin again.
            StartPlugin.StopPlugin();
        }

        private void initResources()
        {
            // The close button gets the cancel caption from resources, replacing the designer's
            // "Close".
            pBtnClose.Text = Resource.pBtnCancel;
            pLblTitle.Text = Resource.pLblTitleTransmissionForm;
            uiButtonDeviceNumber.Text = Resource.uiButtonDeviceNumber;
            uiButtonFieldbus.Text = Resource.uiButtonFieldbus;
            uiButtonEvdelix.Text = Resource.uiButtonEvdelix;
            uiButtonNetwork.Text = Resource.uiButtonNetwork;
            uiButtonSerial.Text = Resource.uiButtonSerial;
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // RestartPlugin runs before SetUpPlugin. If either throws, the exception is logged
                // and the form still closes, so the user is never kept on this screen. The plugin
                // may then stay stopped.
                StartPlugin.RestartPlugin();
                StartPlugin.SetUpPlugin();
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
            this.Close();
        }

        /// <summary>
        /// Sub-forms are shown modally, so this form stays open beneath them and restarts
        /// transmission only when it is closed.
        /// </summary>
        private void uiButtonEvdelix_Click(object sender, UIMouseEventArgs e)
        {
            ConfigEvdelixForm configEvdelixForm = new ConfigEvdelixForm();
            configEvdelixForm.ShowDialog();
        }

        private void uiButtonNetwork_Click(object sender, UIMouseEventArgs e)
        {
            NetworkListForm networkForm = new NetworkListForm();
            networkForm.ShowDialog();
        }

        private void uiButtonSerial_Click(object sender, UIMouseEventArgs e)
        {
            SerialListForm serialForm = new SerialListForm();
            serialForm.ShowDialog();
        }

        private void uiButtonDeviceNumber_Click(object sender, UIMouseEventArgs e)
        {
            TerminalNumberForm terminalForm = new TerminalNumberForm();
            terminalForm.ShowDialog();
        }

        private void uiButtonFieldbus_Click(object sender, UIMouseEventArgs e)
        {
            FieldbusListForm fieldbusForm = new FieldbusListForm();
            fieldbusForm.ShowDialog();
        }
    }
}
