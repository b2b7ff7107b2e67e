/*
 * Full-screen form listing the Serial records of the configuration repository. Add asks for an
 * instance name, refuses one already stored and opens SerialForm for it. The button on the
 * selected row opens SerialForm for that record, and Delete removes the selected record. After
 * each change init rebinds the list to a fresh ToList result, which is also how the list is first
 * filled on Load.
 */
using AdvUIControls;
using AdvUIControls.Drawing;
using AdvUIControls.Messagebox;
using Log;
using System;
using System.Windows.Forms;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Localization;
using Resource = TransmissionManager.Localization.Resource;

namespace TransmissionManager.Configuration
{
    public partial class SerialListForm : Form
    {
        public SerialListForm()
        {
            InitializeComponent();

            initResources();

            // The row button lives in the selected-row template, so it can be clicked only on the
            // selected item; the designer does not wire it, so the handler is attached here.
            this.pSelectedTemplate.pBtn.Click += new Resco.UIElements.UIMouseEventHandler(pBtn_Click);
        }

        private void initResources()
        {
            this.pBtnAdd.Text = Resource.pBtnAdd;
            this.pBtnClose.Text = Resource.pBtnCancel;
            this.pBtnDel.Text = Resource.pBtnDel;

            this.pLblTitle.Text = Resource.pLblTitleSerialList;
        }

        private void pBtn_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // A SelectedIndex below zero means no row is selected.
            if (this.pLstComponent.SelectedIndex < 0)
                return;

            Serial serial = this.pLstComponent.SelectedItem as Serial;
            if (serial != null)
            {
                SerialForm frmSerial = new SerialForm(serial.Instance);
                frmSerial.ShowDialog();
                // ShowDialog blocks until SerialForm closes, so the reload runs only after the
                // dialog is done.
                init();
            }
        }

        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }

        private void SerialListForm_Load(object sender, EventArgs e)
        {
            init();
        }

        private void pBtnAdd_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            try
            {
                string iIdist = UIInputBox.ShowInputBox(Resource.insert_instance);
                if (!string.IsNullOrEmpty(iIdist))
                {
                    // A non-null result means the instance name is already taken, so SerialForm is
                    // not opened.
                    if (ConfigFunctions.Instance.ConfigRepository.Serial.SelectByInstance(iIdist) != null)
                    {
                        OkMessage.ShowDialog(Resource.err_instance_name);
                        return;
                    }

                    SerialForm frmSerial = new SerialForm(iIdist);
                    frmSerial.ShowDialog();

                    init();
                }
            }
            catch (Exception exc)
            {
                // Failures are only logged; the user sees no message.
                LogFile.StoreError(exc);
            }
        }

        private void pBtnDel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            try
            {
                deleteSelected();
            }
            catch (Exception exc)
            {
                LogFile.StoreError(exc);
            }
        }

        private void init()
        {
            // The list is rebound rather than patched, so every add, edit or delete in this form
            // shows up through this one call.
            this.pLstComponent.DataSource = ConfigFunctions.Instance.ConfigRepository.Serial.ToList();
        }

        private void deleteSelected()
        {
            if (this.pLstComponent.SelectedIndex < 0)
                return;

            Serial serial = this.pLstComponent.SelectedItem as Serial;
            if(serial != null)
            {
                ConfigFunctions.Instance.ConfigRepository.Serial.Delete(serial);
                init();
            }
        }
    }
}
