using System;
using CbScale;
using IO_Manager;
using TransmissionManager.Transmissions;

namespace TransmissionManager.Commands {
  /// <summary>
  /// Utility dei comandi.
  /// Esegue validazione
  /// </summary>
  class InternalCmdManager
  {
    /// <summary>
    /// Verifica che il comando sia valido
    /// </summary>
    /// <returns>true = comando corretto; false altrimenti</returns>
    public static bool ValidCommand(string name) {
      // The order here mirrors the dispatch order in ExecuteCommand, so a name found in several
      // sets is handled by the earlier one.
      if (DigitalCellsCMD.ValidCommand(name)) {
        return true;
      }
      else if (IOCMD.ValidCommand(name)) {
        return true;
      }
      else if (ScaleCMD.ValidCommand(name)) {
        return true;
      }
      else if (EvdelixCMD.ValidCommand(name)) {
        return true;
      }
      else if (GeneralDataCMD.ValidCommand(name)) {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Esegue il comando
    /// </summary>
    /// <returns>Parametro di risposta</returns>
    public static string ExecuteCommand(string name, string data, string scale, string value, ITransmission transmission, string XI10resp, string processName) {
      try{
      #region blocco cmd evdelix
      // While an EVDELIX weighing runs on the transmission configured for EVDELIX, that connection may
      // issue only EVDELIX commands.
      if (EvdelixCMD.EvdelixWeighingInProgress()
          && !String.IsNullOrEmpty(processName)
          && ConfigFunctions.Instance.ConfigConfigEvdelix.Transmission == processName) {
        if (EvdelixCMD.ValidCommand(name)) {
          return EvdelixCMD.ExecuteCommand(name, data, scale, value, transmission);
        }
        else {
          return "??";
        }
      } 
      #endregion
      else if (DigitalCellsCMD.ValidCommand(name)) {
        return DigitalCellsCMD.ExecuteCommand(name, data, scale, value);
      }
      else if (IOCMD.ValidCommand(name)) {
        return IOCMD.ExecuteCommand(name, data, scale, value);
      }
      else if (ScaleCMD.ValidCommand(name)) {
        #region scalecmd
        // On other connections, zero and tare changes are refused during an EVDELIX weighing so they
        // cannot alter the weighing in progress.
        if (EvdelixCMD.EvdelixWeighingInProgress() && ScaleCMD.ValidWeightModificationCommand(name)) {
          return "??";
        }
        return ScaleCMD.ExecuteCommand(name, data, scale, value);
        #endregion
      }
      else if (EvdelixCMD.ValidCommand(name)) {
        // EVDELIX commands are accepted only from the process configured as the EVDELIX transmission.
        if (string.IsNullOrEmpty(ConfigFunctions.Instance.ConfigConfigEvdelix.Transmission)
            || ConfigFunctions.Instance.ConfigConfigEvdelix.Transmission != processName) {
          return "??";
        }
        return EvdelixCMD.ExecuteCommand(name, data, scale, value, transmission);
      }
      else if (GeneralDataCMD.ValidCommand(name)) {
        return GeneralDataCMD.ExecuteCommand(name, data, scale, value, XI10resp);
      }
      }
      catch{
      }

      // Any exception from a handler is swallowed and reported to the remote side as "??".
      return "??";
    }
  }
}
