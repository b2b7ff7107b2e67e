using System;
using System.Collections.Generic;
using System.Linq;
using RalneNia;

namespace EVDELIX
{
    /// <summary>
    /// Static facade over ScaleManager keyed by scale name. Nearly every member throws
    /// InvalidNameException for a name that is not in ScaleNameList before it touches
    /// ScaleListByName.
    /// </summary>
    internal class Scale
    {
        #region Properties

        /// <summary>
        /// Return a list with all configured scales
        /// </summary>
        /// <returns></returns>
        public static List<string> GetScaleList()
        {
            // This returns the manager's own list instance, so a caller that modifies it changes
            // the manager's list.
            return RalneNia.ScaleManager.Instance.ScaleNameList;
        }

        /// <summary>
        /// Returns a list with all configured and summable scales
        /// </summary>
        /// <returns></returns>
        public static List<string> GetSummableScale()
        {
            return RalneNia.ScaleManager.Instance.SummableScaleNameList;
        }

        /// <summary>
        /// Return true if the name is contained in the scale list
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool IsValidName(string ScaleName)
        {
            return RalneNia.ScaleManager.Instance.ScaleNameList.Contains(ScaleName);
        }

        /// <summary>
        /// Retrieve the type of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static ScaleDefinition.ScaleType GetScaleType(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            // The name check above is what stops ScaleListByName from throwing
            // KeyNotFoundException for an unknown name.
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].Type;
        }

        public static string GetScaleFieldType(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].FieldType;
        }
        /// <summary>
        /// Return the actual net value of the scale 
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static ScaleDefinition.WeightValue GetNet(string ScaleName)
        {
            return initWeightStruct(ScaleName, ScaleDefinition.ScaleField.NET);
        }

        public static string GetHighResNet(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].HiresNet;
        }
        /// <summary>
        /// Return the actual gross value of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static ScaleDefinition.WeightValue GetGross(string ScaleName)
        {
            return initWeightStruct(ScaleName, ScaleDefinition.ScaleField.GROSS);
        }
        public static string GetHighResGross(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].HiresGross;
        }
        /// <summary>
        /// Return the actual tare value of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static ScaleDefinition.WeightValue GetTare(string ScaleName)
        {
            return initWeightStruct(ScaleName, ScaleDefinition.ScaleField.TARE);
        }
        public static string GetHighResTare(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].HiresTare;
        }
        /// <summary>
        /// An unrecognised TareType falls through to the computed tare, unlike SetTare, which
        /// returns false for it.
        /// </summary>
        public static ScaleDefinition.WeightValue GetTare(string ScaleName, ScaleDefinition.TareType Type)
        {
            switch (Type)
            {
                case ScaleDefinition.TareType.P1:
                    // TareP1 and TareP2 are read from the TARE P1 and TARE P2
                    // properties; see MetroScale.
                    return initWeightStruct(ScaleName, ScaleDefinition.ScaleField.TAREP1);
                case ScaleDefinition.TareType.P2:
                    return initWeightStruct(ScaleName, ScaleDefinition.ScaleField.TAREP2);
                default:
                case ScaleDefinition.TareType.MAIN:
                    return initWeightStruct(ScaleName, ScaleDefinition.ScaleField.TARE);
            }
        }

        /// <summary>
        /// Always returns true. A rejected write surfaces as SetFailureException thrown by the Tare
        /// setter.
        /// </summary>
        public static bool SetTare(string ScaleName, string Value)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].Tare = Value;
            return true;
        }

        public static bool SetTare(string ScaleName, ScaleDefinition.TareType Type, string Value)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            switch (Type)
            {
                case ScaleDefinition.TareType.P1:
                    RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].TareP1 = Value;
                    return true;
                case ScaleDefinition.TareType.P2:
                    RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].TareP2 = Value;
                    return true;
                case ScaleDefinition.TareType.MAIN:
                    RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].Tare = Value;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Actual implementation of get net,gross and tare
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static ScaleDefinition.WeightValue initWeightStruct(string ScaleName, ScaleDefinition.ScaleField value)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            string stmp = string.Empty;
            switch (value)
            {
                case ScaleDefinition.ScaleField.GROSS:
                    stmp = RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].Gross;
                    break;
                case ScaleDefinition.ScaleField.TARE:
                    stmp = RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].Tare;
                    break;
                case ScaleDefinition.ScaleField.TAREP1:
                    stmp = RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].TareP1;
                    break;
                case ScaleDefinition.ScaleField.TAREP2:
                    stmp = RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].TareP2;
                    break;
                default:
                case ScaleDefinition.ScaleField.NET:
                    stmp = RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].Net;
                    break;
            }

            // This check must come before WeightValue is constructed so the marker text is never
            // parsed as a weight.
            if (stmp.ToLower() == "not valid")
                throw new InvalidResultException();

            return new ScaleDefinition.WeightValue(stmp);
        }

        /// <summary>
        /// Read if the scale is in zero state
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>

        public static bool Zero(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ZeroSet();
        }

        /// <summary>
        /// Execute an automatic tare
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool Autotare(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].AutotareSet();
        }

        /// <summary>
        /// Clear all the tare values in the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool ClearTare(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].TareClear();
        }

        /// <summary>
        /// Check if the scalein in presettare state
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool CheckPresetTare(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].TarePreset;
        }

        /// <summary>
        /// Return the rounded value 
        /// </summary>
        /// <param name="ScaleName">Name of the scale</param>
        /// <param name="Value">Value to round</param>
        /// <returns>The rounded value</returns>

        public static string GetRoundedValue(string ScaleName, string Value)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].RoundValue(Value);
        }

        /// <summary>
        /// Return the rounded value 
        /// </summary>
        /// <param name="ScaleName">Name of the scale</param>
        /// <param name="Value">Value to round</param>
        /// <param name="Unit">Measure unit of the value to round</param>
        /// <returns>The rounded value</returns>

        public static string GetRoundedValue(string ScaleName, string Value, ScaleDefinition.ScaleUnit Unit)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            switch (Unit)
            {
                case ScaleDefinition.ScaleUnit.MAIN:
                    return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].RoundValueToMainUnit(Value);

                case ScaleDefinition.ScaleUnit.SECONDARY:
                    return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].RoundValueToSecUnit(Value);
                          
                default:
                    return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].RoundValueToUnit(Value);
           
            }

        }

        /// <summary>
        /// Check if the weight is locked
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool LockedWeight(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].IsWeightLocked;
        }

        /// <summary>
        /// Basilar method to lock the weight.
        /// Use it if you do not want to wait for the evdelix to put the weight in.
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool Lock(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].WeightLock();
        }

        /// <summary>
        /// Lock the weight and wait until the weight is valid.
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool LockValid(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ValidWeightLock();
        }

        /// <summary>
        /// Lock the weight and wait until the weight is valid.
        /// In the meantime wait and call the application raw function.
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <param name="WaitToValid">Total time to wait</param>
        /// <returns></returns>
        public static bool LockValid(string ScaleName, int WaitToValid)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            // Waits shorter than 200 ms make a single lock attempt. Longer waits poll every 200
            // ms, so 1000 gives up to 5 attempts.
            if (WaitToValid < 200)
                return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ValidWeightLock();
            else
                return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ValidWeightLock(WaitToValid, 200);
        }

        /// <summary>
        /// Unlock the weight after a weights
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool Unlock(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].WeightUnLock();
        }

        /// <summary>
        /// Change primary and secondary unit 
        /// </summary>
        /// <param name="ScaleName">Scale interested</param>
        /// <returns></returns>
        public static bool ChangeUnit(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            // Switching is refused when there is no secondary unit, whether it is empty or
            // reported as "not valid".
            string stmp = RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].SecMeasureUnit;
            if (string.IsNullOrEmpty(stmp) || stmp.ToLower() == "not valid")
                throw new NoSecondaryUnitException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ChangeUnit();
        }

        public static string SetSumSetting(string ScaleName, string Value)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            // Sum settings exist only on summable or summing scales. The type is read once per
            // comparison, so up to two extra lookups are made.
            if (GetScaleType(ScaleName) != ScaleDefinition.ScaleType.SUM_STD && GetScaleType(ScaleName) != ScaleDefinition.ScaleType.SUM_CFG)
                throw new InvalidTypeException();

            RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].SumSetting = Value;
            // Listeners are notified after the write. The value returned is the scale's value read
            // back, which may differ from the value requested.
            RalneNia.Events.OnSumSettingChanged();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].SumSetting;
        }

        public static ScaleDefinition.IDisplayData GetDisplayData(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].DisplayData;
        }
        public static string GetSumSetting(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            if (GetScaleType(ScaleName) != ScaleDefinition.ScaleType.SUM_STD && GetScaleType(ScaleName) != ScaleDefinition.ScaleType.SUM_CFG)
                throw new InvalidTypeException();

            // Same "not valid" marker handling as initWeightStruct.
            string stmp = RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].SumSetting;

            if (stmp.ToLower() == "not valid")
                throw new InvalidResultException();

            return stmp;
        }

        public static List<string> GetParameter(string ScaleName, string parameter)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            
            return ScaleManager.Instance.ScaleListByName[ScaleName].GetParameter(parameter);
        }

        /// <summary>
        /// Return true if the scale is a digital scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool IsDigital(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].IsDigital;
        }

        public static bool HasCells(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].HasCells;
        }

        /// <summary>
        /// Return true if there's an error in the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static bool IsInError(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ScaleError;
        }

        /// <summary>
        /// Return the interval of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static string GetInterval(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].Interval;
        }

        /// <summary>
        /// Return the max load value of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static string GetMaxLoad(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].MaxLoad;
        }

        /// <summary>
        /// Return the primary measure unit of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static string GetMainMeasureUnit(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].MainMeasureUnit;
        }

        /// <summary>
        /// Return the measure unit of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static string GetMeasureUnit(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].MeasureUnit;
        }

        /// <summary>
        /// Return the secondary measure unit of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static string GetSecondaryMeasureUnit(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].SecMeasureUnit;
        }

        /// <summary>
        /// Retrieve certain state of the scale. How much stable is the weight or overload state are examples.
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static ScaleDefinition.IScaleData GetScaleData(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ScaleCurrentState;
        }

        /// <summary>
        /// Retrieve the scale status according to the scale type.
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static ScaleDefinition.DigitalScaleStaus GetDigitalScaleStatus(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();
            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ScaleStatus;
        }

        /// <summary>
        /// Return the status word of tare
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static ScaleDefinition.TareStatus GetTareStatus(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            ScaleDefinition.TareStatus t = new ScaleDefinition.TareStatus(RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].TareOperation.StatusWord);
            // A status word that cannot be decoded is reported as InvalidResultException rather
            // than being returned.
            if (!t.ValidValue)
                throw new InvalidResultException();

            return t;
        }

        /// <summary>
        /// Return the status word of the scale
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>

        public static ScaleDefinition.IScaleStatus GetStatus(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].StatusWord;
        }

        /// <summary>
        /// Return the current WR
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public static string GetCurrentWr(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].CurrentWr;
        }

        public static bool SetCurrentWr(string ScaleName, string parameter)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            // Always returns true; a rejected write throws SetFailureException inside the setter.
            RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].CurrentWr = parameter;
            return true;
        }

        public static bool GetCenterZero(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].CenterZero;
        }

        public static bool RepeaterAcknowledge(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].RepeaterAcknowledge();
        }

        public static string GetExtraDati(string ScaleName)
        {
            if (!IsValidName(ScaleName))
                throw new InvalidNameException();

            return RalneNia.ScaleManager.Instance.ScaleListByName[ScaleName].ExtraDati;
        }

        #endregion Properties
    }
}
