/*
 * Holds one row of the TerminalNumber table: an instance name, a terminal number kept within 0 to
 * 99, and a text value of at most six characters. The two string setters throw when a value is too
 * long, while the number setter silently clamps out-of-range values into the allowed range.
 */
using System;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public class TerminalNumber
    {
        public const int Instance_Max_Length = 50;
        public const int param_TerminalNumber_Min_Value = 0;
        public const int param_TerminalNumber_Max_Value = 99;
        public const int param_ProgressivoBrametro_Max_Length = 6;

        private string _Instance;
        public string Instance
        {
            get { return _Instance; }
            set
            {
                _Instance = value;
                // The value is stored first, so after an over-long name throws, the object still
                // holds it.
                if (Instance != null && Instance.Length > Instance_Max_Length)
                    throw new ArgumentException("Max length for Instance is 50");
            }
        }

        private int? _param_TerminalNumber = null;
        public int? param_TerminalNumber
        {
            get { return _param_TerminalNumber; }
            set
            {
                // Out-of-range numbers are clamped rather than rejected: -5 becomes 0, 150 becomes
                // 99 and 42 is kept. A null value makes both lifted comparisons false, so it is
                // stored as null.
                if (value < 0)
                    value = param_TerminalNumber_Min_Value;

                if (value > param_TerminalNumber_Max_Value)
                    value = param_TerminalNumber_Max_Value;

                _param_TerminalNumber = value;
            }
        }

        private string _param_ProgressivoBrametro;
        public string param_ProgressivoBrametro
        {
            get { return _param_ProgressivoBrametro; }
            set
            {
                _param_ProgressivoBrametro = value;
                // Example: "000123" (6 characters) passes, while "0001234" is stored and then
                // throws ArgumentException.
                if (param_ProgressivoBrametro != null && param_ProgressivoBrametro.Length > param_ProgressivoBrametro_Max_Length)
                    throw new ArgumentException("Max length for param_ProgressivoBrametro is 6");
            }
        }
    }
}
