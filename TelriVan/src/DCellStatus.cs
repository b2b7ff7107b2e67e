/*
 * Builds a fixed snapshot of one cell's reported state from a dictionary of text fields keyed by
 * label. The constructor does all the work once. It copies text fields and converts numeric ones.
 * When no recorded serial or corner adjustment is given, it falls back to the plain values. It
 * also expands a string of status characters into a list of error codes. The properties afterwards
 * only return stored values, and IsIdError searches that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelriVan
{
    internal class DCellStatus : ScaleDefinition.IDCellStatus
    {
        #region private properties

        /// <summary>
        /// Any field whose key is missing from the input keeps its default (null for strings, zero
        /// for numbers); nothing assigns these after construction.
        /// </summary>
        private string pFirmware;
        private int pAddress;
        private string pSerial;
        private string pSerialOnCard;
        private decimal pCornerAdj;
        private decimal pCornerAdjOnCard;
        private decimal pPowerSupply;
        private decimal pInternalVoltage;
        private decimal pTemperature;
        /// <summary>
        /// Starts empty and gains entries only from a "cell status" value, so it is never null.
        /// </summary>
        private List<ScaleDefinition.DCellStatusError> pStatus = new List<ScaleDefinition.DCellStatusError>();

        #endregion

        #region public property

        public string Firmware
        {
            get { return pFirmware; }
        }

        public int Address
        {
            get { return pAddress; }
        }

        public string Serial
        {
            get { return pSerial; }
        }

        public string SerialOnCard
        {
            get { return pSerialOnCard; }
        }

        public List<ScaleDefinition.DCellStatusError> Status
        {
            get { return pStatus; }
        }

        public decimal CornerAdjustment
        {
            get { return pCornerAdj; }
        }

        public decimal CornerAdjOnCard
        {
            get { return pCornerAdjOnCard; }
        }

        public decimal PowerSupply
        {
            get { return pPowerSupply; }
        }

        public decimal InternalVoltage
        {
            get { return pInternalVoltage; }
        }

        public decimal Temperature
        {
            get { return pTemperature; }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Info maps field labels to raw text. Keys must match the labels below exactly, including
        /// trailing periods and spaces, and any other keys are ignored. An empty dictionary skips
        /// every branch and leaves all properties at their defaults.
        /// </summary>
        public DCellStatus(Dictionary<String, String> Info)
        {
            if (Info.Count > 0)
            {
                #region Firmware version

                if (Info.ContainsKey("firmware"))
                {
                    pFirmware = Info["firmware"];
                }

                #endregion

                #region Address number / FieldBus
                if (Info.ContainsKey("address no."))
                {
                    // Convert.ToInt32 throws FormatException when the text is not a whole number,
                    // so a malformed address aborts construction of the whole object.
                    pAddress = Convert.ToInt32(Info["address no."]);
                }

                #endregion

                #region Serial number
                if (Info.ContainsKey("serial no."))
                {
                    pSerial = Info["serial no."];
                }

                // This must run after the plain serial is read, because the fallback copies
                // pSerial. If neither key is present, both serials stay null.
                if (Info.ContainsKey("rec.serial no."))
                {
                    pSerialOnCard = Info["rec.serial no."];
                }
                else
                {
                    pSerialOnCard = pSerial;
                }

                #endregion

                #region Corner adjust
                if (Info.ContainsKey("corner adj."))
                {
                    pCornerAdj = CB_Convert.ToDecimalNumber(Info["corner adj."]);
                }

                // This uses the same fallback as the serial: without a recorded value,
                // CornerAdjOnCard equals CornerAdjustment, so comparing the two shows no
                // difference. If neither key is present, both are zero.
                if (Info.ContainsKey("rec.corner adj."))
                {
                    pCornerAdjOnCard = CB_Convert.ToDecimalNumber(Info["rec.corner adj."]);
                }
                else
                {
                    pCornerAdjOnCard = pCornerAdj;
                }
                #endregion

                #region PowerSupply

                if (Info.ContainsKey("power supply"))
                {
                    pPowerSupply = CB_Convert.ToDecimalNumber(Info["power supply"]);
                }

                #endregion

                #region Internal voltage
                if (Info.ContainsKey("internal volt"))
                {
                    pInternalVoltage = CB_Convert.ToDecimalNumber(Info["internal volt"]);
                }

                #endregion

                #region Temperature
                if (Info.ContainsKey("cell temp."))
                {
                    pTemperature = CB_Convert.ToDecimalNumber(Info["cell temp."]);
                }

                #endregion

                #region Status
                // Codes are appended in the order their characters appear, so the list keeps the
                // device's ordering.
                if (Info.ContainsKey("cell status"))
                {
                    string status = Info["cell status"];

                    // Each character is one status code, so repeated characters add repeated
                    // entries. For "*t", the list is NONE, CELL_TEMPERATURE_ERROR.
                    foreach (char chr in status)
                    {
                        switch (chr)
                        {
                            // '*' adds NONE as a real entry. For "*", Status.Count is 1 even
                            // though no error code is present.
                            case '*':
                                {
                                    pStatus.Add(ScaleDefinition.DCellStatusError.NONE);
                                    break;
                                }
                            case 'R':
                                {
                                    pStatus.Add(ScaleDefinition.DCellStatusError.CELL_RESET);
                                    break;
                                }
                            case 'n':
                                {
                                    pStatus.Add(ScaleDefinition.DCellStatusError.REGULAR_MEASURIG_ERROR);
                                    break;
                                }
                            case '!':
                                {
                                    pStatus.Add(ScaleDefinition.DCellStatusError.GENERAL_ERROR);
                                    break;
                                }
                            case 't':
                                {
                                    pStatus.Add(ScaleDefinition.DCellStatusError.CELL_TEMPERATURE_ERROR);
                                    break;
                                }
                            case 'v':
                                {
                                    pStatus.Add(ScaleDefinition.DCellStatusError.CELL_VOLTAGE_ERROR);
                                    break;
                                }
                            case 's':
                                {
                                    pStatus.Add(ScaleDefinition.DCellStatusError.CELL_ID_ERROR);
                                    break;
                                }
                            // Characters outside the seven codes, such as spaces, add nothing. An
                            // empty or fully unrecognised string leaves Status empty.
                            default:
                                break;
                        }
                    }
                }
                #endregion
            }
        }

        #endregion

        /// <summary>
        /// True when at least one 's' appeared in the status string, wherever it sits and however
        /// many times it repeats; no other code affects it.
        /// </summary>
        public bool IsIdError
        {
            get { return Status.Contains(ScaleDefinition.DCellStatusError.CELL_ID_ERROR); }
        }

    }
}
