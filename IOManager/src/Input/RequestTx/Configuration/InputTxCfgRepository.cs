/*
 * Persists input request configuration rows in the InputTxOperation table, one row per Instance.
 * Create and Update write SQL text onto the command passed in and run it, returning the affected
 * row count. GetItem maps a reader row back into an InputTxCfg. CreateTable defines the schema
 * those statements rely on.
 */
using System;
using System.Data;
using DBLib;

namespace IO_Manager.Input.RequestTx.Configuration
{
    public class InputTxCfgRepository : InstanceRepository<InputTxCfg>
    {
        #region Base Repository Handling

        public override string TableName
        {
            get { return "InputTxOperation"; }
        }

        internal InputTxCfgRepository(ConnectionManger manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Returns 0 for a null item without touching the command. An InputNumber longer than 5
        /// characters throws before any SQL is set, matching the NVARCHAR(5) column created below.
        /// </summary>
        public override int Create(InputTxCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }

            if (item.InputNumber != null && item.InputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for InputNumber is 5");
            }

            command.CommandText = String.Format("INSERT INTO [InputTxOperation] (Instance, InputNumber)  VALUES ('{0}', '{1}')",
                    Utility.GetValue(item.Instance),
                    Utility.GetValue(item.InputNumber));

            return command.ExecuteNonQuery();
        }

        protected override InputTxCfg GetItem(IDataReader reader)
        {
            InputTxCfg entry = new InputTxCfg();
            if (reader["Instance"] != DBNull.Value) entry.Instance = (String)reader["Instance"];
            // A column holding DBNull is skipped, so that property keeps the value a new
            // InputTxCfg starts with.
            if (reader["InputNumber"] != DBNull.Value) entry.InputNumber = (String)reader["InputNumber"];

            return entry;
        }

        public override int Update(InputTxCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }
            if (item.InputNumber != null && item.InputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for InputNumber is 5");
            }
            // Placeholder {1} is the new InputNumber and {0} is the Instance key, so the arguments
            // follow the index numbers rather than their order in the text. Only InputNumber is
            // changed.
            command.CommandText = String.Format("UPDATE [InputTxOperation] SET InputNumber = '{1}' WHERE Instance = '{0}'",
                    Utility.GetValue(item.Instance),
                    Utility.GetValue(item.InputNumber));
            return command.ExecuteNonQuery();
        }

        protected override int CheckTable(IDbCommand command)
        {
            return 0;
        }
        protected override int CreateTable(IDbCommand command)
        {
			command.CommandText = "CREATE TABLE [InputTxOperation]" +
				"(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, " +
				"InputNumber NVARCHAR(5))";
            return command.ExecuteNonQuery();
        }

        #endregion
    }
}
