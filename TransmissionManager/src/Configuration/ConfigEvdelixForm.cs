/*
 * Edits one EVDELIX configuration record through data bindings on a grid panel. The constructor
 * builds the controls, then replaces their texts with localized strings, sets list fonts and
 * numeric limits, and fills the fixed option combos. After that, init() loads the instance names
 * and attaches the record as the grid's DataContext, and finally the keyboard is attached. The
 * bindings use OnPropertyChanged, so each control writes into the record as soon as its value
 * changes. Save hands that record to the repository's Update and closes the form; Close only
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Log;
using TransmissionManager.Localization;
using Resource = TransmissionManager.Localization.Resource;
using AdvUIControls;
using AccessLvl;
using TransmissionManager.DBStore.PluginTransmissionManager;
using Resco.UIElements;
using Resco.Drawing;

namespace TransmissionManager.Configuration
{
    using Network = DBStore.PluginTransmissionManager.Network;

    /// <summary>
    /// Form for Configuration EVDELIX
    /// </summary>
    partial class ConfigEvdelixForm : Form
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigEvdelixForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();

            // Runs after InitializeComponent because the controls exist only from then on; it
            // overwrites the designer's fixed English texts with localized resource strings.
            this.initResources();

            this.pComboResponse.ListView.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pComboResponse.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);

            this.cmbDataTransmission.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.cmbDataTransmission.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            this.cmbWeighingRequest.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.cmbWeighingRequest.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            this.cmbTransmission.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.cmbTransmission.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);

            // Limits the terminal number to 0 through 999, the same range the designer already
            // sets.
            this.pTxtTerminal.MaxValue = 999;
            this.pTxtTerminal.MinValue = 0;

            this.pTxtTerminal.MaxLength = 9;

            // Each option pairs a stored value constant with its localized text. The combo shows
            // the Translated member and binds the Value member to param_TipoRisposta, so the
            // record receives the constant rather than the displayed text.
            this.pComboResponse.DataSource = new ConfigEvdelixResponse[] { new ConfigEvdelixResponse(ConfigEvdelixResponse.STANDARD, global::TransmissionManager.Localization.Resource.val_Standard),
                                                                       new ConfigEvdelixResponse(ConfigEvdelixResponse.SPEC, global::TransmissionManager.Localization.Resource.val_Spec),
                                                                       new ConfigEvdelixResponse(ConfigEvdelixResponse.TERMINALNR, global::TransmissionManager.Localization.Resource.val_NumeroTerminale),
                                                                       new ConfigEvdelixResponse(ConfigEvdelixResponse.SERIALNR, global::TransmissionManager.Localization.Resource.val_NumeroMatricola)};

            // Same pattern as the response combo: the selected Value is bound to
            // param_RichiestaPesatura.
            this.cmbWeighingRequest.DataSource = new WeighingRequest[] { new WeighingRequest(WeighingRequest.Serial, global::TransmissionManager.Localization.Resource.val_Serial),
                                                                       new WeighingRequest(WeighingRequest.Key, global::TransmissionManager.Localization.Resource.val_Key)};

            // The selected Value is bound to param_TrasmissioneDati; all three option lists are
            // assigned before init() sets the DataContext.
            this.cmbDataTransmission.DataSource = new DataTransmission[] { new DataTransmission(DataTransmission.Serial, global::TransmissionManager.Localization.Resource.val_Serial),
                                                                       new DataTransmission(DataTransmission.EndOperation, global::TransmissionManager.Localization.Resource.val_EndOperation)};

            // init() fills the transmission list and sets the DataContext last; initKeyboard runs
            // afterwards.
            this.init();
            this.initKeyboard();
        }

        private void initResources()
        {
            //labels and buttons
            this.lblDataTransmission.Text = Resource.lblDataTransmission;
            this.lblMemoriseTare.Text = Resource.lblMemoriseTare;
            this.lblTransmission.Text = Resource.lblTransmission;
            this.lblWeighingRequest.Text = Resource.lblWeighingRequest;
            this.lblExcludeACKNACK.Text = Resource.lblExcludeACKNACK;

            this.pBtnCancel.Text = Resource.pBtnCancel;
            this.pBtnSave.Text = Resource.pBtnSave;
            this.pLblNr.Text = Resource.pLblNr;
            this.pLblResponse.Text = Resource.pLblResponse;
            this.pLblTitle.Text = Resource.pLblTitleCfgEvdelixForm;
        }

        /// <summary>
        /// init Keyboard
        /// </summary>
        private void initKeyboard()
        {
            //keyboard
            AdvKeyboard pDigitKeyboard = new AdvKeyboard(this);
            // The terminal number box is the only field given a virtual keyboard; every other
            // input on the form is a combo box or a check box.
            this.pTxtTerminal.SetVirtualKeyboard(pDigitKeyboard);
        }

        #endregion

        /// <summary>
        /// Close form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save Configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnSave_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Close sits in the finally block, so the form closes whether or not Update throws. A
            // failure is only written to the log, and the user is not shown any message.
            try
            {
                // The record edited through the bindings is the grid's data context; if it is not
                // a ConfigEvdelix, the cast yields null and that null is what gets passed to Update.
                ConfigFunctions.Instance.ConfigRepository.ConfigEvdelix.Update(this.uiGridPanel1.DataContext as ConfigEvdelix);
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// List of Serial in ComboBox
        /// </summary>
        private void init()
        {
            // The leading empty string makes a blank choice the first entry of the transmission
            // list.
            List<string> instances = new List<string>();
            instances.Add("");

            // Instance names are gathered from the serial, network and fieldbus records in that
            // order, and Contains skips repeats. Example: serial A,B, network B,C and fieldbus A
            // give "", A, B, C. An empty or null list adds nothing.
            List<Serial> setup_serial = ConfigFunctions.Instance.ConfigRepository.Serial.ToList();
            if(setup_serial != null)
            {
                foreach (Serial scale in setup_serial)
                {
                    if (!instances.Contains(scale.Instance))
                    {
                        instances.Add(scale.Instance);
                    }
                }
            }

            List<Network> setup_Network = ConfigFunctions.Instance.ConfigRepository.Network.ToList();
            if (setup_Network != null)
            {
                foreach (Network scale in setup_Network)
                {
                    if (!instances.Contains(scale.Instance))
                    {
                        instances.Add(scale.Instance);
                    }
                }
            }

            List<Fieldbus> setup_Fieldbus = ConfigFunctions.Instance.ConfigRepository.Fieldbus.ToList();
            if (setup_Fieldbus != null)
            {
                foreach (Fieldbus scale in setup_Fieldbus)
                {
                    if (!instances.Contains(scale.Instance))
                    {
                        instances.Add(scale.Instance);
                    }
                }
            }
            // The items are plain strings and SelectedItem is bound to Transmission, so the record
            // stores the instance name itself.
            this.cmbTransmission.DataSource = instances.ToArray();
            // Setting the DataContext here connects every designer binding to the shared
            // configuration record that Save later passes to Update.
            this.uiGridPanel1.DataContext = ConfigFunctions.Instance.ConfigConfigEvdelix;
        }
    }
}
