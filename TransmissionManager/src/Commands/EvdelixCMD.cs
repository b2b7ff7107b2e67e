/*
 * Answers the MP and MC remote commands for the EVDELIX weighing record, and only while
 * ManagedFramework.EnvironmentInfo.MPPisActive is set. Depending on the RichiestaPesatura and
 * TrasmissioneDati settings, MP either starts a weighing or returns the record stored in
 * TransmissionManager.StringaEvdelix with its checksum; MC clears that record. A weighing runs on
 * its own thread in stringaEvdelix, which builds the record and raises the in-progress,
 * new-weighing and end events. The static fields pBilancia, pDaTasto and pPesataInCorso pass state
 * from the starting call to that worker thread, so both entry points set them before the thread
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ScaleDefinition;
using Log;
using TransmissionManager.Transmissions;

namespace TransmissionManager.Commands
{
    internal class EvdelixCMD
    {
        #region members

        /// <summary>
        /// The command names ValidCommand accepts; ExecuteCommand's switch handles these same two.
        /// </summary>
        private static List<string> pCommands = new List<string>(2)
        {
            "MP",
            "MC"
        };

        /// <summary>
        /// Scale identifier handed to the worker thread and written as the record's scale field;
        /// stringaEvdelix may clear it or replace it with a sum setting.
        /// </summary>
        private static string pBilancia = string.Empty;
        /// <summary>
        /// Set by the key-triggered entry; tells stringaEvdelix to use pBilancia directly as the
        /// scale name instead of resolving it.
        /// </summary>
        private static bool pDaTasto = false;
        /// <summary>
        /// True from the start of stringaEvdelix until its finally block; ExecuteCommand reads it
        /// to refuse or answer "NP" while a weighing runs.
        /// </summary>
        private static bool pPesataInCorso = false;

        #endregion

        #region public methods

        /// <summary>
        /// Exact, case-sensitive list lookup, so "mp" is rejected.
        /// </summary>
        public static bool ValidCommand(string name)
        {
            return pCommands.Contains(name);
        }

        /// <summary>
        /// Every combination of name, arguments and configuration that no branch returns from falls
        /// through to the final "??".
        /// </summary>
        public static string ExecuteCommand(string name, string dato, string bilancia, string valore, ITransmission transmission)
        {
            if (ManagedFramework.EnvironmentInfo.MPPisActive)
            {
                string returnValue = string.Empty;

                switch (name)
                {
                    case "MP":
                        // MP acts only when valore and dato are both empty; bilancia may still
                        // name a scale.
                        if ((string.IsNullOrEmpty(valore)) && (string.IsNullOrEmpty(dato)))
                        {
                            //invocazione da bilancia
                            if ((ConfigFunctions.Instance.RichiestaPesatura == ConfigFunctions.RichiestaPesaturaType.val_Serial) && (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation))
                            {
                                // Serial request with end-of-operation transmission: while a
                                // weighing runs, no second worker thread is started to share the
                                // static fields.
                                if (pPesataInCorso)
                                    return "??";

                                if (transmission is NetworkService)
                                    (transmission as NetworkService).myCmd = true;

                                // Answers "OK" or "??" at once; the record appears later, when the
                                // worker thread stores it.
                                return EvdelixCMD.pesataEvdelix(bilancia);
                            }
                            else
                            {
                                // With key request and end-of-operation transmission, MP neither
                                // starts nor reads a weighing.
                                if ((ConfigFunctions.Instance.RichiestaPesatura == ConfigFunctions.RichiestaPesaturaType.val_Key) && (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation))
                                {
                                    return "??";
                                }
                                else
                                {
                                    // Key request with serial transmission and no scale given only
                                    // reads the stored record. A non-empty bilancia reaches the
                                    // next branch, whose serial-request test fails, so the answer
                                    // is "??".
                                    if ((ConfigFunctions.Instance.RichiestaPesatura == ConfigFunctions.RichiestaPesaturaType.val_Key) && (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_Serial) && string.IsNullOrEmpty(bilancia))
                                    {
                                        // The NetworkService flag is set only when a record exists
                                        // to return.
                                        if (string.IsNullOrEmpty(TransmissionManager.StringaEvdelix))
                                            return "NP";
                                        else if (transmission is NetworkService)
                                            (transmission as NetworkService).myCmd = true;
                                        string response = TransmissionManager.StringaEvdelix;
                                        // The checksum is computed over the record text and
                                        // appended to it.
                                        return response += RemoteCommands.Instance.CalculateChecksum(response);
                                    }
                                    else
                                    {
                                        // Serial request and serial transmission: with no record,
                                        // a weighing starts unless one is running ("NP"). With a
                                        // record and no scale, the record is returned with its
                                        // checksum. With a record and a scale, the answer is "??".
                                        if (ConfigFunctions.Instance.RichiestaPesatura == ConfigFunctions.RichiestaPesaturaType.val_Serial && ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_Serial)
                                        {
                                            if (string.IsNullOrEmpty(TransmissionManager.StringaEvdelix))
                                            {
                                                if (pPesataInCorso) //se c'è una pesata in corso e non ci sono stringhe Evdelix, restituisco "NP"
                                                    return "NP";

                                                return EvdelixCMD.pesataEvdelix(bilancia); //se non c'è pesata in corso, devo cominciarla
                                            }
                                            else if (string.IsNullOrEmpty(bilancia))
                                            {
                                                string response = TransmissionManager.StringaEvdelix;
                                                return response += RemoteCommands.Instance.CalculateChecksum(response);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "MC":
                        // MC needs all three arguments empty and serial data transmission;
                        // anything else answers "??".
                        if ((string.IsNullOrEmpty(valore)) && (string.IsNullOrEmpty(bilancia)) && (string.IsNullOrEmpty(dato)) &&
                            (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_Serial)) //invocazione da bilancia
                            return cancellaUltimaPesata();
                        break;
                }
            }

            return "??";//invocazione non valida o non connessa allo sviluppo
        }

        /// <summary>
        /// Raises the MC-finished event before clearing the record, so handlers can still read
        /// StringaEvdelix. With no stored record it answers "??" and raises nothing.
        /// </summary>
        private static string cancellaUltimaPesata()
        {
            if (!string.IsNullOrEmpty(TransmissionManager.StringaEvdelix))
            {
                TransmissionManager.Instance.OnMCFinish(null, EventArgs.Empty);
                TransmissionManager.StringaEvdelix = string.Empty;
                return "OK";
            }
            return "??";
        }

        /// <summary>
        /// Checks the scale synchronously so the caller gets "OK" or "??" at once; the weighing
        /// itself runs on a new thread. pDaTasto is cleared first so stringaEvdelix resolves the scale
        /// through GetScaleEvdelix.
        /// </summary>
        internal static string pesataEvdelix(string bilancia)
        {
            pDaTasto = false;

            // An empty result means the identifier did not resolve to a scale, so no thread
            // starts.
            string scale = RemoteCommands.Instance.GetScaleEvdelix(bilancia);

            if (!string.IsNullOrEmpty(scale))
            {
                // Stored before the thread starts, because the worker reads it as soon as it runs.
                pBilancia = bilancia;
                new System.Threading.Thread(new ThreadStart(stringaEvdelix)) { Name = "EVDELIX CMD" }.Start();
                return "OK";
            }

            return "??";
        }

        /// <summary>
        /// Key-triggered start: a name that is empty or rejected by ValidName is silently ignored,
        /// since there is no return value to report it.
        /// </summary>
        internal static void pesataEvdelixDaTasto(string scale)
        {
            if (!string.IsNullOrEmpty(scale) && CbScale.ScaleDevice.ValidName(scale))
            {
                pDaTasto = true;
                pBilancia = scale;
                new System.Threading.Thread(new ThreadStart(stringaEvdelix)) { Name = "Evdelix da tasto" }.Start();
            }
        }

        /// <summary>
        /// Lets other code check whether the worker thread is between its start and its finally
        /// block.
        /// </summary>
        public static bool EvdelixWeighingInProgress()
        {
            return pPesataInCorso;
        }

        /// <summary>
        /// Effettua pesata svolgendo tutti i controlli del caso. Notifica un evento a fine operazioni (sia con pesata valida sia non valida).
        /// </summary>
        private static void stringaEvdelix()
        {
            try
            {
                // Set inside the try so that the finally block always clears it, even after an
                // exception.
                pPesataInCorso = true;

                // Still null on every branch that returns before GetWeightData succeeds, so those
                // branches raise OnNewEVDELIXWeighing with null.
                IMPPWeight evdelixWeight = null;

                TransmissionManager.Instance.OnEVDELIXWeighingInProgress();

                // Without the Spec response type, the date field is empty in every record.
                bool spec = ConfigFunctions.Instance.TipoRisposta == ConfigFunctions.TipoRispostaType.val_Spec;
                string date = string.Empty;

                string number = getNumber();

                string scaleName;
                // On a key-triggered run the given name is used as is; for a standard sum scale,
                // or a device with only one scale, the record's scale field is left empty.
                if (pDaTasto)
                {
                    scaleName = pBilancia;

                    if (CbScale.ScaleDevice.GetScaleType(scaleName) == ScaleType.SUM_STD || CbScale.ScaleDevice.ScaleList().Length == 1)
                        pBilancia = string.Empty;
                }
                else
                    scaleName = RemoteCommands.Instance.GetScaleEvdelix(pBilancia);

                // An empty scaleName writes no record, but OnNewEVDELIXWeighing (with null) and
                // the end event are still raised.
                if (!string.IsNullOrEmpty(scaleName))
                {
                    IScaleStatus status = CbScale.ScaleDevice.GetStatus(scaleName);

                    // Every failure branch stores a record of the same layout: "$MP", scale, date
                    // (20 dashes when the Spec response type is set), number, a status text, then
                    // dash placeholders for the weights. OnNewEVDELIXWeighing is still raised with a
                    // null weight.
                    if (!status.ValidValue)
                    {
                        //da invalidare estendendo il tracciato con NO VAL
                        if (spec)
                            date = voidDateTime();

                        // Example: pBilancia "A", Spec off, number "0001", a non-sum scale and
                        // MemorizzaTara off give "$MPA0001NO VAL --------  ".
                        TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}NO VAL {3}", pBilancia, date, number, voidWeights(scaleName));

                        TransmissionManager.Instance.OnNewEVDELIXWeighing(evdelixWeight);
                        return;
                    }

                    // This replacement comes after the first validity check, so a NO VAL record
                    // from that check keeps the original scale field.
                    if (CbScale.ScaleDevice.GetScaleType(scaleName) == ScaleType.SUM_CFG)
                    {
                        // For a configured sum scale (SUM_CFG) the scale field becomes the sum setting rather than
                        // the name passed in.
                        pBilancia = CbScale.ScaleDevice.GetSumSetting(scaleName);
                    }

                    // A negative net value counts as invalid, the same as overweight, an invalid
                    // weight or a converter failure.
                    if (status.OverWeight || status.InvalidWeight || status.ConverterFailure || Convert.ToSingle(CbScale.ScaleDevice.GetNet(scaleName).fValue) < 0)
                    {
                        //da invalidare con status "NO VAL"
                        if (spec)
                            date = voidDateTime();

                        TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}NO VAL {3}", pBilancia, date, number, voidWeights(scaleName));

                        TransmissionManager.Instance.OnNewEVDELIXWeighing(evdelixWeight);
                        return;
                    }

                    //verifica se è attivo con abilitazione del gate
                    if (!IO_Manager.Input.WeighingEnabled.InputWeighingEnableManager.WeighingEnabled(scaleName))
                    {
                        if (spec)
                            date = voidDateTime();

                        // Each status text here ("NO FOTO", "NO VAL ", "ERRMEM ", "NO STAB") is 7
                        // characters long, the same width as the 7-digit ID of a valid record.
                        TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}NO FOTO{3}", pBilancia, date, number, voidWeights(scaleName));

                        TransmissionManager.Instance.OnNewEVDELIXWeighing(evdelixWeight);
                        return;
                    }

                    try
                    {
                        //mi prendo l'ultima pesata memorizzata
                        evdelixWeight = CbScale.Printing.Print.GetWeightData(scaleName);
                    }
                    catch
                    {
                        // The exception from the memory read is discarded without logging; only
                        // the ERRMEM record shows it.
                        if (spec)
                            date = voidDateTime();

                        TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}ERRMEM {3}", pBilancia, date, number, voidWeights(scaleName));

                        TransmissionManager.Instance.OnNewEVDELIXWeighing(evdelixWeight);

                        return;
                    }

                    if (evdelixWeight == null)
                    {
                        if (spec)
                            date = voidDateTime();

                        TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}ERRMEM {3}", pBilancia, date, number, voidWeights(scaleName));

                        TransmissionManager.Instance.OnNewEVDELIXWeighing(evdelixWeight);

                        return;
                    }

                    switch (evdelixWeight.Status)
                    {
                        case EVDELIXWeightStatus.OK:
                            // Example: ID 42 becomes "0000042"; PadLeft never truncates, so an ID
                            // longer than 7 digits widens the record.
                            string id = evdelixWeight.ID.ToString().PadLeft(7, '0');

                            if (spec)
                                date = evdelixWeight.Time.ToString(System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.UniversalSortableDateTimePattern) ;

                            TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}{3}{4}", pBilancia, date, number, id, getWeights(evdelixWeight));
                            // The traffic-light bit is set only for a valid weighing.
                            TransmissionManager.Instance.OnChangeTrafficLightBit(scaleName, "1");
                            break;
                        case EVDELIXWeightStatus.S_LOCK_SCALE_ERROR:
                            // A lock error is classified from the live scale data: overweight or a
                            // negative net value gives NO VAL, anything else gives NO STAB.
                            IScaleData scale = CbScale.ScaleDevice.GetScaleData(scaleName);
                            string netWeight = string.Empty;
                            string um = string.Empty;
                            ExtensionPoint.AStringBuilder.SplitUM(scale.Net, ref netWeight, ref um);

                            if (spec)
                                date = voidDateTime();

                            if ((scale == null) || scale.OverWeight || Convert.ToDecimal(netWeight) < 0)
                            {
                                TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}NO VAL {3}", pBilancia, date, number, voidWeights(scaleName));
                                break;
                            }

                            TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}NO STAB{3}", pBilancia, date, number, voidWeights(scaleName));
                            break;
                        // Any other weighing status is recorded as ERRMEM.
                        default:
                            if (spec)
                                date = voidDateTime();

                            TransmissionManager.StringaEvdelix = string.Format("$MP{0}{1}{2}ERRMEM {3}", pBilancia, date, number, voidWeights(scaleName));
                            break;
                    }
                }

                // Reached by the valid, lock-error and other-status paths and by the empty-scale
                // case; the early branches raise this event themselves. So it fires once per run
                // that throws no exception.
                TransmissionManager.Instance.OnNewEVDELIXWeighing(evdelixWeight);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, since nothing on this thread could catch
                // them.
                LogFile.ReportError(ex);
            }
            finally
            {
                // OnEVDELIXWeighingEnd is raised on every path, including exceptions logged above.
                pPesataInCorso = false;
                TransmissionManager.Instance.OnEVDELIXWeighingEnd();
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Appends the net weight of each stored weighing up to Counter (at most four; Weight1 is
        /// read even when Counter is 0). With MemorizzaTara set, each net weight is followed by its
        /// tare, or a 10-character placeholder when the tare is empty.
        /// </summary>
        private static string getWeights(IMPPWeight pesata)
        {
            string weights = string.Empty;
            string tmpString = pesata.Weight1.Net;

            string weight = string.Empty;
            // Drops the last space and the first character. Example: "-0012.5 kg" becomes
            // "-0012.5kg", then "0012.5kg". A value without a space makes Remove throw;
            // stringaEvdelix logs this and stores no new record.
            weight = tmpString.Remove(tmpString.LastIndexOf(' '), 1).Substring(1);

            weights = weight;

            if (ConfigFunctions.Instance.MemorizzaTara)
            {
                if (!string.IsNullOrEmpty(pesata.Weight1.Tare))
                {
                    weight = pesata.Weight1.Tare;
                    weights += weight.Remove(weight.LastIndexOf(' '), 1).Substring(1);
                }
                else
                    weights += "--------  ";
            }

            // Counter 2 adds Weight2, 3 adds Weight3 and 4 adds Weight4; larger counts add nothing
            // more.
            if (pesata.Counter > 1)
            {
                tmpString = pesata.Weight2.Net;

                weight = tmpString.Remove(tmpString.LastIndexOf(' '), 1).Substring(1);

                weights += weight;

                if (ConfigFunctions.Instance.MemorizzaTara)
                {
                    if (!string.IsNullOrEmpty(pesata.Weight2.Tare))
                    {
                        weight = pesata.Weight2.Tare;
                        weights += weight.Remove(weight.LastIndexOf(' '), 1).Substring(1);
                    }
                    else
                        weights += "--------  ";
                }
            }

            if (pesata.Counter > 2)
            {
                tmpString = pesata.Weight3.Net;

                weight = tmpString.Remove(tmpString.LastIndexOf(' '), 1).Substring(1);

                weights += weight;

                if (ConfigFunctions.Instance.MemorizzaTara)
                {
                    if (!string.IsNullOrEmpty(pesata.Weight3.Tare))
                    {
                        weight = pesata.Weight3.Tare;
                        weights += weight.Remove(weight.LastIndexOf(' '), 1).Substring(1);
                    }
                    else
                        weights += "--------  ";
                }
            }

            if (pesata.Counter > 3)
            {
                tmpString = pesata.Weight4.Net;

                weight = tmpString.Remove(tmpString.LastIndexOf(' '), 1).Substring(1);

                weights += weight;

                if (ConfigFunctions.Instance.MemorizzaTara)
                {
                    if (!string.IsNullOrEmpty(pesata.Weight4.Tare))
                    {
                        weight = pesata.Weight4.Tare;
                        weights += weight.Remove(weight.LastIndexOf(' '), 1).Substring(1);
                    }
                    else
                        weights += "--------  ";
                }
            }

            return weights;
        }

        /// <summary>
        /// Gives one 10-character dash placeholder per weight, two when tares are stored, so that
        /// failure records keep the width of a valid record.
        /// </summary>
        private static string voidWeights(string scale)
        {
            string voidWeights = string.Empty;

            // A standard sum scale gets one slot per two characters of its sum setting, rounded
            // up. Example: length 4 gives i = 0 and 2, so 2 slots, or 40 characters with
            // MemorizzaTara.
            if (CbScale.ScaleDevice.GetScaleType(scale) == ScaleType.SUM_STD)
            {
                string sumSetting = CbScale.ScaleDevice.GetSumSetting(scale);

                for (int i = 0; i < sumSetting.Length; i++)
                {
                    if (i % 2 == 0)
                    {
                        voidWeights += "--------  ";
                        if (ConfigFunctions.Instance.MemorizzaTara) //aggiunta tara per ogni bilancia
                            voidWeights += "--------  ";
                    }
                }
            }
            else
            {
                voidWeights = "--------  ";
                if (ConfigFunctions.Instance.MemorizzaTara) //aggiunta tara per ogni bilancia
                    voidWeights += "--------  ";
            }

            return voidWeights;
        }

        /// <summary>
        /// Twenty dashes, matching the width of the formatted date in a valid record.
        /// </summary>
        private static string voidDateTime()
        {
            return "--------------------";
        }

        private static string paddingDateTime(string dt)
        {
            if (dt.Length == 19)
                return dt;

            if (dt.Length < 19)
            {
                if (!Char.IsNumber(dt[0]) || !Char.IsNumber(dt[1]))
                {
                    dt = "0" + dt;
                    return dt;
                }
                else if (!Char.IsNumber(dt[11]) || !Char.IsNumber(dt[12]))
                {
                    dt = dt.Substring(0, 11) + "0" + dt.Substring(11, dt.Length - 11);
                    return dt;
                }
            }

            return dt;
        }

        /// <summary>
        /// Spec and NumeroTerminale both use the configured terminal number. Any other response
        /// type gives an empty number, so the field drops out of the record.
        /// </summary>
        private static string getNumber()
        {
            switch (ConfigFunctions.Instance.TipoRisposta)
            {
                case ConfigFunctions.TipoRispostaType.val_Spec:
                case ConfigFunctions.TipoRispostaType.val_NumeroTerminale:
                    return ConfigFunctions.Instance.NumeroTerminaleEvdelix;
                case ConfigFunctions.TipoRispostaType.val_NumeroMatricola:
                    string serialNumber = CbScale.Info.SerialNumber;

                    // The serial number is forced to 8 characters: "1234" becomes "00001234", and
                    // anything longer than 8 becomes 8 dashes.
                    if (serialNumber.Length > 8)
                        serialNumber = "--------";
                    else if (serialNumber.Length < 8)
                        serialNumber = serialNumber.PadLeft(8, '0');

                    return serialNumber;
            }

            return string.Empty;
        }

        #endregion
    }
}
