/*
 * Edits the serial transmission settings of one named instance. The constructor builds the
 * controls, swaps in localized texts, sets the dropdown list fonts, attaches an on-screen keyboard
 * to the two numeric fields, and then loads the stored record (or a default one) and binds it to
 * the two-page panel. Bound controls write straight into that record as values change. Picking a
 * string rebuilds the protocol choices and turns on the second-page fields that apply to it. Save
 * runs Check first, then creates or updates the record and closes the form; Close leaves the
 * repository untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Localization;

namespace TransmissionManager.Configuration
{
  internal partial class SerialForm : Form
  {
    /// <summary>
    /// Record being edited. It is assigned once in init and set as the page panel's DataContext, so
    /// the bound controls change its fields directly; Check and Save both read from it.
    /// </summary>
    private Serial pItem;

    public SerialForm(string instance)
    {
      InitializeComponent();
      // Must run before init, because init appends the instance name to the localized title; run
      // afterwards, it would overwrite that suffix.
      initResources();
      // The designer sets fonts only on the combo boxes themselves; their drop-down list views get
      // matching fonts here.
      pComboScale.ListView.Font = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboScale.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboProtocol.ListView.Font = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboProtocol.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboSeparator.ListView.Font = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboSeparator.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboString.ListView.Font = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboString.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboPort.ListView.Font = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboPort.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboInput.ListView.Font = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboInput.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboXI10.ListView.Font = new Font("Tahoma", 16F, FontStyle.Regular);
      pComboXI10.ListView.SelectedFont = new Font("Tahoma", 16F, FontStyle.Regular);
      initKeyboard();
      init(instance);
    }

    private void initResources()
    {
      pBtnCancel.Text = Resource.pBtnCancel;
      pBtnCom.Text = Resource.pBtnCom;
      pBtnSave.Text = Resource.pBtnSave;
      pLblChecksum.Text = Resource.pLblChecksum;
      pLblPort.Text = Resource.pLblPort;
      pLblProtocol.Text = Resource.pLblProtocol;
      pLblScale.Text = Resource.pLblScale;
      pLblSeparator.Text = Resource.pLblSeparator;
      pLblSleep.Text = Resource.pLblSleep;
      pLblStringName.Text = Resource.pLblStringName;
      pLblTitle.Text = Resource.pLblTitleSerialForm;
      uiLabelAttesaPS.Text = Resource.uiLabelAttesaPS;
      uiLabelInputNorsk.Text = Resource.uiLabelInputNorsk;
      uiLabelTempoAttesa.Text = Resource.uiLabelTempoAttesa;
      uiLabelXI10resp.Text = Resource.uiLabelXI10resp;
      uiLabelSuspendTxByIO.Text = Resource.uiLabelSuspendTxByIO;
    }

    private void initKeyboard()
    {
      // A single keyboard instance is shared by both numeric text boxes.
      AdvUIControls.AdvKeyboard keyboard = new AdvUIControls.AdvKeyboard(this);
      pTxtSleep.SetVirtualKeyboard(keyboard);
      uiTextBoxTimeout.SetVirtualKeyboard(keyboard);
    }

    /// <summary>
    /// Edits already written into pItem by the bindings are dropped, because nothing is sent to the
    /// repository.
    /// </summary>
    private void uiButton1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      Close();
    }

    private void pBtnSave_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      // Check has already shown a message for the first invalid field, so the form simply stays
      // open.
      if (!Check())
        return;
      try
      {
        Save();
        // Close runs only after Save returns; if Save throws, the error is shown and the user can
        // correct the values and try again.
        Close();
      }
      catch (Exception ex)
      {
        Log.LogFile.ShowError(ex);
      }
    }

    private void pBtnCom_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      try
      {
        // With no port selected there is nothing to configure, so the click does nothing.
        if (pComboPort.SelectedItem == null)
          return;
        CaldaRel.Command.ShowCOMConfigurationForm(pComboPort.SelectedItem.ToString());
      }
      catch (Exception ex)
      {
        Log.LogFile.ReportError(ex);
      }
    }

    internal void init(string instance)
    {
      // A missing record is replaced by an in-memory default; Save later repeats this lookup to
      // choose between Create and Update.
      Serial serial = ConfigFunctions.Instance.ConfigRepository.Serial.SelectByInstance(instance);
      if (serial == null)
        serial = Serial.CreateDefaultInstance(instance);

      pLblTitle.Text = pLblTitle.Text + " " + instance;

      pComboScale.DataSource = TransmissionManager.Instance.GetScaleList().ToArray();

      // If the stored port is not currently detected, it is appended so the bound combo can still
      // show it. For example, a saved "COM5" that is absent from the detected list is added as the
      // last entry.
      List<string> ports = CaldaRel.Command.GetCOMList();
      if (!ports.Contains(serial.param_Port))
        ports.Add(serial.param_Port);
      pComboPort.DataSource = ports;

      pComboString.DataSource = TransmissionManager.Instance.GetStringList().ToArray();
      pComboSeparator.DataSource = TransmissionManager.Instance.GetTransmissionSeparator();
      pComboInput.DataSource = TransmissionManager.Instance.GetInputList().ToArray();
      pComboXI10.DataSource = TransmissionManager.XI10List;

      // Called with the stored values, so the saved protocol is preselected when the list for the
      // saved string contains it.
      initProtocolDataSource(serial.param_StringName, serial.param_Protocol);

      pItem = serial;
      // All data sources are filled before this line, so the bound SelectedItem and SelectedValue
      // properties can find matching entries.
      uiPagePanel1.DataContext = pItem;

      // Hooked up only after pItem is bound. refreshPage2 then sets the initial enabled state of
      // the second page for the loaded string.
      pComboString.SelectedItemChanged += new EventHandler(pComboString_SelectedItemChanged);
      refreshPage2();
    }

    internal bool Check()
    {
      // A port may belong to only one instance; the same record found again under its own instance
      // is not a conflict.
      Serial other = ConfigFunctions.Instance.ConfigRepository.Serial.SelectByPort(pItem.param_Port);
      if (other != null && other.Instance != pItem.Instance)
      {
        AdvUIControls.Messagebox.OkMessage.ShowDialog(Resource.msg_PortaOccupataDaTrasmissione);
        return false;
      }
      // Checks stop at the first failure, and each message is prefixed with the label of the
      // offending field.
      if (string.IsNullOrEmpty(pItem.param_Scale))
      {
        AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblScale.Text + " - " + Resource.msg_ValoreNonValido);
        return false;
      }
      // An empty interval (null) is rejected, as is anything below 100 ms: 50 fails, 100 passes.
      if (!pItem.param_Sleep.HasValue || pItem.param_Sleep.Value < 100)
      {
        AdvUIControls.Messagebox.OkMessage.ShowDialog(pLblSleep.Text + " - " + Resource.msg_ValoreNonValido);
        return false;
      }
      if (string.IsNullOrEmpty(pItem.param_Port))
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

    internal void Save()
    {
      try
      {
        // The repository is cast to IRepository<Serial> to reach Create and Update.
        IRepository<Serial> repository = (IRepository<Serial>)ConfigFunctions.Instance.ConfigRepository.Serial;
        if (ConfigFunctions.Instance.ConfigRepository.Serial.SelectByInstance(pItem.Instance) == null)
          repository.Create(pItem);
        else
          repository.Update(pItem);
      }
      catch (Exception ex)
      {
        // Errors are stored and passed on, so pBtnSave_Click shows them and keeps the form open.
        Log.LogFile.StoreError(ex);
        throw;
      }
    }

    /// <summary>
    /// Each string name gets its own protocol choices, and the given protocol is kept if it is
    /// still among them.
    /// </summary>
    private void initProtocolDataSource(string stringName, string protocol)
    {
      TransmissionProtocol[] protocols;
      // Matching is exact and case-sensitive; any other name falls into default.
      switch (stringName)
      {
        case "ZENDALIA":
        case "Cardinal":
          protocols = new TransmissionProtocol[]
          {
            new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta)
          };
          break;
        case "CB":
        case "Cardinal 748P":
          protocols = new TransmissionProtocol[]
          {
            new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
            new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak)
          };
          break;
        case "BRAMETRO1":
          protocols = new TransmissionProtocol[]
          {
            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
            new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Resource.ComandiRemoti)
          };
          break;
        case "ExtendedString":
        case "Extended-traffic-light":
        case "TrafficLight+Telec+Extended":
          protocols = new TransmissionProtocol[]
          {
            new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
            new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
            new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak),
            new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Resource.ComandiRemoti)
          };
          break;
        default:
          // Unknown strings are looked up by the given string name; the remote command option appears
          // only when that string reports ReceiveCommands.
          if (!string.IsNullOrEmpty(stringName) && TransmissionManager.Instance.AvailableStrings[stringName].ReceiveCommands)
          {
            protocols = new TransmissionProtocol[]
            {
              new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
              new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
              new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak),
              new TransmissionProtocol(TransmissionProtocol.COMANDIREMOTI, Resource.ComandiRemoti)
            };
          }
          else
          {
            protocols = new TransmissionProtocol[]
            {
              new TransmissionProtocol(TransmissionProtocol.CICLICO, Resource.Ciclico),
              new TransmissionProtocol(TransmissionProtocol.ARICHIESTA, Resource.ARichiesta),
              new TransmissionProtocol(TransmissionProtocol.AckNak, Resource.AckNak)
            };
          }
          break;
      }

      // After the new list is set, the earlier protocol is reselected if present, otherwise the
      // first entry is chosen. For example, switching from "CB" with AckNak to "ZENDALIA" selects
      // the first entry, Ciclico, because AckNak is not offered.
      pComboProtocol.DataSource = protocols;
      foreach (TransmissionProtocol item in protocols)
      {
        if (item.Value == protocol)
        {
          pComboProtocol.SelectedValue = protocol;
          return;
        }
      }
      pComboProtocol.SelectedIndex = 0;
    }

    private void pComboString_SelectedItemChanged(object sender, EventArgs e)
    {
      // The pItem check covers the case of the event firing before init has assigned the record.
      if (pItem != null)
        initProtocolDataSource(pItem.param_StringName, pItem.param_Protocol);
      refreshPage2();
    }

    private void refreshPage2()
    {
      // The input combo and its label are usable only for the two traffic-light strings.
      uiLabelInputNorsk.Enabled = pComboInput.Enabled = pComboString.Text == "TrafficLight+Telec+Extended" || pComboString.Text == "Extended-traffic-light";
      // The stable weight checkbox and its label are usable only for BRAMETRO1.
      uiLabelAttesaPS.Enabled = uiCheckStableWeight.Enabled = pComboString.Text == "BRAMETRO1";
      // Unchecking clears param_StringStableWeight through its binding, so a string other than
      // BRAMETRO1 never saves with the stable weight wait on; the CheckedChanged handler then
      // disables the timeout field.
      if (pComboString.Text != "BRAMETRO1")
        uiCheckStableWeight.Checked = false;
    }

    private void uiCheckStableWeight_CheckedChanged(object sender, EventArgs e)
    {
      // The timeout field and its label follow the checkbox; the designer starts them disabled.
      uiLabelTempoAttesa.Enabled = uiTextBoxTimeout.Enabled = uiCheckStableWeight.Checked;
    }

    private void uiButtonNextPage_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      // The panel holds two pages; this button moves forward and btnPrev moves back.
      uiPagePanel1.ShowNextPage();
    }

    private void btnPrev_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      uiPagePanel1.ShowPreviousPage();
    }
  }
}
