/*
 * Defines the card-reject output setting: an instance key, an output number and an optional
 * activation time in seconds. Change tracking comes from the editable base class, and a companion
 * static class holds the property names as constants.
 */
using DesignPatterns;
using System;
namespace IO_Manager.Output.CardReject.Configuration
{
    public class CardRejectCfg : EditableObject, DBLib.IInstanceObject
    {
        public const int Instance_Max_Length = 20;
        public const int OutputNumber_Max_Length = 5;


        private string _Instance;
        public string Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                // Null passes; a value over 20 characters throws before the field is changed.
                if (value != null && value.Length > Instance_Max_Length)
                {
                    throw new ArgumentException("Max length for Instance is 20");
                }
                base.CheckPropertyChanged("Instance", ref _Instance, ref value);
            }
        }

        private string _OutputNumber;
        public string OutputNumber
        {
            get
            {
                return _OutputNumber;
            }
            set
            {
                if (value != null && value.Length > OutputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for OutputNumber is 5");
                }
                base.CheckPropertyChanged("OutputNumber", ref _OutputNumber, ref value);
            }
        }
        /// <summary>
        /// Nullable so the time can be left unset; no range check happens in this setter, though
        /// the card-reject editor sets a minimum of 0.
        /// </summary>
        private Nullable<int> _ActivationTimeSec;
        public Nullable<int> ActivationTimeSec
        {
            get
            {
                return _ActivationTimeSec;
            }
            set
            {
                base.CheckPropertyChanged("ActivationTimeSec", ref _ActivationTimeSec, ref value);
            }
        }
    }

    /// <summary>
    /// These strings equal the names passed to CheckPropertyChanged, so they can be used wherever a
    /// property name string is expected.
    /// </summary>
    public static class CardRejectCfgPropertyNames
    {
        public const string Instance = "Instance";
        public const string OutputNumber = "OutputNumber";
        public const string ActivationTimeSec = "ActivationTimeSec";
    }
}
