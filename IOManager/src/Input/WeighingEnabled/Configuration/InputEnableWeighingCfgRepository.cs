/*
 * Maps InputEnableWeighingCfg objects to rows of the InputEnableWeighingOperation table through an
 * IDbCommand the caller supplies. Create and Update first check InputNumber and ScaleAlias against
 * their maximum lengths, then bind Instance, InputNumber and ScaleAlias as parameters through
 * AddParameter and run one statement. GetItem builds an object from the current reader row.
 * CreateTable defines the table with Instance as its primary key.
 */
using DBLib;
using System;
using System.Data;
namespace IO_Manager.Input.WeighingEnabled.Configuration
{
    /// <summary>
    /// Stores weighing-enable input settings in table InputEnableWeighingOperation, keyed by Instance.
    /// </summary>
    public class InputEnableWeighingCfgRepository : InstanceRepository<InputEnableWeighingCfg>
    {
        /// <summary>
        /// The SQL strings below spell out this table name instead of reading this property, so a
        /// rename must change them too.
        /// </summary>
        public override string TableName
        {
            get { return "InputEnableWeighingOperation"; }
        }
        internal InputEnableWeighingCfgRepository(ConnectionManger manager)
            : base(manager)
        {
        }
        public override int Create(InputEnableWeighingCfg item, IDbCommand command)
        {
            // A null item writes nothing, leaves the command as it is and reports zero affected
            // rows.
            if (item == null)
            {
                return 0;
            }
            // Only over-long values are rejected; a null value passes and is stored as NULL
            // through AddParameter.
            if (item.InputNumber != null && item.InputNumber.Length > InputEnableWeighingCfg.InputNumber_Max_Length)
            {
                throw new ArgumentException("Max length for InputNumber is 5");
            }
            if (item.ScaleAlias != null && item.ScaleAlias.Length > InputEnableWeighingCfg.ScaleAlias_Max_Length)
            {
                throw new ArgumentException("Max length for ScaleAlias is 5");
            }
            //Avoid SQL Injection
            command.CommandText = "INSERT INTO [InputEnableWeighingOperation] (Instance, InputNumber, ScaleAlias)  VALUES (@Instance, @InputNumber, @ScaleAlias)";
            // Clearing before and after the run keeps parameters from another statement on a
            // shared command out of this one and out of the next.
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance);
            AddParameter(command, "@InputNumber", item.InputNumber);
            AddParameter(command, "@ScaleAlias", item.ScaleAlias);
            try
            {
                // Returns the affected-row count; a second row with the same Instance breaks the
                // primary key and surfaces as the provider's exception.
                return command.ExecuteNonQuery();
            }
            finally
            {
                command.Parameters.Clear();
            }
        }
        protected override InputEnableWeighingCfg GetItem(IDataReader reader)
        {
            InputEnableWeighingCfg item = new InputEnableWeighingCfg();
            // A NULL column is skipped, so the property keeps the value a new
            // InputEnableWeighingCfg has; a non-null value that is not a string makes the cast
            // throw.
            if (reader["Instance"] != DBNull.Value)
            {
                item.Instance = (string)reader["Instance"];
            }
            if (reader["InputNumber"] != DBNull.Value)
            {
                item.InputNumber = (string)reader["InputNumber"];
            }
            if (reader["ScaleAlias"] != DBNull.Value)
            {
                item.ScaleAlias = (string)reader["ScaleAlias"];
            }
            return item;
        }
        public override int Update(InputEnableWeighingCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }
            if (item.InputNumber != null && item.InputNumber.Length > InputEnableWeighingCfg.InputNumber_Max_Length)
            {
                throw new ArgumentException("Max length for InputNumber is 5");
            }
            if (item.ScaleAlias != null && item.ScaleAlias.Length > InputEnableWeighingCfg.ScaleAlias_Max_Length)
            {
                throw new ArgumentException("Max length for ScaleAlias is 5");
            }
            // Instance only selects the row and is never changed; when no row has it,
            // ExecuteNonQuery returns 0 and nothing is inserted.
            command.CommandText = "UPDATE [InputEnableWeighingOperation] SET InputNumber = @InputNumber, ScaleAlias = @ScaleAlias WHERE Instance = @Instance";
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance);
            AddParameter(command, "@InputNumber", item.InputNumber);
            AddParameter(command, "@ScaleAlias", item.ScaleAlias);
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                command.Parameters.Clear();
            }
        }
        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // ADO.NET represents SQL NULL as DBNull.Value, so a null property value is converted
            // here.
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
        protected override int CheckTable(IDbCommand command)
        {
            return 0;
        }
        protected override int CreateTable(IDbCommand command)
        {
            // The column sizes match the Max_Length constants on InputEnableWeighingCfg (20, 5, 5);
            // change both together.
            command.CommandText = "CREATE TABLE [InputEnableWeighingOperation](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, InputNumber NVARCHAR(5), ScaleAlias NVARCHAR(5))";
            return command.ExecuteNonQuery();
        }
    }
}
