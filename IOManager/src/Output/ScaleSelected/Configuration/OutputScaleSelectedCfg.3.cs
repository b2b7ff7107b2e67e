/*
 * Holds one scale-selected output setting: an Instance key, an output number and a scale alias. It
 * is an editable object whose setters reject over-long strings before handing the value to
 * CheckPropertyChanged.
 */
using System;
using DBLib;
using DesignPatterns;

namespace IO_Manager.Output.ScaleSelected.Configuration
{
    public class OutputScaleSelectedCfg : EditableObject, IInstanceObject
    {
        /// <summary>
        /// Limits are 20, 5 and 5 characters. A value exactly at the limit is accepted; one
        /// character more throws ArgumentException.
        /// </summary>
        public const int Instance_Max_Length = 20;
        public const int OutputNumber_Max_Length = 5;
        public const int ScaleAlias_Max_Length = 5;

        /// <summary>
        /// Within this class these are written only through CheckPropertyChanged in the setters.
        /// </summary>
        private string _Instance;
        private string _OutputNumber;
        private string _ScaleAlias;

        public string Instance
        {
            get { return _Instance; }
            set
            {
                // The check reads the incoming value, so a long value is rejected
                // before it is stored.
                if (value != null && value.Length > Instance_Max_Length)
                {
                    throw new ArgumentException("Max length for " + OutputScaleSelectedCfgPropertyNames.Instance + " is " + Instance_Max_Length);
                }
                CheckPropertyChanged(OutputScaleSelectedCfgPropertyNames.Instance, ref _Instance, ref value);
            }
        }

        public string OutputNumber
        {
            get { return _OutputNumber; }
            set
            {
                // Null skips the check and is passed on, so an output number can be cleared.
                if (value != null && value.Length > OutputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for " + OutputScaleSelectedCfgPropertyNames.OutputNumber + " is " + OutputNumber_Max_Length);
                }
                CheckPropertyChanged(OutputScaleSelectedCfgPropertyNames.OutputNumber, ref _OutputNumber, ref value);
            }
        }

        public string ScaleAlias
        {
            get { return _ScaleAlias; }
            set
            {
                // Same rule: the alias being set is checked.
                if (value != null && value.Length > ScaleAlias_Max_Length)
                {
                    throw new ArgumentException("Max length for " + OutputScaleSelectedCfgPropertyNames.ScaleAlias + " is " + ScaleAlias_Max_Length);
                }
                // For example, setting "SC1" stores it, while "SCALE1" (six characters) throws
                // before this call and the old alias stays.
                CheckPropertyChanged(OutputScaleSelectedCfgPropertyNames.ScaleAlias, ref _ScaleAlias, ref value);
            }
        }
    }

    /// <summary>
    /// Passed to CheckPropertyChanged and used in the error texts; each equals the name of its
    /// property.
    /// </summary>
    public static class OutputScaleSelectedCfgPropertyNames
    {
        public const string Instance = "Instance";
        public const string OutputNumber = "OutputNumber";
        public const string ScaleAlias = "ScaleAlias";
    }
}
