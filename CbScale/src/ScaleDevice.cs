using System;
using System.Collections.Generic;
using System.Linq;
using ScaleDefinition;
using CbScale.Exception;
using EVDELIX;

namespace CbScale
{
    /// <summary>
    /// Class for interface with scale
    /// </summary>
    public class ScaleDevice
    {
        /// <summary>
        /// Return the scale name list
        /// </summary>
        /// <returns>
        /// A <see cref="string[]"/>: The scales
        /// </returns>
        public static string[] ScaleList()
        {
            // ToArray gives the caller its own array, separate from the list that Scale returns.
            return Scale.GetScaleList().ToArray();
        }
        /// <summary>
        /// Validate scale name
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// True: The name is a valid scale name identifier
        /// </returns>
        public static bool ValidName(string ScaleName)
        {
            // Print uses this check before reading or locking a scale.
            return Scale.IsValidName(ScaleName);
        }
        /// <summary>
        /// Return the scale type
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="ScaleType"/>: Scale type
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static ScaleType GetScaleType(string ScaleName)
        {
            return Scale.GetScaleType(ScaleName);
        }
        /// <summary>
        /// Get the scale field type
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Scale field type
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static string GetScaleFieldType(string ScaleName)
        {
            return Scale.GetScaleFieldType(ScaleName);
        }
        /// <summary>
        /// Get the net
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="WeightValue"/>: Weight value
        /// </returns>
        public static WeightValue GetNet(string ScaleName)
        {
            // Net, gross and tare are returned as WeightValue in whatever unit the scale layer
            // uses.
            return Scale.GetNet(ScaleName);
        }
        /// <summary>
        /// Get the gross
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="WeightValue"/>: Weight value
        /// </returns>
        public static WeightValue GetGross(string ScaleName)
        {
            return Scale.GetGross(ScaleName);
        }
        /// <summary>
        /// Get the tare
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="WeightValue"/>: Weight value
        /// </returns>
        public static WeightValue GetTare(string ScaleName)
        {
            return Scale.GetTare(ScaleName);
        }
        /// <summary>
        /// Get the tare
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="Type">
        /// A <see cref="TareType"/>: Type tare to query
        /// </param>
        /// <returns>
        /// A <see cref="WeightValue"/>: Weight value
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static WeightValue GetTare(string ScaleName, TareType Type)
        {
            return Scale.GetTare(ScaleName, Type);
        }
        /// <summary>
        /// Get the tare state
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="TareStatus"/>: Tare status
        /// </returns>
        public static TareStatus GetTareStatus(string ScaleName)
        {
            return Scale.GetTareStatus(ScaleName);
        }
        /// <summary>
        /// Set tare value on scale
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="Value">
        /// A <see cref="System.String"/>: Tare value
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        public static bool SetTare(string ScaleName, string Value)
        {
            // The tare is passed as a string, and parsing or rejecting it is left to the scale
            // layer.
            return Scale.SetTare(ScaleName, Value);
        }
        /// <summary>
        /// Set tare value on scale
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="Type">
        /// A <see cref="TareType"/>: Tare type to set
        /// </param>
        /// <param name="Value">
        /// A <see cref="System.String"/>: Tare value
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        public static bool SetTare(string ScaleName, TareType Type, string Value)
        {
            return Scale.SetTare(ScaleName, Type, Value);
        }
        /// <summary>
        /// Set zero
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool Zero(string ScaleName)
        {
            // Failure comes back as false rather than an exception, apart from an invalid name.
            return Scale.Zero(ScaleName);
        }
        /// <summary>
        /// Set autotare
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool Autotare(string ScaleName)
        {
            return Scale.Autotare(ScaleName);
        }
        /// <summary>
        /// Clear tare
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool ClearTare(string ScaleName)
        {
            return Scale.ClearTare(ScaleName);
        }
        /// <summary>
        /// Check if preset is present
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Preset is available
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool CheckPresetTare(string ScaleName)
        {
            return Scale.CheckPresetTare(ScaleName);
        }
        /// <summary>
        /// Get rounded value
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="Value">
        /// A <see cref="System.String"/>: Weight value
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Rounded value
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidResultException">
        /// A <see cref="InvalidResultException"/>
        /// </exception>
        public static string GetRoundedValue(string ScaleName, string Value)
        {
            return Scale.GetRoundedValue(ScaleName, Value);
        }
        /// <summary>
        /// Get rounded value
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="Value">
        /// A <see cref="System.String"/>: Weight value
        /// </param>
        /// <param name="Unit">
        /// A <see cref="ScaleUnit"/>: Measure unit
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Rounded value
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidResultException">
        /// A <see cref="InvalidResultException"/>
        /// </exception>
        public static string GetRoundedValue(string ScaleName, string Value, ScaleUnit Unit)
        {
            return Scale.GetRoundedValue(ScaleName, Value, Unit);
        }
        /// <summary>
        /// Check for weight locked
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: The weight is locked
        /// </returns>
        public static bool IsLockedWeight(string ScaleName)
        {
            // This forwards to Scale.LockedWeight, whose name differs from this wrapper.
            return Scale.LockedWeight(ScaleName);
        }
        /// <summary>
        /// Lock weight value
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool Lock(string ScaleName)
        {
            return Scale.Lock(ScaleName);
        }
        /// <summary>
        /// Lock weight value if stable
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool LockValid(string ScaleName)
        {
            // This overload leaves the wait time to the scale layer's own default.
            return Scale.LockValid(ScaleName);
        }
        /// <summary>
        /// Lock weight value if stable, in specified wait time
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="WaitToValid">
        /// A <see cref="System.Int32"/>: Waiting sec for valid lock
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool LockValid(string ScaleName, int WaitToValid)
        {
            // The wait is passed through unchanged, and Print uses 10000 with this call.
            return Scale.LockValid(ScaleName, WaitToValid);
        }
        /// <summary>
        /// Unlock weight value
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool Unlock(string ScaleName)
        {
            // Each Lock or LockValid should be paired with this call, because the lock is not
            // released here.
            return Scale.Unlock(ScaleName);
        }
        /// <summary>
        /// Chane measure unit
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static bool ChangeUnit(string ScaleName)
        {
            return Scale.ChangeUnit(ScaleName);
        }
        /// <summary>
        /// Set string for summable
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="Value">
        /// A <see cref="System.String"/>: String to set
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Operation result
        /// </returns>
        public static string SetSumSetting(string ScaleName, string Value)
        {
            // The result is a string rather than a bool, and its meaning is set by the scale
            // layer.
            return Scale.SetSumSetting(ScaleName, Value);
        }
        /// <summary>
        /// Get setting from summable
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: String setted
        /// </returns>
        public static string GetSumSetting(string ScaleName)
        {
            return Scale.GetSumSetting(ScaleName);
        }
        /// <summary>
        /// Check for scale in error
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: The scale is in error
        /// </returns>
        public static bool IsInError(string ScaleName)
        {
            return Scale.IsInError(ScaleName);
        }
        /// <summary>
        /// Get all scale data
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="IScaleData"/>: Scale data
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidResultException">
        /// A <see cref="InvalidResultException"/>
        /// </exception>
        public static IScaleData GetScaleData(string ScaleName)
        {
            // Print relies on a null result from this call to raise InvalidResultException.
            return Scale.GetScaleData(ScaleName);
        }
        /// <summary>
        /// Get all data about display
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="IDisplayData"/>: Display data
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidResultException">
        /// A <see cref="InvalidResultException"/>
        /// </exception>
        public static IDisplayData GetDisplayData(string ScaleName)
        {
            return Scale.GetDisplayData(ScaleName);
        }
        /// <summary>
        /// Get parameters requested from scale brigers
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name
        /// </param>
        /// <param name="parameName">
        /// A <see cref="System.String"/>: The input to send to the scale
        /// </param>
        /// <returns>
        /// A <see cref="List{System.String}"/>: Strings about input requested
        /// </returns>
        public static List<string> GetParameter(string ScaleName, string parameName)
        {
            return Scale.GetParameter(ScaleName, parameName);
        }
        /// <summary>
        /// Get scale status
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="IScaleStatus"/>: Scale status
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidResultException">
        /// A <see cref="InvalidResultException"/>
        /// </exception>
        public static IScaleStatus GetStatus(string ScaleName)
        {
            return Scale.GetStatus(ScaleName);
        }
        /// <summary>
        /// Get max weight load
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: String max load
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static string GetMaxLoad(string ScaleName)
        {
            return Scale.GetMaxLoad(ScaleName);
        }
        /// <summary>
        /// Get the verification interval
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: The interval
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static string GetInterval(string ScaleName)
        {
            return Scale.GetInterval(ScaleName);
        }
        /// <summary>
        /// Get the measure unit
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Measure unit
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidTypeException">
        /// A <see cref="InvalidTypeException"/>
        /// </exception>
        public static string GetMainMeasureUnit(string ScaleName)
        {
            return Scale.GetMainMeasureUnit(ScaleName);
        }
        /// <summary>
        /// Get the secondary measure unit
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Measure unit
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidTypeException">
        /// A <see cref="InvalidTypeException"/>
        /// </exception>
        public static string GetSecondaryMeasureUnit(string ScaleName)
        {
            return Scale.GetSecondaryMeasureUnit(ScaleName);
        }
        /// <summary>
        /// Get the measure unit
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Measure unit
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        public static string GetMeasureUnit(string ScaleName)
        {
            return Scale.GetMeasureUnit(ScaleName);
        }
        /// <summary>
        /// Check for digital scale
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: The scale is digital
        /// </returns>
        public static bool IsDigital(string ScaleName)
        {
            return Scale.IsDigital(ScaleName);
        }
        /// <summary>
        /// Check for scale connected to cells
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: The scale is connected as cells
        /// </returns>
        public static bool HasCells(string ScaleName)
        {
            return Scale.HasCells(ScaleName);
        }
        /// <summary>
        /// Get the network high resolution
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Weight
        /// </returns>
        public static string GetHighResNet(string ScaleName)
        {
            // High-resolution values come as strings, unlike GetNet, which returns a WeightValue.
            return Scale.GetHighResNet(ScaleName);
        }
        /// <summary>
        /// Get the gross high resolution
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Weight
        /// </returns>
        public static string GetHighResGross(string ScaleName)
        {
            return Scale.GetHighResGross(ScaleName);
        }
        /// <summary>
        /// Get the tare high resolution
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Weight
        /// </returns>
        public static string GetHighResTare(string ScaleName)
        {
            return Scale.GetHighResTare(ScaleName);
        }
        /// <summary>
        /// Get list of all scale summable
        /// </summary>
        /// <returns>
        /// A <see cref="List{System.String}"/>: Scale list
        /// </returns>
        public static List<string> GetSummableScale()
        {
            // Print.initData keeps this list order to fill Weight1 to Weight4.
            return Scale.GetSummableScale();
        }
        /// <summary>
        /// Get current working range
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Actual working range
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidResultException">
        /// A <see cref="InvalidResultException"/>
        /// </exception>
        /// <exception cref="InvalidTypeException">
        /// A <see cref="InvalidTypeException"/>
        /// </exception>
        public static string GetCurrentWr(string ScaleName)
        {
            return Scale.GetCurrentWr(ScaleName);
        }
        /// <summary>
        /// Set current working range
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="Value">
        /// A <see cref="System.String"/>: New working range
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        /// <exception cref="InvalidNameException">
        /// A <see cref="InvalidNameException"/>
        /// </exception>
        /// <exception cref="InvalidResultException">
        /// A <see cref="InvalidResultException"/>
        /// </exception>
        /// <exception cref="InvalidTypeException">
        /// A <see cref="InvalidTypeException"/>
        /// </exception>
        public static bool SetCurrentWr(string ScaleName, string Value)
        {
            // The working range is passed as a string, and its validation is left to the scale
            // layer.
            return Scale.SetCurrentWr(ScaleName, Value);
        }
        /// <summary>
        /// Get center zero status
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: The scale has center zero
        /// </returns>
        public static bool GetCenterZero(string ScaleName)
        {
            return Scale.GetCenterZero(ScaleName);
        }
        /// <summary>
        /// Acknowledge repeater
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: Operation result
        /// </returns>
        public static bool RepeaterAcknowledge(string ScaleName)
        {
            return Scale.RepeaterAcknowledge(ScaleName);
        }
        /// <summary>
        /// Get extra string
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: The string
        /// </returns>
        public static string GetExtraDati(string ScaleName)
        {
            // This forwards to Scale.GetExtraDati under the same name.
            return Scale.GetExtraDati(ScaleName);
        }
    }
}
