/*
 * Holds the weighing-end output setting: an Instance key of up to 20 characters, an output number
 * of up to 5, and an optional activation time. Setters check the length, throw ArgumentException
 * on longer strings, and then hand the value to CheckPropertyChanged from EditableObject.
 */
using System;
using DBLib.DataManager;

namespace IO_Manager.Output.WeighingEnd.Configuration
{
    public class WeighingEndCfg : DesignPatterns.EditableObject, DBLib.IInstanceObject
    {
        /// <summary>
        /// Inclusive limit: a 20-character Instance is accepted and 21 characters throws.
        /// </summary>
        public const int Instance_Max_Length = 20;
        public const int OutputNumber_Max_Length = 5;

        #region Instance
        #region variables
        /// <summary>
        /// Backing fields start as null, so a new object has no instance, output or time until they
        /// are set.
        /// </summary>
        private string _Instance = null;
        #endregion

        public string Instance
        {
            get
            {
                return this._Instance;
            }
            set
            {
                // The length check reads the new value and is skipped when
                // the new value is null.
                if (value != null)
                {
                    if (value.Length > Instance_Max_Length)
                    {
                        throw new ArgumentException("Max length for Instance is 20");
                    }

                }

                this.CheckPropertyChanged<string>("Instance", ref this._Instance, ref value);
            }
        }
        #endregion

        #region OutputNumber
        #region variables
        private string _OutputNumber = null;
        #endregion

        public string OutputNumber
        {
            get
            {
                return this._OutputNumber;
            }
            set
            {
                // The length check reads the new value, so a new value longer
                // than 5 characters is rejected.
                if (value != null)
                {
                    if (value.Length > OutputNumber_Max_Length)
                    {
                        throw new ArgumentException("Max length for OutputNumber is 5");
                    }

                }

                this.CheckPropertyChanged<string>("OutputNumber", ref this._OutputNumber, ref value);
            }
        }
        #endregion

        #region ActivationTimeSec
        #region variables
        private int? _ActivationTimeSec = null;
        #endregion
        /// <summary>
        /// Not validated, so null and any integer are accepted; WeighingEndManager.Signal skips the
        /// pulse while this is null and otherwise multiplies it by 1000.
        /// </summary>
        public int? ActivationTimeSec
        {
            get
            {
                return this._ActivationTimeSec;
            }
            set
            {
                this.CheckPropertyChanged<int?>("ActivationTimeSec", ref this._ActivationTimeSec, ref value);
            }
        }
        #endregion
    }
}
