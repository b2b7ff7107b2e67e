/*
 * Lists the network entries held in the configuration repository and lets the user add, edit or
 * delete them. Each change goes through the repository or a NetworkForm dialog, after which init
 * reloads the list from the repository. Editing starts from a button inside the selected-row
 * template rather than from the bottom button bar.
 */
using System;
using Resco.UIElements;
using AdvUIControls.Messagebox;
using Log;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Localization;

namespace TransmissionManager.Configuration
{
    using Network = DBStore.PluginTransmissionManager.Network;

    internal partial class NetworkListForm : System.Windows.Forms.Form
    {
        public NetworkListForm()
        {
            InitializeComponent();
            initResources();
            // The edit button belongs to the selected-item template, so its handler can only be
            // attached after InitializeComponent has created that template.
            pSelectedTemplate.pBtn.Click += pBtn_Click;
        }

        private void initResources()
        {
            pBtnAdd.Text = Resource.pBtnAdd;
            pBtnClose.Text = Resource.pBtnCancel;
            pBtnDel.Text = Resource.pBtnDel;
            pLblTitle.Text = Resource.pLblTitleNetworkList;
        }

        private void init()
        {
            // The list view shows whatever ToList returns, so it only changes when this runs
            // again.
            pLstComponent.DataSource = ConfigFunctions.Instance.ConfigRepository.Network.ToList();
        }

        private void deleteSelected()
        {
            // Nothing selected gives -1, so the method returns; the as-cast below also skips items
            // that are not Network.
            if (pLstComponent.SelectedIndex < 0)
                return;

            Network network = pLstComponent.SelectedItem as Network;
            if (network != null)
            {
                ConfigFunctions.Instance.ConfigRepository.Network.Delete(network);
                init();
            }
        }

        private void pBtn_Click(object sender, UIMouseEventArgs e)
        {
            if (pLstComponent.SelectedIndex < 0)
                return;

            Network network = pLstComponent.SelectedItem as Network;
            if (network != null)
            {
                var dlg = new NetworkForm(network.Instance);
                dlg.ShowDialog();
                // Reloads after the dialog closes, whatever the dialog's result.
                init();
            }
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Close();
        }

        private void NetworkListForm_Load(object sender, EventArgs e)
        {
            init();
        }

        private void pBtnAdd_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                string instance = UIInputBox.ShowInputBox(Resource.insert_instance);
                if (!string.IsNullOrEmpty(instance))
                {
                    // A name that already exists is rejected with a message, so this path never
                    // opens a dialog for an existing instance.
                    if (ConfigFunctions.Instance.ConfigRepository.Network.SelectByInstance(instance) != null)
                    {
                        OkMessage.ShowDialog(Resource.err_instance_name);
                        return;
                    }
                    var dlg = new NetworkForm(instance);
                    dlg.ShowDialog();
                    init();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed add leaves the form open showing the
                // previous list.
                LogFile.StoreError(ex);
            }
        }

        private void pBtnDel_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                deleteSelected();
            }
            catch (Exception ex)
            {
                // A failed delete is logged and the list keeps its previous contents.
                LogFile.StoreError(ex);
            }
        }
    }
}
