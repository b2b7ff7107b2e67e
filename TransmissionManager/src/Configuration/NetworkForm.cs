/*
 * Edits the network transmission settings of one instance. It loads the stored Network record, or
 * a default one, and binds it as the data context of a two-page panel, so the designer's bindings
 * write each edit straight into that same object. On Save, Check validates the object and Save
 * persists it. The protocol choices and the enabled state of page-two controls are recomputed from
 * the selected string name when the form opens and whenever the string combo changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Localization;

namespace TransmissionManager.Configuration
{
    using Network = DBStore.PluginTransmissionManager.Network;

    internal partial class NetworkForm : Form
    {

        /// <summary>
        /// Builds the designer controls, replaces their texts with localized ones, styles the
        /// drop-down lists and attaches the keyboard. Only then does it load the record, because
        /// init sets data sources and bindings on controls that InitializeComponent creates.
        /// </summary>
        public NetworkForm(string instance)
        {
            InitializeComponent();
            // Must run before init: it resets the title text, and init appends the instance name
            // to that text, so the other order would lose the suffix.
            initResources();

            // Sets the font of each combo's drop-down list and of its selected row, since the
            // combo's own Font does not style the list.
            pComboScale.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            pComboScale.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            pComboProtocol.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            pComboProtocol.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            pComboSeparator.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            pComboSeparator.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            pComboString.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            pComboString.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            pComboInput.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            pComboInput.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            pComboXI10.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            pComboXI10.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            initKeyboard();
            init(instance);

            
        }

        private void initResources()
        {
            pBtnCancel.Text = Resource.pBtnCancel;
            pBtnSave.Text = Resource.pBtnSave;

            pLblChecksum.Text = Resource.pLblChecksum;
            pLblPort.Text = Resource.pLblPort;
            pLblProtocol.Text = Resource.pLblProtocol;
            pLblScale.Text = Resource.pLblScale;
            pLblSeparator.Text = Resource.pLblSeparator;
            pLblSleep.Text = Resource.pLblSleep;
            pLblStringName.Text = Resource.pLblStringName;
            pLblTitle.Text = Resource.pLblTitleNetworkForm;
            uiLabelAttesaPS.Text = Resource.uiLabelAttesaPS;
            uiLabelInputNorsk.Text = Resource.uiLabelInputNorsk;
            uiLabelTempoAttesa.Text = Resource.uiLabelTempoAttesa;
            uiLabelXI10resp.Text = Resource.uiLabelXI10resp;
            uiLabelSuspendTxByIO.Text = Resource.uiLabelSuspendTxByIO;
        }

        private void initKeyboard()
        {
            // One virtual keyboard instance, tied to this form, is shared by the three numeric
            // text boxes.
            AdvUIControls.AdvKeyboard vbKey = new AdvUIControls.AdvKeyboard(this);
            pTxtPort.SetVirtualKeyboard(vbKey);
            pTxtSleep.SetVirtualKeyboard(vbKey);
            uiTextBoxTimeout.SetVirtualKeyboard(vbKey);
        }

        private void init(string instance)
        {
            // When no record exists for the instance, a default one is created in memory only.
            // Save later decides between create and update by looking the instance up again.
            Network item = ConfigFunctions.Instance.ConfigRepository.Network.SelectByInstance(instance);
            if (item == null)
            {
                item = Network.CreateDefaultInstance(instance);
            }

            pLblTitle.Text += " " + instance;
            
            // carico le combo

            pComboScale.DataSource = TransmissionManager.Instance.GetScaleList().ToArray();
            pComboString.DataSource = TransmissionManager.Instance.GetStringList().ToArray();
            pComboSeparator.DataSource = TransmissionManager.Instance.GetTransmissionSeparator();
            pComboInput.DataSource = TransmissionManager.Instance.GetInputList().ToArray();
            pComboXI10.DataSource = TransmissionManager.XI10List;
            // Builds the protocol list from the stored string name and preselects the stored
            // protocol before the item is bound, so the combo already holds the allowed values
            // when its SelectedValue binding attaches.
            initProtocolDataSource(item.param_StringName, item.param_Protocol);
			
			// pItem and the panel's data context are the same object. Bindings with
			// OnPropertyChanged update it as the user edits, and Check and Save read from it.
			uiPagePanel1.DataContext = pItem = item;
			// The string-change handler is added only after pItem is assigned.
			pComboString.SelectedItemChanged+=new EventHandler(pComboString_SelectedItemChanged);
            // Applies the page-two enable rules for the string that was just loaded.
            refreshPage2();
        }

        /// <summary>
        /// Tests each rule in turn and stops at the first failure, after showing a message; field
        /// messages are prefixed with the field's label text. A port already used by a record with
        /// a different Instance is rejected, while the record's own stored port passes.
        /// </summary>
        internal bool Check()
        { 
            Network existingNetwork = ConfigFunctions.Instance.ConfigRepository.Network.SelectByPort(pItem.param_Port);
            if(existingNetwork != null && existingNetwork.Instance != pItem.Instance)
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(Resource.msg_PortaOccupataDaTrasmissione);
                return false;
            }

            if (string.IsNullOrEmpty(pItem.param_Scale))
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblScale.Text + " - " + Resource.msg_ValoreNonValido);
                return false;
            }

            // The transmission interval must be set and at least 100. For example, 50 fails and
            // 100 passes.
            if (pItem.param_Sleep == null || pItem.param_Sleep < 100)
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblSleep.Text + " - " + Resource.msg_ValoreNonValido);
                return false;
            }

            if (pItem.param_Port == null)
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblPort.Text + " - " + Resource.msg_ValoreNonValido);
                return false;
            }

            if (string.IsNullOrEmpty(pItem.param_StringName))
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblStringName.Text + " - " + Resource.msg_ValoreNonValido);
                return false;
            }

            if (string.IsNullOrEmpty(pItem.param_Protocol))
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblProtocol.Text + " - " + Resource.msg_ValoreNonValido);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Create or update is chosen by whether a record already exists for pItem.Instance. Any
        /// error is logged and then rethrown, so the caller decides how to report it.
        /// </summary>
        internal void Save()
        {
            try
            {
                if (ConfigFunctions.Instance.ConfigRepository.Network.SelectByInstance(pItem.Instance) == null)
                {
                    ConfigFunctions.Instance.ConfigRepository.Network.Create(pItem);
                }
                else
                {
                    ConfigFunctions.Instance.ConfigRepository.Network.Update(pItem);
                }
            }
            catch (Exception ex)
            {
                Log.LogFile.StoreError(ex);
                throw;
            }

        }

        #region Events

        private void pBtnSave_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // When Check fails it has already shown its message, so nothing is saved and the form
            // stays open.
            if (Check())
            {
                // Save logs its own errors and passes them on, so a failed save is reported here
                // and the form stays open.
                try
                {
                    Save();
                    this.Close();
                }
                catch(Exception ex)
                {
                    Log.LogFile.ShowError(ex);
                }
            }
        }

        private void pBtnCancel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// This button sits on the second page of the panel and steps back to the first, mirroring
        /// uiButtonNextPage on the first page.
        /// </summary>
        private void advUIButton1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            uiPagePanel1.ShowPreviousPage();
        }

        private void uiCheckStableWeight_CheckedChanged(object sender, EventArgs e)
        {
            // The timeout label and box follow the stable-weight check box. Unchecking it only
            // disables them and keeps the stored timeout value.
            uiLabelTempoAttesa.Enabled = uiTextBoxTimeout.Enabled = uiCheckStableWeight.Checked;
        }

        private void uiButtonNextPage_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            uiPagePanel1.ShowNextPage();
        }

		/// <summary>
		/// Rebuilds the protocol choices using the string name and protocol held in pItem rather
		/// than the combo's text, keeping the current protocol if the new list still offers it.
		/// </summary>
		private void pComboString_SelectedItemChanged(object sender, EventArgs e)
		{
            if (pItem!=null )
                initProtocolDataSource(pItem.param_StringName, pItem.param_Protocol);
            
            refreshPage2();
		}

        private void refreshPage2()
        {
            // The input combo is enabled only for the two traffic-light strings, and the
            // stable-weight option only for BRAMETRO1. The comparison uses the combo's displayed
            // text.
            uiLabelInputNorsk.Enabled = pComboInput.Enabled = pComboString.Text == "TrafficLight+Telec+Extended" || pComboString.Text == "Extended-traffic-light";
            uiLabelAttesaPS.Enabled = uiCheckStableWeight.Enabled = pComboString.Text == "BRAMETRO1";
			// Leaving BRAMETRO1 clears the stable-weight check box, so through its binding that
			// setting is not kept for other strings.
			if(pComboString.Text != "BRAMETRO1")
				uiCheckStableWeight.Checked = false;
        }

        /// <summary>
        /// Maps a string name to the protocols it allows. For example, "ZENDALIA" offers cyclic and
        /// on-request, "CB" adds AckNak, and "BRAMETRO1" offers only on-request and remote
        /// commands.
        /// </summary>
        private void initProtocolDataSource(string stringName, string protocol)
        {
            TransmissionProtocol[] dsArray = null;

            switch (stringName)
            {
                case "ZENDALIA":
                case "Cardinal":
                    dsArray = new TransmissionProtocol[] {
                new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
                new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta)};
                    break;

                case "CB":
                case "Cardinal 748P":
                    dsArray = new TransmissionProtocol[] {
                new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
                new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
                new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak)};
                    break;

                case "BRAMETRO1":
                    dsArray = new TransmissionProtocol[] {
                    new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
                    new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Resource.ComandiRemoti)};

                    break;

                case "ExtendedString":
                case "Extended-traffic-light":
                case "TrafficLight+Telec+Extended":
                    dsArray = new TransmissionProtocol[] {
                    new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
                    new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
                    new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak),
                    new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Resource.ComandiRemoti)};

                    break;

                // Any other name looks up its entry in AvailableStrings and adds remote commands
                // only when that entry reports ReceiveCommands. An empty or null name skips the
                // lookup and gets the three basic protocols.
                default:
                    //recupery stringa corrispondente
                    if (!string.IsNullOrEmpty(stringName) &&
                        TransmissionManager.Instance.AvailableStrings[stringName].ReceiveCommands)
                    {
                        dsArray = new TransmissionProtocol[] {
                    new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
                    new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
                    new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak),
                    new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Resource.ComandiRemoti)};
                    }
                    else
                    {
                        dsArray = new TransmissionProtocol[] {
                    new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
                    new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
                    new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak)};
                    }
                    break;
            }

            // Replacing the data source discards the previous selection, so a selection is set
            // again below.
            pComboProtocol.DataSource = dsArray;
            if (dsArray != null)
            {
                // Keeps the given protocol when the new list contains it. Otherwise the first
                // entry is chosen: if the record held remote commands and the string switches to
                // "ZENDALIA", the selection falls back to cyclic.
                foreach (TransmissionProtocol tp in dsArray)
                {
                    if (tp.Value == protocol)
                    {
                        pComboProtocol.SelectedValue = protocol;
                        return;
                    }
                }
            }
            pComboProtocol.SelectedIndex = 0;
        }
    }
}
