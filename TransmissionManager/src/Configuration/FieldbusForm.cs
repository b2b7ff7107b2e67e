/*
 * Edits the Fieldbus transmission settings for one instance on a two-page panel. The constructor
 * loads the stored record for the instance, or builds a default one, and fills the combo lists. It
 * then sets the record as the page panel's DataContext, so the designer's bindings write each
 * control change into its param_ property at once. Choosing another string format rebuilds the
 * protocol choices and decides whether the second page and the stable-weight option can be used.
 * Save runs Check first and closes the form only when both succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AdvUIControls;
using Resco.UIElements;
using Log;
using TransmissionManager.DBStore.PluginTransmissionManager;
using MultiFieldBus;

namespace TransmissionManager.Configuration
{
    partial class FieldbusForm : Form
    {
        /// <summary>
        /// The record being edited. init sets it and makes it the DataContext; Check, Save and the
        /// string-change handler all read the values the bindings have written into it.
        /// </summary>
        private Fieldbus pItem;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. initResources must run before
        /// init, because init appends the instance to the title with +=, and the localized text
        /// would otherwise replace that suffix.
        /// </summary>
        public FieldbusForm(string instance)
        {
            InitializeComponent();
            initResources();
            // Gives the drop-down lists of the five combos the same 16pt font as the fields
            // themselves.
            pComboScale.ListView.Font = new System.Drawing.Font("Tahoma", 16F);
            pComboScale.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F);
            pComboProtocol.ListView.Font = new System.Drawing.Font("Tahoma", 16F);
            pComboProtocol.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F);
            pComboSeparator.ListView.Font = new System.Drawing.Font("Tahoma", 16F);
            pComboSeparator.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F);
            pComboString.ListView.Font = new System.Drawing.Font("Tahoma", 16F);
            pComboString.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F);
            pComboDevName.ListView.Font = new System.Drawing.Font("Tahoma", 16F);
            pComboDevName.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F);
            // Only the sleep text box gets the virtual keyboard.
            initKeyboard();
            init(instance);
        }
        private void initResources()
        {
            this.pBtnCancel.Text = Localization.Resource.pBtnCancel;
            this.pBtnSave.Text = Localization.Resource.pBtnSave;
            this.pLblChecksum.Text = Localization.Resource.pLblChecksum;
            this.pLblDevName.Text = Localization.Resource.pLblDevName;
            this.pLblProtocol.Text = Localization.Resource.pLblProtocol;
            this.pLblScale.Text = Localization.Resource.pLblScale;
            this.pLblSeparator.Text = Localization.Resource.pLblSeparator;
            this.pLblSleep.Text = Localization.Resource.pLblSleep;
            this.pLblStringName.Text = Localization.Resource.pLblStringName;
            this.pLblTitle.Text = Localization.Resource.pLblTitleFieldbusForm;
            this.uiButtonTest.Text = Localization.Resource.uiButtonTest;
            this.uiLabelAttesaPS.Text = Localization.Resource.uiLabelAttesaPS;
            this.uiLabelTempoAttesa.Text = Localization.Resource.uiLabelTempoAttesa;
        }
        private void initKeyboard()
        {
            var keyboard = new AdvUIControls.AdvKeyboard(this);
            this.pTxtSleep.SetVirtualKeyboard(keyboard);
        }
        private void init(string instance)
        {
            // A missing row is not an error. CreateDefaultInstance builds a record in memory only,
            // and Save later inserts it because this same lookup still finds nothing.
            Fieldbus item = ConfigFunctions.Instance.ConfigRepository.Fieldbus.SelectByInstance(instance);
            if (item == null)
            {
                item = Fieldbus.CreateDefaultInstance(instance);
            }

            // Example: for instance "FB1" the title becomes the localized title followed by "
            // FB1".
            this.pLblTitle.Text += " " + instance;
            this.pComboScale.DataSource = TransmissionManager.Instance.GetScaleList().ToArray();
            this.pComboString.DataSource = TransmissionManager.Instance.GetStringList().ToArray();
            this.pComboSeparator.DataSource = TransmissionManager.Instance.GetTransmissionSeparator();
            this.pComboDevName.DataSource = getDevList().ToArray();
            // The protocol list is built from the stored values before binding, so a saved
            // protocol that the format offers is shown as selected.
            initProtocolDataSource(item.param_StringName, item.param_Protocol);
            this.uiPagePanel.DataContext = pItem = item;
            // The handler is attached only after the DataContext is set, so the initial binding of
            // the string combo does not trigger it. The following refreshPage2 call sets up the
            // page-2 state once by hand.
            this.pComboString.SelectedItemChanged += pComboString_SelectedItemChanged;
            refreshPage2();
        }
        /// <summary>
        /// Returns the device names with an empty first entry, so no device can be chosen. Example:
        /// devices "A" and "B" give ["", "A", "B"]. With no devices the list is empty, not [""]. An
        /// empty choice later fails Check's device-name test.
        /// </summary>
        private List<string> getDevList()
        {
            List<string> devs = new List<string>();
            
            List<FieldBusDevice> list = Manager.Instance.Transmissions;
            if (list != null && list.Count > 0)
            {
                devs.Add(string.Empty);
                foreach (FieldBusDevice item in list)
                {
                    devs.Add(item.DevName);
                }
            }

            return devs;
        }
        /// <summary>
        /// Runs the tests in order and stops at the first failure, which has already shown its
        /// message. The device conflict test uses the combo's text rather than pItem. It fails only
        /// when another instance already holds that device, so saving the same instance again
        /// passes. The interval must be set and at least 10: 9 fails, 10 passes.
        /// </summary>
        internal bool Check()
        {
            Fieldbus conflict = ConfigFunctions.Instance.ConfigRepository.Fieldbus.SelectByDevName(pComboDevName.Text);
            if (conflict != null && conflict.Instance != pItem.Instance)
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(Localization.Resource.msg_DispositivoOccupatoDaTrasmissione);
                return false;
            }

            if (string.IsNullOrEmpty(pItem.param_Scale))
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblScale.Text + " - " + Localization.Resource.msg_ValoreNonValido);
                return false;
            }
            if (pItem.param_Sleep == null || pItem.param_Sleep.Value < 10)
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblSleep.Text + " - " + Localization.Resource.msg_ValoreNonValido);
                return false;
            }
            if (string.IsNullOrEmpty(pItem.param_StringName))
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblStringName.Text + " - " + Localization.Resource.msg_ValoreNonValido);
                return false;
            }
            if (string.IsNullOrEmpty(pItem.param_Protocol))
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblProtocol.Text + " - " + Localization.Resource.msg_ValoreNonValido);
                return false;
            }
            if (string.IsNullOrEmpty(pItem.param_DevName))
            {
                AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblDevName.Text + " - " + Localization.Resource.msg_ValoreNonValido);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Inserts the record when no row exists for this instance, otherwise updates it. Errors
        /// are logged and passed on, so the caller shows them and keeps the form open.
        /// </summary>
        internal void Save()
        {
            try
            {
                if (ConfigFunctions.Instance.ConfigRepository.Fieldbus.SelectByInstance(pItem.Instance) == null)
                {
                    ConfigFunctions.Instance.ConfigRepository.Fieldbus.Create(pItem);
                }
                else
                {
                    ConfigFunctions.Instance.ConfigRepository.Fieldbus.Update(pItem);
                }
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                throw;
            }
        }


        /// <summary>
        /// Closes without any repository write. Values the bindings put into pItem are never saved.
        /// </summary>
        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// When Check fails, its own message has already been shown and the form stays open. Close
        /// runs only after Save returns without an exception.
        /// </summary>
        private void pBtnSave_Click(object sender, UIMouseEventArgs e)
        {
            if (Check())
            {
                try
                {
                    Save();
                    Close();
                }
                catch (Exception ex)
                {
                    LogFile.ShowError(ex);
                }
            }
        }
        /// <summary>
        /// Opens the MultiFieldBus manager's own configuration form. Nothing from this form is
        /// passed to it.
        /// </summary>
        private void uiButtonTest_Click(object sender, UIMouseEventArgs e)
        {
            MultiFieldBus.Manager.Instance.ShowConfigForm();
        }
        private void uiButtonPrev_Click(object sender, UIMouseEventArgs e)
        {
            this.uiPagePanel.ShowPreviousPage();
        }
        /// <summary>
        /// The timeout box and its label follow the checkbox. refreshPage2 depends on this when it
        /// clears the checkbox for other formats.
        /// </summary>
        private void uiCheckStableWeight_CheckedChanged(object sender, EventArgs e)
        {
            this.uiLabelTempoAttesa.Enabled = this.uiTextBoxTimeout.Enabled = this.uiCheckStableWeight.Checked;
        }
        private void uiButtonNextPage_Click(object sender, UIMouseEventArgs e)
        {
            this.uiPagePanel.ShowNextPage();
        }

        /// <summary>
        /// Passes pItem's current format and protocol. The protocol stays selected if the new
        /// format offers it, otherwise the first entry is selected. Example: going from BRAMETRO1
        /// with remote commands to Cardinal selects the cyclic protocol, because Cardinal has no
        /// remote-commands entry.
        /// </summary>
        private void pComboString_SelectedItemChanged(object sender, EventArgs e)
        {
            if (this.pItem != null)
            {
                initProtocolDataSource(pItem.param_StringName, pItem.param_Protocol);
            }
            refreshPage2();
        }
        /// <summary>
        /// Shows the second page's button only for BRAMETRO1 and the two extended traffic-light
        /// formats, and enables the stable-weight option only for BRAMETRO1. The displayed combo text
        /// is compared, so the list items must render as these exact names.
        /// </summary>
        private void refreshPage2()
        {
            // visibilità pagina 2
            this.uiButtonNextPage.Visible = (this.pComboString.Text == "BRAMETRO1" || this.pComboString.Text == "Extended-traffic-light" || this.pComboString.Text == "TrafficLight+Telec+Extended");
            // The label and checkbox are enabled together here. The timeout box is not touched
            // here; it follows the checkbox's Checked state.
            this.uiLabelAttesaPS.Enabled = this.uiCheckStableWeight.Enabled = (this.pComboString.Text == "BRAMETRO1");

            // Any format other than BRAMETRO1 clears the stable-weight flag, so a saved record only
            // keeps it set for BRAMETRO1. Through the checkbox's CheckedChanged handler, this also
            // disables the timeout field.
            if (this.pComboString.Text != "BRAMETRO1")
            {
                this.uiCheckStableWeight.Checked = false;
            }
        }
        /// <summary>
        /// Chooses which protocols to offer from the format name, then selects the given protocol
        /// if it is in that list, else the first entry. Example: "BRAMETRO1" with a stored cyclic
        /// protocol offers on-request and remote commands, so the first entry, on-request, is
        /// selected.
        /// </summary>
        private void initProtocolDataSource(string stringName, string protocol)
        {
            TransmissionProtocol[] list = null;
            switch (stringName)
            {
                case "Cardinal":
                case "ZENDALIA":
                    list = new TransmissionProtocol[]{
                            new TransmissionProtocol(TransmissionProtocol.CICLICO, Localization.Resource.Ciclico),
                            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Localization.Resource.ARichiesta)};
                    break;
                case "Cardinal 748P":
                case "CB":
                    list = new TransmissionProtocol[]{
                            new TransmissionProtocol(TransmissionProtocol.CICLICO, Localization.Resource.Ciclico),
                            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Localization.Resource.ARichiesta)};
                    break;

                case "BRAMETRO1":
                    list = new TransmissionProtocol[]{
                            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Localization.Resource.ARichiesta),
                            new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Localization.Resource.ComandiRemoti)};
                    break;

                case "Extended-traffic-light":
                case "TrafficLight+Telec+Extended":
                case "ExtendedString":
                    list = new TransmissionProtocol[]{
                            new TransmissionProtocol(TransmissionProtocol.CICLICO, Localization.Resource.Ciclico),
                            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Localization.Resource.ARichiesta),
                            new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Localization.Resource.ComandiRemoti)};
                    break;
                default:
                    // Formats not named above are looked up in AvailableStrings by stringName.
                    // Remote commands are offered only if that format declares ReceiveCommands; an
                    // empty or unknown name falls back to the two-entry list.
                    if (!string.IsNullOrEmpty(stringName) && TransmissionManager.Instance.AvailableStrings.ContainsKey(stringName) && TransmissionManager.Instance.AvailableStrings[stringName].ReceiveCommands)
                    {
                        list = new TransmissionProtocol[]{
                                new TransmissionProtocol(TransmissionProtocol.CICLICO, Localization.Resource.Ciclico),
                                new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Localization.Resource.ARichiesta),
                                new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Localization.Resource.ComandiRemoti)};
                    }
                    else
                    {
                        list = new TransmissionProtocol[]{
                                new TransmissionProtocol(TransmissionProtocol.CICLICO, Localization.Resource.Ciclico),
                                new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Localization.Resource.ARichiesta)};
                    }
                    break;
            }

            // The new list is set before any selection, so SelectedValue and SelectedIndex refer
            // to the new items and not the previous format's.
            this.pComboProtocol.DataSource = list;
            if (list != null)
            {
                foreach (TransmissionProtocol item in list)
                {
                    // Compares the stored protocol against each entry's Value, not the translated
                    // display text.
                    if (item.Value == protocol)
                    {
                        this.pComboProtocol.SelectedValue = protocol;
                        return;
                    }
                }
            }
            // Reached when the protocol is empty or the format does not offer it.
            this.pComboProtocol.SelectedIndex = 0;
        }
    }
}
