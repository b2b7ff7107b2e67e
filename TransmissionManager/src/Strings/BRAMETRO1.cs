/*
 * Holds two string builders for a scale reading. BRAMETRO1 frames the net weight, unit, gross/net
 * indicator and a running counter between STX and ETX, optionally locking the scale until it is
 * valid. Cardinal writes a CR-terminated line with sign, weight, unit, weight kind and a
 * two-character status. Both resolve the scale name "X" to the current scale and return null for
 * an unknown scale, for an empty net value or after logging an exception.
 */
using System;
using ScaleDefinition;
using Log;

namespace TransmissionManager.Strings
	{
	#region Descrizione classe Brametro

	///<summary>
	///Classe unica che genera la stringa BRAMETRO1.
	/// </summary>
	#endregion

    internal class BRAMETRO1 : ExtensionPoint.BrametroStringBuilder
        {
        public BRAMETRO1(bool receiveCommands)
            {
            ReceiveCommands = receiveCommands;
            }

        /// <summary>
        /// time is in seconds. Only a network request with attesaPS waits on LockValid; either way,
        /// an empty net value from that path returns null.
        /// </summary>
        public override string CreateBrametro(string decimalSeparator, string scale, bool attesaPS, int time, bool NetworkRequest)
            {
                if (scale == "X")
                    scale = TransmissionManager.CurrentScale;

                if (!CbScale.ScaleDevice.ValidName(scale))
                    return null;

                string _strToSend = null;

                try
                    {
                        string tmpTara = "0";
                        string tmpUM = string.Empty;
                        string NetWeight = string.Empty;
                        string Indicator = string.Empty;
                        char ASCII_STX = (char)2;	// Carattere di inizio stringa in tabella ASCII
                        char ASCII_ETX = (char)3;	// Carattere di fine testo in tabella ASCII
                        char ASCII_SP = ' ';				// Carattere SPAZIO in tabella ASCII
                    // Stato attuale delle bilancia intera

                    ScaleDefinition.IScaleData scaleData = null;

                    // Converted to milliseconds for LockValid; for example, Create's 10 becomes
                    // 10000.
                    time = time * 1000;

                        //leggo i dati
                    if ((NetworkRequest) && (attesaPS))
                        {
                            CbScale.ScaleDevice.LockValid(scale, time);

                            scaleData = CbScale.ScaleDevice.GetScaleData(scale);

                            if (string.IsNullOrEmpty(scaleData.Net))
                                {
                                CbScale.ScaleDevice.Unlock(scale);
                                return _strToSend;
                                }

                            // The lock is released on both exits once the reading has been taken.
                            CbScale.ScaleDevice.Unlock(scale);
                        }
                    else
                        scaleData = CbScale.ScaleDevice.GetScaleData(scale);

                    // Without a tare the value stays "0", which selects the gross indicator below.
                    if (scaleData.TareSet != TareTypeEnum.NONE)
                        {
                        SplitUM(scaleData.Tare, ref tmpTara, ref tmpUM);
                        }
                    else
                        tmpTara = "0";

                    SplitUM(scaleData.Net, ref NetWeight, ref tmpUM);

                    #region Creazione Stringa da trasmettere su seriale

                    // A set tare whose text is exactly "0" is still reported as gross.
                    if (tmpTara != "0")
                        Indicator = "N";
                    else
                        Indicator = "G";

                    // Layout: STX, net right-aligned in 7, space, unit in 2, space, indicator,
                    // four spaces, counter in 6, space, 'A', CR LF, ETX. Example: net "12.5", unit
                    // "kg", no tare, counter 42 gives "   12.5 kg G        42 A" inside the frame.
                    // PadLeft never truncates.
                    _strToSend = string.Format(@"{0}{1}{2}{3}{2}{4}{2}{2}{2}{2}{5}{6}{7}{8}{9}",
                        ASCII_STX,
                        NetWeight.PadLeft(7),
                        ASCII_SP,
                        tmpUM.PadLeft(2),
                        Indicator,
                        Logic.LogicBrametro.Instance.Progressivo.ToString().PadLeft(6),
                        ASCII_SP,
                        'A',
                        "\r\n",
                        ASCII_ETX
                        );

                    // The swap applies to the whole frame, so every '.' or ',' in it is changed.
                    if (decimalSeparator == "val_Comma")
                        _strToSend = _strToSend.Replace('.', ',');
                    else
                        _strToSend = _strToSend.Replace(',', '.');

                    #endregion
                    }
                catch (Exception exc)
                    {
                    LogFile.StoreError(exc);
                    }

                return _strToSend;
            }

        public override string Create(string decimalSeparator, string scale, string input)
            {
            // The input is ignored; every call waits for a valid weight with the 10-second
            // timeout, as a network request.
            return CreateBrametro(decimalSeparator, scale, true, 10, true);
            }

        }

    internal class Cardinal : ExtensionPoint.AStringBuilder
        {
        private const byte CR = 13;

        public Cardinal(bool receiveCommands)
            {
            ReceiveCommands = receiveCommands;
            }

        /// <summary>
        /// Layout: sign field, weight padded to 6, space, unit, space, weight kind, space, status,
        /// space, CR.
        /// </summary>
        public override string Create(string decimalSeparator, string scale, string input)
            {
            if (scale == "X")
                scale = TransmissionManager.CurrentScale;

            if (!CbScale.ScaleDevice.ValidName(scale))
                return null;

            string _strToSend = null;

            try
                {
                string tmpUM = string.Empty;
                string tmpNodo = string.Empty;

                ScaleDefinition.IScaleData tmpData = CbScale.ScaleDevice.GetScaleData(scale);

                if (string.IsNullOrEmpty(tmpData.Net))
                    return _strToSend;

                SplitUM(tmpData.Net, ref tmpNodo, ref tmpUM);

                _strToSend = string.Format(@"{0}{1:6} {2:2} {3} {4:2} {5}",
                    minusField(tmpNodo),
                    weightField(tmpNodo, decimalSeparator).PadLeft(6),
                    tmpUM,
                    weightKindField(tmpData),
                    statusField(tmpData),
                    Convert.ToChar(CR)
                    );
                }
            catch (Exception exc)
                {
                LogFile.StoreError(exc);
                }

            return _strToSend;
            }

        /// <summary>
        /// Checked in priority order: motion "MO", then centre zero "CZ", overweight "OC", negative
        /// gross "BZ", otherwise two spaces. Example: a stable reading that is not at centre zero
        /// and not overweight, with gross "-0.5", gives "BZ".
        /// </summary>
        private string statusField(ScaleDefinition.IScaleData tmpStatus)
            {
            if (!tmpStatus.StableWeight)
                return "MO";
            else
                if (tmpStatus.CenterZero)
                    return "CZ";
                else
                    if (tmpStatus.OverWeight)
                        return "OC";
                    else
                        {
                        string _weight = string.Empty;
                        string _um = string.Empty;

                        SplitUM(tmpStatus.Gross, ref _weight, ref _um);

                        if (Convert.ToDouble(_weight) < 0d)
                            return "BZ";
                        }

            return "  ";
            }

        }
    }
