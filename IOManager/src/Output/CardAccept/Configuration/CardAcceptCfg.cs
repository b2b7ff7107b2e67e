/*
 * Holds one card-accept output setting: an Instance key, an output number and an optional
 * activation time in seconds. It is an editable object whose setters reject strings longer than
 * the column widths used by CardAcceptCfgRepository.
 */
using System;
using DBLib;
using DesignPatterns;

namespace IO_Manager.Output.CardAccept.Configuration
{
    public class CardAcceptCfg : EditableObject, IInstanceObject
    {
        /// <summary>
        /// These match the NVARCHAR(20) and NVARCHAR(5) columns created for the OutputCardAccept
        /// table.
        /// </summary>
        public const int Instance_Max_Length = 20;
        public const int OutputNumber_Max_Length = 5;
        

        private string _Instance;
        private string _OutputNumber;
        /// <summary>
        /// Nullable, so an unset time can be stored as NULL and read back as null.
        /// </summary>
        private int? _ActivationTimeSec;

        public string Instance
        {
            get { return _Instance; }
            set
            {
                // The length is checked on the incoming value, so a
                // new over-long value is rejected here.
                if (value != null && value.Length > Instance_Max_Length)
                {
                    throw new ArgumentException("Max length for " + CardAcceptCfgPropertyNames.Instance + " is " +
                                                Instance_Max_Length);
                }
                CheckPropertyChanged(CardAcceptCfgPropertyNames.Instance, ref _Instance, ref value);
            }
        }

        public string OutputNumber
        {
            get { return _OutputNumber; }
            set
            {
                // For example "OUT12" is accepted while "OUT123" throws. Null is allowed and skips
                // the check.
                if (value != null && value.Length > OutputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for " + CardAcceptCfgPropertyNames.OutputNumber + " is " +
                                                OutputNumber_Max_Length);
                }
                CheckPropertyChanged(CardAcceptCfgPropertyNames.OutputNumber, ref _OutputNumber, ref value);
            }
        }

        public int? ActivationTimeSec
        {
            get { return _ActivationTimeSec; }
            // There is no range check: zero and negative values are passed on as given.
            set { CheckPropertyChanged(CardAcceptCfgPropertyNames.ActivationTimeSec, ref _ActivationTimeSec, ref value); }
        }
    }

    public static class CardAcceptCfgPropertyNames
    {
        /// <summary>
        /// These strings double as column names when the repository reads a row, so they must match
        /// the table schema.
        /// </summary>
        public const string Instance = "Instance";
        public const string OutputNumber = "OutputNumber";
        public const string ActivationTimeSec = "ActivationTimeSec";
    }
}
