/*
 * Holds one editable configuration record with three strings, Instance, InputNumber and
 * ScaleAlias, each with a length limit that is checked before it is accepted. Each setter throws
 * ArgumentException when a non-null value is too long. Otherwise it passes the backing field and
 * the new value by reference to CheckPropertyChanged from EditableObject, which is the only place
 * the fields are written.
 */
using System;
using DesignPatterns;
using DBLib;

namespace IO_Manager.Input.AutoTare.Configuration
{
    public class InputAutoTareCfg : EditableObject, IInstanceObject
    {
        #region Constants
        /// <summary>
        /// Max length for atribut Instance
        /// </summary>
        public const Int32 Instance_Max_Length = 20;
        /// <summary>
        /// Max length for atribut InputNumber
        /// </summary>
        public const Int32 InputNumber_Max_Length = 5;
        /// <summary>
        /// Max length for atribut ScaleAlias
        /// </summary>
        public const Int32 ScaleAlias_Max_Length = 5;

        #endregion
        #region Attributes

        /// <summary>
        /// Null is allowed for all three fields, because the setters test the length only when the
        /// value is non-null.
        /// </summary>
        private String _Instance;
        private String _InputNumber;
        private String _ScaleAlias;
        #endregion
        #region Propperties

        /// <summary>
        /// Gets or sets InputAutoTareCfg instance number
        /// </summary>
        /// <value>InputAutoTareCfgNumber</value>
        public String Instance
        {
            get { return _Instance; }
            set
            {
                if (value != null && value.Length > Instance_Max_Length)
                {
                    // The message repeats the limit as literal text, so changing
                    // Instance_Max_Length also means changing this string.
                    throw new ArgumentException("Max length for Instance is 20");
                }
                // This is reached only after the length check passes, so a rejected value leaves
                // _Instance as it was.
                CheckPropertyChanged("Instance", ref _Instance, ref value);
            }
        }

        /// <summary>
        /// Gets or sets InputAutoTareCfg number
        /// </summary>
        /// <value>InputAutoTareCfgNumber</value>
        public String InputNumber
        {
            get { return _InputNumber; }
            set
            {
                if (value != null && value.Length > InputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for InputNumber is 5");
                }
                CheckPropertyChanged("InputNumber", ref _InputNumber, ref value);
            }
        }

        /// <summary>
        /// Gets or sets ScaleAlias
        /// </summary>
        public String ScaleAlias
        {
            get { return _ScaleAlias; }
            set
            {
                if (value != null && value.Length > ScaleAlias_Max_Length)
                {
                    throw new ArgumentException("Max length for ScaleAlias is 5");
                }
                CheckPropertyChanged("ScaleAlias", ref _ScaleAlias, ref value);
            }
        }

        #endregion
    }
}
