/*
 * Maps InputResetTareCfg items to rows of the InputResetTare table, which has three NVARCHAR
 * columns with Instance as the primary key. Create and Update check InputNumber and ScaleAlias
 * against the 5-character column width before they write anything. They then put parameterised SQL
 * on the command the caller supplies and run it, returning the affected-row count. GetItem turns
 * one reader row back into an item, and a NULL column leaves that property at its default.
 */
using System;
using System.Data;

using DBLib;

namespace IO_Manager.Input.ResetTare.Configuration
{
    public class InputResetTareCfgRepository : InstanceRepository<InputResetTareCfg>
    {
        public override string TableName
        {
            get { return "InputResetTare"; }
        }

        internal InputResetTareCfgRepository(ConnectionManger manager)
            : base(manager)
        {
        }

        /// <summary>
        /// A null value is stored as DBNull.Value so the provider writes SQL NULL; for example, a
        /// null ScaleAlias gives a NULL column.
        /// </summary>
        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public override int Create(InputResetTareCfg item, IDbCommand command)
        {
            // For a null item, no SQL runs and 0 rows affected is reported.
            if (item == null) { return 0; }

            // The limit of 5 matches the NVARCHAR(5) columns in CreateTable. "12345" passes, while
            // "123456" throws before the command is touched. Instance is not checked against its
            // 20-character width.
            if (item.InputNumber != null && item.InputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for InputNumber is 5");
            }
                
            if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
            {
                throw new ArgumentException("Max length for ScaleAlias is 5");
            }
                
            command.CommandText = "INSERT INTO [InputResetTare] ("
                    + "Instance, "
                    + "InputNumber, "
                    + "ScaleAlias) "
                    + " VALUES (@Instance, @InputNumber, @ScaleAlias)";

            // The caller's command may carry parameters from an earlier call, so they are cleared
            // first and the statement sees only these three.
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance);
            AddParameter(command, "@InputNumber", item.InputNumber);
            AddParameter(command, "@ScaleAlias", item.ScaleAlias);

            return command.ExecuteNonQuery();
        }

        protected override InputResetTareCfg GetItem(IDataReader reader)
        {
            InputResetTareCfg item = new InputResetTareCfg();

            // The columns are NVARCHAR, so each non-NULL value is cast straight to string, and
            // NULL columns are skipped.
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

        public override int Update(InputResetTareCfg item, IDbCommand command)
        {
            if (item == null) { return 0; }

            if (item.InputNumber != null && item.InputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for InputNumber is 5");
            }

            if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
            {
                throw new ArgumentException("Max length for ScaleAlias is 5");
            }

            // Rows are matched by Instance only. If no row has that Instance, ExecuteNonQuery
            // returns 0 and nothing is inserted.
            command.CommandText = "UPDATE [InputResetTare] SET "
                + "InputNumber = @InputNumber, "
                + "ScaleAlias = @ScaleAlias "
                + "WHERE Instance = @Instance";

            command.Parameters.Clear();
            AddParameter(command, "@InputNumber", item.InputNumber);
            AddParameter(command, "@ScaleAlias", item.ScaleAlias);
            AddParameter(command, "@Instance", item.Instance);

            return command.ExecuteNonQuery();
        }

        protected override int CheckTable(IDbCommand command)
        {
            // No schema check is done; 0 is returned without touching the command.
            return 0;
        }

        protected override int CreateTable(IDbCommand command)
        {   
            // Instance is the primary key, so a second Create with the same Instance fails in the
            // database.
            command.CommandText =
                  "CREATE TABLE [InputResetTare]"
                + "(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, "
                + "InputNumber NVARCHAR(5), "
                + "ScaleAlias NVARCHAR(5))";

            return command.ExecuteNonQuery();
        }

    }
}
