/*
 * Holds one row of the Network table in memory, with one property per column created in
 * DatabaseFile. String setters check values against the column's NVARCHAR size and throw
 * ArgumentException when a value is too long. Nullable ints and bools stand for the table's
 * nullable INT and BIT columns, and those setters accept any value. CreateDefaultInstance fills
 * every column with a starting value for one instance name, going through the same setters, so a
 * default longer than its limit throws while the object is built.
 */
using System;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public class Network
    {
        /// <summary>
        /// The public Max_Length constants mirror the NVARCHAR sizes in the Network CREATE TABLE
        /// statement. Only the param_Scale setter reads its constant; the other setters use literal
        /// numbers, so a change of limit must be made in both places.
        /// </summary>
        public const int Instance_Max_Length = 50;
        internal const int param_Sleep_MinValue = 100;
        public const int param_Scale_Max_Length = 15;
        public const int param_StringName_Max_Length = 50;
        public const int param_Protocol_Max_Length = 50;
        public const int param_DecimalSeparator_Max_Length = 10;
        public const int param_TimeoutBrametro_Max_Length = 6;
        public const int param_InputTelecontr_Max_Length = 10;
        public const int param_XI10_response_Max_Length = 50;

        private string _Instance;
        public string Instance
        {
            get { return _Instance; }
            set
            {
                // The value is stored before it is checked, so after the exception the object
                // keeps the rejected string.
                _Instance = value;
                if (Instance != null && Instance.Length > 50)
                    throw new ArgumentException("Max length for Instance is 50");
            }
        }

        private string _param_Scale;
        public string param_Scale
        {
            get { return _param_Scale; }
            set
            {
                _param_Scale = value;
                // Example: a 15-character scale name is accepted; a 16-character one is stored and
                // then throws.
                if (param_Scale != null && param_Scale.Length > param_Scale_Max_Length)
                    throw new ArgumentException("Max length for param_Scale is 15");
            }
        }

        /// <summary>
        /// Here the port is a number stored in an INT column, unlike Serial, where the port is a
        /// short string.
        /// </summary>
        private int? _param_Port = null;
        public int? param_Port
        {
            get { return _param_Port; }
            set { _param_Port = value; }
        }

        /// <summary>
        /// No minimum is applied by this setter; any integer or null is stored as given.
        /// </summary>
        private int? _param_Sleep = null;
        public int? param_Sleep
        {
            get { return _param_Sleep; }
            set { _param_Sleep = value; }
        }

        /// <summary>
        /// Null means the column holds no value. Any integer, including zero, is accepted here.
        /// </summary>
        private int? _param_MaxConnections = null;
        public int? param_MaxConnections
        {
            get { return _param_MaxConnections; }
            set { _param_MaxConnections = value; }
        }

        private string _param_StringName;
        public string param_StringName
        {
            get { return _param_StringName; }
            set
            {
                _param_StringName = value;
                if (param_StringName != null && param_StringName.Length > 50)
                    throw new ArgumentException("Max length for param_StringName is 50");
            }
        }

        private string _param_Protocol;
        public string param_Protocol
        {
            get { return _param_Protocol; }
            set
            {
                _param_Protocol = value;
                if (param_Protocol != null && param_Protocol.Length > 50)
                    throw new ArgumentException("Max length for param_Protocol is 50");
            }
        }

        private bool? _param_Checksum = null;
        public bool? param_Checksum
        {
            get { return _param_Checksum; }
            set { _param_Checksum = value; }
        }

        private string _param_DecimalSeparator;
        public string param_DecimalSeparator
        {
            get { return _param_DecimalSeparator; }
            set
            {
                _param_DecimalSeparator = value;
                if (param_DecimalSeparator != null && param_DecimalSeparator.Length > 10)
                    throw new ArgumentException("Max length for param_DecimalSeparator is 10");
            }
        }

        private bool? _param_CheckStableWeight = null;
        public bool? param_CheckStableWeight
        {
            get { return _param_CheckStableWeight; }
            set { _param_CheckStableWeight = value; }
        }

        private string _param_TimeoutBrametro;
        public string param_TimeoutBrametro
        {
            get { return _param_TimeoutBrametro; }
            set
            {
                _param_TimeoutBrametro = value;
                // The timeout is kept as text of at most six characters, so "10" passes and
                // "1234567" throws.
                if (param_TimeoutBrametro != null && param_TimeoutBrametro.Length > 6)
                    throw new ArgumentException("Max length for param_TimeoutBrametro is 6");
            }
        }

        private string _param_InputTelecontr;
        public string param_InputTelecontr
        {
            get { return _param_InputTelecontr; }
            set
            {
                _param_InputTelecontr = value;
                // Null is allowed and skips the check, which is also the default set by
                // CreateDefaultInstance.
                if (param_InputTelecontr != null && param_InputTelecontr.Length > 10)
                    throw new ArgumentException("Max length for param_InputTelecontr is 10");
            }
        }

        private string _param_XI10_response;
        public string param_XI10_response
        {
            get { return _param_XI10_response; }
            set
            {
                _param_XI10_response = value;
                // The limit matches the NVARCHAR(50) column, and the default value from
                // TransmissionXI10response must fit within it.
                if (param_XI10_response != null && param_XI10_response.Length > 50)
                    throw new ArgumentException("Max length for param_XI10_response is 50");
            }
        }

        /// <summary>
        /// The nullable bool lets the BIT column hold NULL as well as true or false.
        /// </summary>
        private bool? _param_SuspendTxFromInput = null;
        public bool? param_SuspendTxFromInput
        {
            get { return _param_SuspendTxFromInput; }
            set { _param_SuspendTxFromInput = value; }
        }

        // Factory - Default Instance
        public static Network CreateDefaultInstance(string instance)
        {
            // Each property in the initializer runs its setter in the order listed, so the first
            // value to exceed its limit stops construction with ArgumentException. Defaults are
            // port 6001, one connection, a sleep of 250, a checksum turned off, the stable-weight
            // check turned on and the remote input left null.
            return new Network()
            {
                Instance = instance,
                param_Scale = "",
                param_Port = 6001,
                param_Sleep = 250,
                param_MaxConnections = 1,
                param_StringName = "ExtendedString",
                param_Protocol = TransmissionProtocol.Default,
                param_Checksum = false,
                param_DecimalSeparator = TransmissionSeparator.COMMA,
                param_CheckStableWeight = true,
                param_TimeoutBrametro = "10",
                param_InputTelecontr = null,
                param_XI10_response = TransmissionXI10response.SUM_SCALE,
                param_SuspendTxFromInput = false
            };
        }
    }
}
