/*
 * Holds the transmission-OK output setting for one instance: an Instance key, an OutputNumber and
 * an optional activation time in seconds. The string setters throw ArgumentException for values
 * over their length constants before any state changes. The time setter has no range check and
 * forwards every value, null included, to CheckPropertyChanged.
 */
using System;
using DBLib;
using DBLib.DataManager;
using DesignPatterns;
using ManagedFramework;
using ScaleDefinition;
namespace IO_Manager.Output.TransmissionOk.Configuration
{
    public class TransmissionOkCfg : EditableObject, IInstanceObject
    {
        #region Constants
      

        public const int Instance_Max_Length = 20;
        public const int OutputNumber_Max_Length = 5;
        #endregion

        #region Variables

        private String _Instance;
        private String _OutputNumber;
        /// <summary>
        /// Because the field is nullable, an unset time stays null instead of defaulting to zero.
        /// </summary>
        private int? _ActivationTimeSec;
       
        #endregion

        #region Properties
       
        #region Instance Nvarchar(20)
        public String Instance
        {
            get { return _Instance; }
            set
            {
                if (value != null)
                {
                    if (value.Length > Instance_Max_Length)
                    {
                        throw new ArgumentException("Max length for Instance is 20");
                    }
                }
                
                CheckPropertyChanged("Instance", ref _Instance, ref value);
            }
        }
        #endregion
        #region OutputNumber Nvarchar(5)
        public String OutputNumber
        {
            get { return _OutputNumber; }
            set
            {
                // Null skips the length test, while a six-character OutputNumber throws and the
                // old value is kept.
                if (value != null)
                {
                    if (value.Length > OutputNumber_Max_Length)
                    {
                        throw new ArgumentException("Max length for OutputNumber is 5");
                    }
                }
               
                CheckPropertyChanged("OutputNumber", ref _OutputNumber, ref value);
            }
        }
        #endregion
        #region ActivationTimeSec INT
        public int? ActivationTimeSec
        {
            get { return _ActivationTimeSec; }
            // The setter enforces no range here, and the editor's MinValue of 0 is the only bound
            // shown for this value.
            set
            {

                CheckPropertyChanged("ActivationTimeSec", ref _ActivationTimeSec, ref value);
            }
        }
        #endregion

        
       
       
        #endregion
   
    }
}
