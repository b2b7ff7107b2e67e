/*
 * Reads and writes card-accept output settings in the OutputCardAccept table, keyed by Instance.
 * Create inserts a row and Update rewrites one by its key; both send values as parameters and turn
 * a missing activation time into NULL. GetItem rebuilds a CardAcceptCfg from a row, skipping NULL
 * columns. CreateTable holds the schema, and CheckTable does no work.
 */
using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.CardAccept.Configuration
{
    public class CardAcceptCfgRepository : InstanceRepository<CardAcceptCfg>
    {
        public override string TableName
        {
            get { return "OutputCardAccept"; }
        }

        internal CardAcceptCfgRepository(ConnectionManger manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Returns the rows affected, or 0 for a null item. Only OutputNumber is length-checked
        /// here; the CardAcceptCfg Instance setter already limits Instance to 20 characters,
        /// matching the key column.
        /// </summary>
        public override int Create(CardAcceptCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }

            if (item.OutputNumber != null && item.OutputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for " + CardAcceptCfgPropertyNames.OutputNumber + " is 5");
            }
            command.CommandText = "INSERT INTO [" + TableName + "] (Instance, OutputNumber, ActivationTimeSec) "
                                  + " VALUES (@Instance, @OutputNumber, @ActivationTimeSec)";
            // Parameters are cleared before and after execution so a reused command carries
            // nothing over.
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance ?? string.Empty);
            AddParameter(command, "@OutputNumber", item.OutputNumber ?? string.Empty);
            // The cast to object gives both branches one type. With no value the column receives
            // DBNull: null gives NULL, while 30 stores 30.
            AddParameter(command, "@ActivationTimeSec", item.ActivationTimeSec.HasValue ? (object)item.ActivationTimeSec.Value : DBNull.Value);

            int result = command.ExecuteNonQuery();
            command.Parameters.Clear();
            return result;
        }

        protected override CardAcceptCfg GetItem(IDataReader reader)
        {
            var item = new CardAcceptCfg();
            if (reader[CardAcceptCfgPropertyNames.Instance] != DBNull.Value)
            {
                item.Instance = (string)reader[CardAcceptCfgPropertyNames.Instance];
            }
            if (reader[CardAcceptCfgPropertyNames.OutputNumber] != DBNull.Value)
            {
                item.OutputNumber = (string)reader[CardAcceptCfgPropertyNames.OutputNumber];
            }
            if (reader[CardAcceptCfgPropertyNames.ActivationTimeSec] != DBNull.Value)
            {
                // GetIntField converts the raw column value. It is only reached when the column is
                // not NULL, so an unset time stays null.
                item.ActivationTimeSec = GetIntField(reader[CardAcceptCfgPropertyNames.ActivationTimeSec]);
            }
            return item;
        }

        public override int Update(CardAcceptCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }

            if (item.OutputNumber != null && item.OutputNumber.Length > 5)
            {
                throw new ArgumentException("Max length for " + CardAcceptCfgPropertyNames.OutputNumber + " is 5");
            }
            // The key is Instance; a missing key updates no row and returns 0 rather than
            // inserting.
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
            command.CommandText = "CREATE TABLE [OutputCardAccept]"
                                  +
                                  "(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, OutputNumber NVARCHAR(5), ActivationTimeSec INT)";
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Parameters come from command.CreateParameter, which keeps the code independent of the
        /// database provider.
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
