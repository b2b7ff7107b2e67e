/*
 * Stores scale-selection-by-input settings in the InputSetScale table, one row per Instance key.
 * Create and Update check the two short text fields against their five-character columns, turn
 * null strings into empty ones and send every value as a command parameter. GetItem turns a reader
 * row back into an InputSetScaleCfg and leaves NULL columns as null properties. CreateTable
 * defines the schema that these length limits mirror.
 */
using System;
using System.Data;
using DBLib;

namespace IO_Manager.Input.SetScale.Configuration
{
    public class InputSetScaleCfgRepository : InstanceRepository<InputSetScaleCfg>
    {
        public override string TableName
        {
            get { return "InputSetScale"; }
        }

        internal InputSetScaleCfgRepository(ConnectionManger manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Returns the affected row count, or 0 for a null item without touching the command. A
        /// second row with the same Instance is refused by the primary key. Because a null Instance
        /// is written as an empty string, two items with null Instance also collide.
        /// </summary>
        public override int Create(InputSetScaleCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }

            // Five matches NVARCHAR(5) in CreateTable. For example "IN123" passes, while "IN1234"
            // throws before any SQL runs.
            if (item.InputNumber != null && item.InputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for " + InputSetScaleCfgPropertyNames.InputNumber + " is 5");
            }
            if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
            {
                throw new ArgumentException("Max length for " + InputSetScaleCfgPropertyNames.ScaleAlias + " is 5");
            }
            command.CommandText = "INSERT INTO [" + TableName + "] (Instance, InputNumber, ScaleAlias) "
                                  + " VALUES (@Instance, @InputNumber, @ScaleAlias)";
            // Parameters are cleared before and after execution so one command can be reused for
            // several calls without stale parameters.
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance ?? string.Empty);
            AddParameter(command, "@InputNumber", item.InputNumber ?? string.Empty);
            AddParameter(command, "@ScaleAlias", item.ScaleAlias ?? string.Empty);

            int result = command.ExecuteNonQuery();
            command.Parameters.Clear();
            return result;
        }

        protected override InputSetScaleCfg GetItem(IDataReader reader)
        {
            var item = new InputSetScaleCfg();
            // Each column is checked for DBNull first, because casting DBNull.Value to string
            // would throw.
            if (reader[InputSetScaleCfgPropertyNames.Instance] != DBNull.Value)
            {
                item.Instance = (string)reader[InputSetScaleCfgPropertyNames.Instance];
            }
            if (reader[InputSetScaleCfgPropertyNames.InputNumber] != DBNull.Value)
            {
                item.InputNumber = (string)reader[InputSetScaleCfgPropertyNames.InputNumber];
            }
            if (reader[InputSetScaleCfgPropertyNames.ScaleAlias] != DBNull.Value)
            {
                item.ScaleAlias = (string)reader[InputSetScaleCfgPropertyNames.ScaleAlias];
            }
            return item;
        }

        public override int Update(InputSetScaleCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }

            if (item.InputNumber != null && item.InputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for " + InputSetScaleCfgPropertyNames.InputNumber + " is 5");
            }
            if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
            {
                throw new ArgumentException("Max length for " + InputSetScaleCfgPropertyNames.ScaleAlias + " is 5");
            }
            // The row is matched by Instance only. If no row has that key, ExecuteNonQuery reports
            // 0 and nothing is inserted.
            command.CommandText = "UPDATE [" + TableName + "] SET  InputNumber = @InputNumber, ScaleAlias = @ScaleAlias WHERE Instance = @Instance";
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance ?? string.Empty);
            AddParameter(command, "@InputNumber", item.InputNumber ?? string.Empty);
            AddParameter(command, "@ScaleAlias", item.ScaleAlias ?? string.Empty);

            int result = command.ExecuteNonQuery();
            command.Parameters.Clear();
            return result;
        }

        protected override int CheckTable(IDbCommand command)
        {
            return 0;
        }

        protected override int CreateTable(IDbCommand command)
        {
            //Instance can be unique (only one instance per connection)
            command.CommandText = "CREATE TABLE [InputSetScale]"
                                  +
                                  "(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, InputNumber NVARCHAR(5), ScaleAlias NVARCHAR(5))";
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds a provider-specific parameter through the command itself, so the repository works
        /// with any IDbCommand implementation.
        /// </summary>
        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

    }
}
