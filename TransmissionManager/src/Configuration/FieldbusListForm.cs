/*
 * Shows the Fieldbus records held in the configuration repository and lets the user open, add or
 * delete them. init rebinds the list to a fresh ToList snapshot, which is why it runs on load and
 * again after each editor dialog or delete.
 */
using System;
using System.Windows.Forms;
using AdvUIControls.Messagebox;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Localization;
using LogFile = Log.LogFile;

namespace TransmissionManager.Configuration
{
    internal partial class FieldbusListForm : Form
    {
        public FieldbusListForm()
        {
            InitializeComponent();
            initResources();
            // pBtn belongs to the selected-row template, so it appears on the highlighted row and
            // opens that row's editor.
            pSelectedTemplate.pBtn.Click += pBtn_Click;
        }

        void initResources()
        {
            pBtnAdd.Text = Resource.pBtnAdd;
            pBtnClose.Text = Resource.pBtnCancel;
            pBtnDel.Text = Resource.pBtnDel;
            
            pLblTitle.Text = Resource.pLblTitleFieldbuisList;
        }

        void pBtn_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            if  (pLstComponent.SelectedIndex < 0)
                return;

            Fieldbus row = pLstComponent.SelectedItem as Fieldbus;
            if (row!=null)
            {
        		FieldbusForm form = new FieldbusForm(row.Instance);
                form.ShowDialog();
                // The list is reloaded after the dialog closes so that changes made in
                // FieldbusForm show up.
                init();
            }
        }

        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Close();
        }

        private void form_Load(object sender, EventArgs e)
        {
            init();
        }

        private void pBtnAdd_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            //new element

            try
            {
                // A null or empty answer from the input box ends the handler with nothing added.
                String instance = UIInputBox.ShowInputBox(Resource.insert_instance);
                if (!String.IsNullOrEmpty(instance))
                {
                    //check unique
                    if (ConfigFunctions.Instance.ConfigRepository.Fieldbus.SelectByInstance(instance) != null)
                    {
                        //error
                        OkMessage.ShowDialog(Resource.err_instance_name);
                        return;
                    }

                    //add new Fieldbus
                    FieldbusForm form = new FieldbusForm(instance);
                    form.ShowDialog();

                    init();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not shown, and the form stays open.
                LogFile.StoreError(ex);
            }
        }

        private void pBtnDel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            try
            {
                deleteSelected();
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
        }

        /// <summary>
        /// Replaces the DataSource with a new list instead of updating items in place.
        /// </summary>
        private void init()
        {
            //inizializzo elenco
            pLstComponent.DataSource = ((IRepository<Fieldbus>)ConfigFunctions.Instance.ConfigRepository.Fieldbus).ToList();
        }

        /// <summary>
        /// Deletes at once, with no confirmation step. Doing nothing when no row is selected keeps
        /// Delete harmless on an empty list.
        /// </summary>
        private void deleteSelected()
        {
            if (pLstComponent.SelectedIndex < 0)
                return;

            Fieldbus row = pLstComponent.SelectedItem as Fieldbus;
            if (row != null)
            {
                ((IRepository<Fieldbus>)ConfigFunctions.Instance.ConfigRepository.Fieldbus).Delete(row);
                init();
            }
        }

    }
}
