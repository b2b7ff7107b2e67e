using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using CbScale;
using ScaleDefinition;
using TransmissionManager.ExtensionPoint;

namespace TransmissionManager.Commands {
  /// <summary>
  /// Elenco delle funzioni che eseguono i comandi. La funzione viene richiamata dal comando remoto
  /// </summary>
  class ScaleCMD
  {
    /// <summary>
    /// Codes accepted by ExecuteCommand. A code added here needs a matching case in ExecuteCommand,
    /// or it passes validation and still returns "??".
    /// </summary>
    private static List<string> pCommands;
    /// <summary>
    /// Subset of pCommands that change zero or tare. InternalCmdManager refuses these while an EVDELIX
    /// weighing is in progress.
    /// </summary>
    private static List<string> pWeightModificationCommands;

    //elenco delle funzionni lanciate dalle stringhe
    static ScaleCMD() {
      pCommands = new List<string>();
      pCommands.Add("XB");
      pCommands.Add("XN");
      pCommands.Add("XT");
      pCommands.Add("XZ");
      pCommands.Add("XS");
      pCommands.Add("AZ");
      pCommands.Add("AT");
      pCommands.Add("CT");
      pCommands.Add("Xn");
      pCommands.Add("YS");
      pCommands.Add("YT");
      pCommands.Add("Xe");
      pCommands.Add("YN");
      pCommands.Add("XM");
      pCommands.Add("YP");
      pCommands.Add("SB");

      pWeightModificationCommands = new List<string>();
      pWeightModificationCommands.Add("AZ");
      pWeightModificationCommands.Add("AT");
      pWeightModificationCommands.Add("CT");
    }

    /// <summary>
    /// Matching is exact and case-sensitive, so "Xn" and "XN" are different commands.
    /// </summary>
    public static bool ValidWeightModificationCommand(string name) {
      return pWeightModificationCommands.Contains(name);
    }

    public static bool ValidCommand(string name) {
      return pCommands.Contains(name);
    }

    /// <summary>
    /// Esegue il comando
    /// value è un parametro facoltativo
    /// </summary>
    public static string ExecuteCommand(string name, string data, string scale, string value) {
      // Case matters: "XN" is net and "Xn" is net plus status, even though the comments on the
      // cases write them in lower case.
      switch (name) {
        //Xb:trasmetti lordo dalle bilance caricate
        case "XB":
          return gross(data, scale, value);
          //Xn:trasmetti netto dalle bilance caricate
        case "XN":
          return net(data, scale, value);
          //Xt:trasmetti tara dalle bilance caricate
        case "XT":
          return tare(data, scale, value);
          //Xz:trasmetti stato dalle bilance caricate
        case "XZ":
          return status(data, scale, value);
          //Xs:trasmetti stato dalle bilance caricate (EV2001)
        case "XS":
          return statusEV2001(data, scale, value);
          //Az:combanda lo zero
        case "AZ":
          return zeroSet(data, scale, value);
          //At:imposta o azzeramento della tara automaticamente
        case "AT":
          return setTare(data, scale, value);
          //Ct:pulisci tara
        case "CT":
          return clearTare(data, scale, value);
          //Xn:netto + stato
        case "Xn":
          return netStatus(data, scale, value);
        case "YS":
          return netStatus6(data, scale, value);
        case "YT":
          return netTareStatus6(data, scale, value);
          //intervallo
        case "Xe":
          return interval(data, scale, value);
        case "YN":
          return hiResNet(data, scale, value);
        case "XM":
          return maxLoad(data, scale, value);
        case "YP":
          return netLight(data, scale, value);
        case "SB":
          return currentScale(data, scale, value);
      }
      // An unknown name gives the generic error reply "??", the same reply used for every failure
      // below.
      return "??";
    }

    #region ScaleCMD stringhe

    /// <summary>
    /// Restituisce la stringa lordo.
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    /// <returns>stringa lordo</returns>
    private static string gross(string dato, string bilancia, string valore) {
      // sName is resolved only when no data and no value came with the command. Any extra argument
      // leaves sName null, and the reply is "??".
      string sName = null;

      //trasmetti lordo
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        // The value is right-aligned in 12 characters, then a space and the "B" marker, for
        // example "    12.50 kg B".
        return string.Format("{0,12} {1}", ScaleDevice.GetGross(sName).sValue, "B");
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa netto.
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string net(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti netto
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        return string.Format("{0,12} {1}", ScaleDevice.GetNet(sName).sValue, "NT");
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa tara.
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string tare(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti tara
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        string number = "";
        string um = String.Empty;
        IScaleData Data = ScaleDevice.GetScaleData(sName);
        TareStatus tareStatus = ScaleDevice.GetTareStatus(sName);
        // With tare disabled, number and um stay empty, so the reply is padded blanks followed by
        // the marker.
        if (!tareStatus.TareOFF) {
          AStringBuilder.SplitUM(Data.Tare, ref number, ref um);
        }
        // "TE" marks an automatic or fixed tare; every other tare type is reported as "TR".
        if (Data.TareSet == TareTypeEnum.T) {
          return string.Format("{0,9} {1,2} {2}", number.PadLeft(9), um, "TE");
        }
        else {
          return string.Format("{0,9} {1,2} {2}", number.PadLeft(9), um, "TR");
        }
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa con lo stato della bilancia
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string status(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti stato
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        // The status word is right-aligned in at least 4 characters; a longer word is not
        // truncated.
        return string.Format("{0,4}", ScaleDevice.GetStatus(sName).StatusWord);
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa con lo stato della bilancia. Differisce da "Xz"per il fatto che
    /// lo stato della bilancia viene inviato in formato esadecimale.
    /// - Weight value within a MW or TRA range (1)
    /// - Stability weight value (2)
    /// - Center of zero (4)
    /// - Tare present (8)  
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string statusEV2001(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti stato
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        return string.Format("{0,2}", statusWord2(ScaleDevice.GetStatus(sName)));
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Builds the two-digit hex status. Bits in the first digit: 1 = not over or under weight, 2 =
    /// stable, 4 = centre of zero, 8 = tare set. The second digit is always 0. For example, in
    /// range, stable and tared gives 1|2|8 = 11, which is "B0".
    /// </summary>
    private static string statusWord2(IScaleStatus StatusWord) {
      int byte1 = 0;
      int byte2 = 0;

      if (!StatusWord.OverWeight && !StatusWord.UnderWeight) {
        byte1 |= 0x1;
      }

      if (StatusWord.StableWeight) {
        byte1 |= 0x2;
      }

      //2 cifre
      //lord err + stabile + zero centro + tara
      if (StatusWord.CenterZero) {
        byte1 |= 0x4;
      }

      if (StatusWord.TareSet) {
        byte1 |= 0x8;
      }

      // Each part is at most 0xF, so each ToString("X") yields exactly one digit.
      return byte1.ToString("X") + byte2.ToString("X");
    }

    /// <summary>
    /// Comanda lo zero
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string zeroSet(string dato, string bilancia, string valore) {
      bool ok = false;
      string sName = null;

      //azzeramento tasto zero
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        ok = ScaleDevice.Zero(sName);
      }

      if (ok) {
        return "OK";
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Imposta la tara.
    /// Comanda autotara se value è nullo.
    /// Comanda tara preset se value non è nullo.
    /// Se il lavoro non si puo eseguire o la tara non viene impostata viene restituito un errore
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string setTare(string dato, string bilancia, string valore) {
      // Unlike the other commands, a value is allowed here: it selects preset tare. Only a
      // non-empty data field blocks the command.
      bool ok = false;
      string sName = null;

      //premi t e imposta tara. Azzeramento tara premendo t
      if (String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName) && !ScaleDevice.GetTareStatus(sName).TareOFF) {
        if (String.IsNullOrEmpty(valore)) {
          //autotara
          if (ScaleDevice.GetTareStatus(sName).AutoTareON) {
            ScaleDevice.Autotare(sName);
            // The short pause lets the device apply the tare before TareSet is read back.
            Thread.Sleep(50);
          }
        }
        else {
          //tara preset
          if (ScaleDevice.GetTareStatus(sName).PresetTareON) {
            // The preset is rounded to the scale interval before it is sent. If the device throws,
            // the reply is "??".
            valore = ScaleDevice.GetRoundedValue(sName, valore);
            try {
              ScaleDevice.SetTare(sName, valore);
              Thread.Sleep(50);
            }
            catch {
              return "??";
            }
          }
        }
        // Success is judged from the device status and not from which branch ran. An already-tared
        // scale therefore answers "OK" even when auto or preset tare is disabled.
        ok = ScaleDevice.GetStatus(sName).TareSet;
      }
      if (ok) {
        return "OK";
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Pulisce la tara
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string clearTare(string dato, string bilancia, string valore) {
      bool ok = false;
      string sName = null;

      //azzeramento tara
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName) && !ScaleDevice.GetTareStatus(sName).TareOFF) {
        ScaleDevice.ClearTare(sName);
        Thread.Sleep(50);
        // Success means the tare flag reads clear after the pause.
        ok = !ScaleDevice.GetStatus(sName).TareSet;
      }

      if (ok) {
        return "OK";
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa con il netto piu lo stato della bilancia
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string netStatus(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti netto piu stato
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        IScaleData scaleData = ScaleDevice.GetScaleData(sName);
        return string.Format("{0,12} {1,4}", scaleData.Net, scaleData.StatusWord);
      }
      else {
        return "??";
      }
    }

    private static string netStatus6(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti netto piu stato
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        IScaleData scaleData = ScaleDevice.GetScaleData(sName);
        // The status word is right-padded with '0' to six characters, so "12" becomes "120000".
        return string.Format("{0,12} {1,6}", scaleData.Net, scaleData.StatusWord.PadRight(6, '0'));
      }
      else {
        return "??";
      }
    }

    private static string netTareStatus6(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti netto piu tara piu stato
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        string tareValue = "0";
        string um = string.Empty;
        IScaleData scaleData = ScaleDevice.GetScaleData(sName);
        // A preset tare (PT) is reported as "0". The unit of measure is then taken from the net
        // split below.
        if (scaleData.TareSet != ScaleDefinition.TareTypeEnum.PT) {
          AStringBuilder.SplitUM(scaleData.Tare, ref tareValue, ref um);
        }

        string netValue = string.Empty;
        // This overwrites um with the net unit, so the printed unit is always the unit of the net
        // value.
        AStringBuilder.SplitUM(scaleData.Net, ref netValue, ref um);

        // Unlike tareValue, netValue is not padded here. The {0,9} alignment still pads it to nine
        // characters.
        return string.Format("{0,9} {1,9} {2,2} {3,6}", netValue, tareValue.PadLeft(9), um, scaleData.StatusWord.PadRight(6, '0'));
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa con l'intervallo della bilancia
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string interval(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti intervallo
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        return string.Format("{0} {1,12}", "e=", ScaleDevice.GetInterval(sName));
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa netto con la risoluzione interna.
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string hiResNet(string dato, string bilancia, string valore) {
      string sName = null;

      //restituisce il valore del netto con la risoluzione interna
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        string um = string.Empty;
        string netValue = ScaleDevice.GetNet(sName).sNumericValue;
        return string.Format("{0,9} {1,13} {2,4}", netValue, ScaleDevice.GetHighResNet(sName), ScaleDevice.GetStatus(sName).StatusWord);
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce la stringa con il carico max della bilancia
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string maxLoad(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti carico max
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName)) {
        return string.Format("{0}{1,12}", "Max=", ScaleDevice.GetMaxLoad(sName));
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Restituisce il netto senza unità di misura.
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da leggere specificata nella stringa</param>
    private static string netLight(string dato, string bilancia, string valore) {
      string sName = null;

      //trasmetti netto senza unità di misura
      if (String.IsNullOrEmpty(valore) && String.IsNullOrEmpty(dato)) {
        sName = RemoteCommands.Instance.GetScale(bilancia);
      }
      // The check on dato repeats the earlier condition; sName is null anyway whenever dato is
      // set.
      if (!String.IsNullOrEmpty(sName) && !ScaleDevice.IsInError(sName) && String.IsNullOrEmpty(dato)) {
        string number = string.Empty;
        string um = string.Empty;
        WeightValue Value = ScaleDevice.GetNet(sName);
        AStringBuilder.SplitUM(Value.sValue, ref number, ref um);
        return string.Format("{0}", number);
      }
      else {
        return "??";
      }
    }

    /// <summary>
    /// Imposta e restituisce una delle bilance caricate.
    /// </summary>
    /// <param name="dato">Dato ricevuto</param>
    /// <param name="bilancia">Eventuale bilancia da impostare specificata nella stringa</param>
    private static string currentScale(string dato, string bilancia, string valore) {
      // With a scale argument, "SB" selects a scale. Without one, it returns the current scale,
      // and only if one is set.
      if (String.IsNullOrEmpty(dato) && String.IsNullOrEmpty(valore)) {
        if (!String.IsNullOrEmpty(bilancia)) {
          //impostazione
          if (setCurrentScale(bilancia)) {
            return "OK";
          }
        }
        else if (!String.IsNullOrEmpty(TransmissionManager.CurrentScale)) {
          //restituzione
          return getCurrentScale();
        }
      }
      return "??";
    }

    #endregion

    #region ScaleCMD funzioni

    /// <summary>
    /// Restituisce la bilancia attualmente attiva. Per una bilancia somma, o per la bilancia speciale
    /// quando la risposta configurata è il secondo elemento di XI10List, restituisce l'impostazione della somma.
    /// </summary>
    internal static string getCurrentScale(string XI10resp) {
      // XI10resp chooses what is reported for a standard sum scale (SUM_STD): its sum setting only
      // when it equals XI10List[1].
      switch (CbScale.ScaleDevice.GetScaleType(TransmissionManager.CurrentScale)) {
        case ScaleType.SUM_CFG:
          return CbScale.ScaleDevice.GetSumSetting(TransmissionManager.CurrentScale);
        case ScaleType.SUM_STD:
          if (XI10resp == TransmissionManager.XI10List[1]) {
            return CbScale.ScaleDevice.GetSumSetting(TransmissionManager.CurrentScale);
          }
          else {
            return TransmissionManager.CurrentScale;
          }
        default:
          return TransmissionManager.CurrentScale;
      }
    }

    /// <summary>
    /// Restituisce la bilancia attualmente attiva a meno che non sia una bilancia somma, 
    /// in tal caso restituisce la bilancia di default della somma
    /// </summary>
    internal static string getCurrentScale() {
      if (CbScale.ScaleDevice.GetScaleType(TransmissionManager.CurrentScale) == ScaleType.SUM_CFG) {
        return CbScale.ScaleDevice.GetSumSetting(TransmissionManager.CurrentScale);
      }
      return TransmissionManager.CurrentScale;
    }

    /// <summary>
    /// Imposta la bilancia attualmente attiva. Se riceve più di una bilancia tenta di impostare la bilancia somma
    /// </summary>
    internal static bool setCurrentScale(string selbil) {
      // Accepted forms are a single name, or names joined by '+' at every odd index, such as
      // "1+2+3". Those forms always have an odd length, so even lengths are rejected first.
      if (selbil.Length % 2 == 0) {
        return false;
      }
      for (int i = 0; i < selbil.Length; i++) {
        // This assumes single-character names: every odd position must be '+'.
        if (i % 2 == 1 && selbil[i] != '+') {
          return false;
        }
      }

      if (isValidScale(selbil)) {
        // A single valid name becomes current directly. Any combination is stored as the sum
        // setting of the scale named "S", which then becomes current.
        if (selbil.Length == 1 && ScaleDevice.ValidName(selbil)) {
          TransmissionManager.Instance.OnCurrentScaleChanged(selbil);
          return true;
        }
        else if (ScaleDevice.ValidName("S")) {
          try {
            // If the device rejects the combination, the current scale stays unchanged.
            CbScale.ScaleDevice.SetSumSetting("S", selbil);
          }
          catch {
            return false;
          }
          TransmissionManager.Instance.OnCurrentScaleChanged("S");
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Controlla la validità dei nomi delle bilance nella stringa "SB"
    /// </summary>
    private static bool isValidScale(string selbil) {
      // Split gives an empty entry for text like "1++" only if it passes the checks above, and the
      // format check already excludes that. Here each part must be a valid scale name.
      string[] scalenames = selbil.Split('+');
      for (int i = 0; i < scalenames.Length; i++) {
        if (!ScaleDevice.ValidName(scalenames[i])) {
          return false;
        }
      }
      return true;
    }

    #endregion
  }
}
