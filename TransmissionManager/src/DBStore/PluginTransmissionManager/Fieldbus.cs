/*
 * Holds one row of the FieldBus table in memory; each property matches a column created in
 * DatabaseFile. String setters check the value against the column's NVARCHAR size, and the
 * nullable value types stand for the table's nullable INT and BIT columns. CreateDefaultInstance
 * builds a row with starting values for a given instance name. It goes through the same setters,
 * so a default that breaks a limit throws during construction.
 */
using System;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public class Fieldbus
    {
        /// <summary>
        /// The public Max_Length constants equal the NVARCHAR sizes of the matching columns. Among
        /// the setters, only param_Scale reads its constant; the others compare against literal
        /// numbers, so changing a constant alone changes only the param_Scale check.
        /// </summary>
        public const int Instance_Max_Length = 50;
        internal const int param_Sleep_MinValue = 10;
        public const int param_Scale_Max_Length = 15;
        public const int param_StringName_Max_Length = 50;
        public const int param_Protocol_Max_Length = 50;
        public const int param_DecimalSeparator_Max_Length = 10;
        public const int param_TimeoutBrametro_Max_Length = 6;

        private string _Instance;
        public string Instance
        {
            get { return _Instance; }
            set
            {
                // The field is assigned before the check, so after a 51-character value throws
                // ArgumentException, the object still holds that value.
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
                // A 15-character scale name passes; a 16-character one throws, again after it has
                // been stored.
                if (param_Scale != null && param_Scale.Length > param_Scale_Max_Length)
                    throw new ArgumentException("Max length for param_Scale is 15");
            }
        }

        /// <summary>
        /// Null means no value is held for the column. The setter accepts any integer, including
        /// zero and negatives.
        /// </summary>
        private int? _param_Sleep = null;
        public int? param_Sleep
        {
            get { return _param_Sleep; }
            set { _param_Sleep = value; }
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

        /// <summary>
        /// The nullable bool lets a row carry NULL for the BIT column as well as true or false.
        /// </summary>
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

        private string _param_DevName;
        public string param_DevName
        {
            get { return _param_DevName; }
            set { _param_DevName = value; }
        }

        private string _param_TimeoutBrametro;
        public string param_TimeoutBrametro
        {
            get { return _param_TimeoutBrametro; }
            set
            {
                _param_TimeoutBrametro = value;
                // Values are stored as text, not numbers. "10" passes, while a seven-character
                // string such as "1234567" throws.
                if (param_TimeoutBrametro != null && param_TimeoutBrametro.Length > 6)
                    throw new ArgumentException("Max length for param_TimeoutBrametro is 6");
            }
        }

        private bool? _param_CheckStableWeight = null;
        public bool? param_CheckStableWeight
        {
            get { return _param_CheckStableWeight; }
            set { _param_CheckStableWeight = value; }
        }

        // Factory - Default Instance
        public static Fieldbus CreateDefaultInstance(string instance)
        {
            // Builds a new object for the given instance name. Instance is validated like any
            // other assignment, so a name longer than 50 characters throws here. param_Scale
            // starts as an empty string rather than null, param_DevName starts as null, and the
            // protocol and separator come from the TransmissionProtocol and TransmissionSeparator
            // classes and pass through the same length checks.
            return new Fieldbus()
            {
                Instance = instance,
                param_Scale = "",
                param_Sleep = 250,
                param_StringName = "ExtendedString",
                param_Protocol = TransmissionProtocol.Default,
                param_Checksum = false,
                param_DecimalSeparator = TransmissionSeparator.COMMA,
                param_DevName = null,
                param_TimeoutBrametro = "10",
                param_CheckStableWeight = true
            };
        }
    }
}
