/*
 * Persists card-reject output settings in the OutputCardReject table. The layout is the same as
 * the card-accept table: Instance key, five-character output number and a nullable integer
 * activation time. Create and Update build parameterized INSERT and UPDATE statements, and GetItem
 * maps a reader row back to CardRejectCfg. CreateTable defines the schema whose widths the checks
 * follow.
 */
using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.CardReject.Configuration
{
    public class CardRejectCfgRepository : InstanceRepository<CardRejectCfg>
    {
        public override string TableName
        {
            get { return "OutputCardReject"; }
        }

        internal CardRejectCfgRepository(ConnectionManger manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Yields the affected row count, or 0 when item is null. A duplicate Instance is refused
        /// by the primary key, and a null Instance is written as an empty string.
        /// </summary>
        public override int Create(CardRejectCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }

            // Rejects output numbers over five characters before the command is touched, so the
            // exception leaves CommandText and parameters as the caller left them.
            if (item.OutputNumber != null && item.OutputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for " + CardRejectCfgPropertyNames.OutputNumber + " is 5");
            }
            command.CommandText = "INSERT INTO [" + TableName + "] (Instance, OutputNumber, ActivationTimeSec) "
                                  + " VALUES (@Instance, @OutputNumber, @ActivationTimeSec)";
            // Clearing first removes parameters left by an earlier call on the same command.
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance ?? string.Empty);
            AddParameter(command, "@OutputNumber", item.OutputNumber ?? string.Empty);
            // A null ActivationTimeSec is sent as DBNull. A value such as 10 is boxed to object so
            // both branches of the conditional have one type.
            AddParameter(command, "@ActivationTimeSec", item.ActivationTimeSec.HasValue ? (object)item.ActivationTimeSec.Value : DBNull.Value);

            int result = command.ExecuteNonQuery();
            command.Parameters.Clear();
            return result;
        }

        protected override CardRejectCfg GetItem(IDataReader reader)
        {
            var item = new CardRejectCfg();
            // Columns holding NULL are skipped, leaving the matching property at its default null.
            if (reader[CardRejectCfgPropertyNames.Instance] != DBNull.Value)
            {
                item.Instance = (string)reader[CardRejectCfgPropertyNames.Instance];
            }
            if (reader[CardRejectCfgPropertyNames.OutputNumber] != DBNull.Value)
            {
                item.OutputNumber = (string)reader[CardRejectCfgPropertyNames.OutputNumber];
            }
            if (reader[CardRejectCfgPropertyNames.ActivationTimeSec] != DBNull.Value)
            {
                item.ActivationTimeSec = GetIntField(reader[CardRejectCfgPropertyNames.ActivationTimeSec]);
            }
            return item;
        }

        public override int Update(CardRejectCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }

            if (item.OutputNumber != null && item.OutputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for " + CardRejectCfgPropertyNames.OutputNumber + " is 5");
            }
            // Only OutputNumber and ActivationTimeSec change; Instance selects the row and is
            // never rewritten. A key with no matching row gives 0.
            command.CommandText = "UPDATE [" + TableName + "] SET  OutputNumber = @OutputNumber, ActivationTimeSec = @ActivationTimeSec WHERE Instance = @Instance";
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance ?? string.Empty);
            AddParameter(command, "@OutputNumber", item.OutputNumber ?? string.Empty);
            AddParameter(command, "@ActivationTimeSec", item.ActivationTimeSec.HasValue ? (object)item.ActivationTimeSec.Value : DBNull.Value);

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
            command.CommandText = "CREATE TABLE [OutputCardReject]"
                                  +
                                  "(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, OutputNumber NVARCHAR(5), ActivationTimeSec INT)";
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Creates each parameter through the command, so the same code fits any ADO.NET provider.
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
