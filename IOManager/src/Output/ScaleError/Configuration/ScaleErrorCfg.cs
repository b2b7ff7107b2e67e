/*
 * Holds one editable output configuration record: an Instance key of up to 20 characters, an
 * OutputNumber of up to 5, and an optional ActivationTimeSec. The string setters throw
 * ArgumentException for over-long non-null values before anything is stored. Each setter then
 * passes the field and the new value by reference to CheckPropertyChanged from EditableObject.
 */
using System;
using DesignPatterns;
using DBLib;

namespace IO_Manager.Output.ScaleError.Configuration
{
    public class ScaleErrorCfg : EditableObject, IInstanceObject
    {
        #region Constants
        /// <summary>
        /// Max length for atribut Instance
        /// </summary>
        public const Int32 Instance_Max_Length = 20;
        /// <summary>
        /// Max length for atribut OutputNumber
        /// </summary>
        public const Int32 OutputNumber_Max_Length = 5;

        #endregion
        #region Attributes

        private String _Instance;
        private String _OutputNumber;
        /// <summary>
        /// Nullable, so the activation time can be null as well as any Int32 value.
        /// </summary>
        private Nullable<Int32> _ActivationTimeSec;
        #endregion
        #region Propperties

        /// <summary>
        /// Gets or sets ScaleErrorCfg instance number
        /// </summary>
        /// <value>ScaleErrorCfgNumber</value>
        public String Instance
        {
            get { return _Instance; }
            set
            {
                if (value != null && value.Length > Instance_Max_Length)
                {
                    throw new ArgumentException("Max length for Instance is 20");
                }
                CheckPropertyChanged("Instance", ref _Instance, ref value);
            }
        }

        /// <summary>
        /// Gets or sets ScaleErrorCfg number
        /// </summary>
        /// <value>ScaleErrorCfgNumber</value>
        public String OutputNumber
        {
            get { return _OutputNumber; }
            set
            {
                // An OutputNumber of exactly 5 characters passes and one of 6 throws; a null value
                // is never length-checked.
                if (value != null && value.Length > OutputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for OutputNumber is 5");
                }
                CheckPropertyChanged("OutputNumber", ref _OutputNumber, ref value);
            }
        }

        /// <summary>
        /// Gets or sets ActivationTime
        /// </summary>
        public Nullable<Int32> ActivationTimeSec
        {
            get { return _ActivationTimeSec; }
            set
            {
                // There is no range check here, so zero, negative and null times all reach
                // CheckPropertyChanged unchanged.
                CheckPropertyChanged("ActivationTimeSec", ref _ActivationTimeSec, ref value);
            }
        }

        #endregion
    }
}
