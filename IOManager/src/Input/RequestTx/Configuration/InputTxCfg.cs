/*
 * Holds one transmission-request input setting: a key Instance of at most 20 characters and an
 * InputNumber of at most 5. Each setter rejects longer strings before handing the value to
 * CheckPropertyChanged.
 */
namespace IO_Manager.Input.RequestTx.Configuration
{
    using DesignPatterns;
    using System;
    using DBLib;
    using DBLib.DataManager;

    public class InputTxCfg : EditableObject, IInstanceObject
    {
        /// <summary>
        /// Both limits are inclusive: a 20-character Instance passes and 21 throws
        /// ArgumentException, and the same holds for 5 and 6 characters in InputNumber.
        /// </summary>
        public const int Instance_Max_Length = 20;
        public const int InputNumber_Max_Length = 5;

        #region Instance
        #region variables
        private string _Instance;
        #endregion
        public string Instance
        {
            get
            {
                return _Instance;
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

        #region InputNumber
        #region variables
        private string _InputNumber;
        #endregion

        public string InputNumber
        {
            get
            {
                return _InputNumber;
            }
            set
            {
                // Null skips the length check and is passed on; "12345" passes, while "123456"
                // throws.
                if (value != null)
                {
                    if (value.Length > InputNumber_Max_Length)
                    {
                        throw new ArgumentException("Max length for InputNumber is 5");
                    }

                }

                // The new value goes by ref together with the backing field, and this setter never
                // assigns the field directly.
                this.CheckPropertyChanged<string>("InputNumber", ref this._InputNumber, ref value);
            }
        }
        #endregion
    }

    /// <summary>
    /// Property names as string constants, spelled exactly as the names passed to
    /// CheckPropertyChanged above.
    /// </summary>
    public static class InputTxCfgPropertyNames
    {
        public const string Instance = "Instance";
        public const string InputNumber = "InputNumber";
    }
}
