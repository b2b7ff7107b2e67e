/*
 * Holds one weighing-enable input assignment as three strings, each with a length limit. A null
 * value passes the check, and a value that is too long throws ArgumentException. Only a value that
 * passes is handed to the base class's CheckPropertyChanged.
 */
using System;
using DesignPatterns;
namespace IO_Manager.Input.WeighingEnabled.Configuration
{
    /// <summary>
    /// Weighing-enable input settings: an active input on InputNumber stops weighing on the scale
    /// named by ScaleAlias. The limits match the InputEnableWeighingOperation column sizes (20, 5, 5).
    /// </summary>
    public class InputEnableWeighingCfg : EditableObject, DBLib.IInstanceObject
    {
        public const int Instance_Max_Length = 20;
        public const int InputNumber_Max_Length = 5;
        public const int ScaleAlias_Max_Length = 5;


        private string _Instance;
        public string Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                // A value of exactly 20 characters is accepted. With 21 the setter throws before
                // the field is touched, so the old value stays.
                if (value != null && value.Length > Instance_Max_Length)
                {
                    throw new ArgumentException("Max length for Instance is 20");
                }
                base.CheckPropertyChanged("Instance", ref _Instance, ref value);
            }
        }

        private string _InputNumber;
        public string InputNumber
        {
            get
            {
                return _InputNumber;
            }
            set
            {
                // For example, "12345" is accepted and "123456" throws.
                if (value != null && value.Length > InputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for InputNumber is 5");
                }
                base.CheckPropertyChanged("InputNumber", ref _InputNumber, ref value);
            }
        }

        private string _ScaleAlias;
        public string ScaleAlias
        {
            get
            {
                return _ScaleAlias;
            }
            set
            {
                // The alias limit is also 5, so a six-character alias such as "SCALE1" is
                // rejected.
                if (value != null && value.Length > ScaleAlias_Max_Length)
                {
                    throw new ArgumentException("Max length for ScaleAlias is 5");
                }
                base.CheckPropertyChanged("ScaleAlias", ref _ScaleAlias, ref value);
            }
        }
    }
}
