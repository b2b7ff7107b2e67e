/*
 * Maps ScaleErrorCfg items to rows of the OutputScaleError table: an Instance primary key, an
 * OutputNumber of up to 5 characters and an integer ActivationTimeSec. Create and Update validate
 * only OutputNumber's length, then put parameterised SQL on the caller's command and return the
 * affected-row count. GetItem reads one reader row back into an item and skips NULL columns.
 */
using System;
using System.Data;
using Log;

using DBLib;

namespace IO_Manager.Output.ScaleError.Configuration
{
    public class ScaleErrorCfgRepository : InstanceRepository<ScaleErrorCfg>
    {
        public override string TableName
        {
            get { return "OutputScaleError"; }
        }

        internal ScaleErrorCfgRepository(ConnectionManger manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Null values become DBNull.Value, so a null OutputNumber is stored as SQL NULL.
        /// </summary>
        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public override int Create(ScaleErrorCfg item, IDbCommand command)
        {
            // For a null item, no SQL runs and 0 rows are reported.
            if (item == null) { return 0; }

            // The limit of 5 matches OutputNumber NVARCHAR(5) in CreateTable; "123456" throws
            // before the command is changed. ActivationTimeSec and Instance are not checked here.
            if (item.OutputNumber != null && item.OutputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for OutputNumber is 5");
            }

            command.CommandText =
                "INSERT INTO [OutputScaleError] ("
                    + "Instance, "
                    + "OutputNumber, "
                    + "ActivationTimeSec) "
                    + " VALUES (@Instance, @OutputNumber, @ActivationTimeSec)";

            // Parameters from earlier uses of the caller's command are removed so only these three
            // are bound.
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance);
            AddParameter(command, "@OutputNumber", item.OutputNumber);
            AddParameter(command, "@ActivationTimeSec", item.ActivationTimeSec);

            return command.ExecuteNonQuery();
        }

        protected override ScaleErrorCfg GetItem(IDataReader reader)
        {
            ScaleErrorCfg item = new ScaleErrorCfg();

            if (reader["Instance"] != DBNull.Value)
            {
                item.Instance = (string)reader["Instance"];
            }

            if (reader["OutputNumber"] != DBNull.Value)
            {
                item.OutputNumber = (string)reader["OutputNumber"];
            }

            if (reader["ActivationTimeSec"] != DBNull.Value)
            {
                // The INT column is converted by the base class's GetIntField instead of a direct
                // cast; a NULL column leaves the property at its default.
                item.ActivationTimeSec = GetIntField(reader["ActivationTimeSec"]);
            }

            return item;
        }

        public override int Update(ScaleErrorCfg item, IDbCommand command)
        {
            if (item == null) { return 0; }

            if (item.OutputNumber != null && item.OutputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for OutputNumber is 5");
            }

            // Rows are matched by Instance. When no row matches, 0 is returned and no row is
            // added.
            command.CommandText = "UPDATE [OutputScaleError] SET "
                + "OutputNumber = @OutputNumber, "
                + "ActivationTimeSec = @ActivationTimeSec "
                + "WHERE Instance = @Instance";

            command.Parameters.Clear();
            AddParameter(command, "@OutputNumber", item.OutputNumber);
            AddParameter(command, "@ActivationTimeSec", item.ActivationTimeSec);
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
            // Instance is the primary key and holds up to 20 characters, so a second insert with
            // the same Instance fails in the database.
            command.CommandText =
                  "CREATE TABLE [OutputScaleError]"
                + "(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, "
                + "OutputNumber NVARCHAR(5), "
                + "ActivationTimeSec INT)";

            return command.ExecuteNonQuery();
        }

    }
}
