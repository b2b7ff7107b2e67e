using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.TransmissionOk.Configuration
{
    /// <summary>
    /// Access to TransmissionOkCfg database
    /// </summary>
    public class TransmissionOkCfgRepository : InstanceRepository<TransmissionOkCfg>
    {
        /// <summary>
        /// Name of the database table
        /// </summary>
        public override string TableName
        {
            get { return "OutputTransmissionOperationOk"; }
        }
        /// <summary>
        /// Creates an instance of the TransmissionOkCfgRepository
        /// </summary>
        /// <param name="manager">connection manager</param>
        internal TransmissionOkCfgRepository(ConnectionManger manager)
            : base(manager) { }

        /// <summary>
        /// Create TransmissionOkCfg row in the table
        /// </summary>
        /// <param name="item">TransmissionOkCfg instance to be stored/</param>
        /// <param name="command">SQL command</param>
        /// <returns></returns>
        public override Int32 Create(TransmissionOkCfg item, IDbCommand command)
        {
            // A null item writes nothing and returns 0.
            if (item == null) { return 0; }
            // The 5-character limit matches the NVARCHAR(5) OutputNumber column.
            if (item.OutputNumber != null && item.OutputNumber.Length > 5) { throw new ArgumentException("Max length for OutputNumber is 5"); }
            // ActivationTimeSec is written without quotes because the column is INT.
            command.CommandText = String.Format("INSERT INTO [OutputTransmissionOperationOk] (Instance, OutputNumber, ActivationTimeSec)  VALUES ('{0}', '{1}', {2})"
                        , Utility.GetValue(item.Instance), Utility.GetValue(item.OutputNumber), Utility.GetValue(item.ActivationTimeSec));
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Gets TransmissionOkCfg instance from the current row from the Resultset
        /// </summary>
        /// <param name="reader">the current Resultset (table)</param>
        /// <returns>TransmissionOkCfg</returns>
        protected override TransmissionOkCfg GetItem(IDataReader reader)
        {
            TransmissionOkCfg item = new TransmissionOkCfg();
            // DBNull columns leave the matching property null.
            if (reader["Instance"] != DBNull.Value) { item.Instance = (String)reader["Instance"]; }
            if (reader["OutputNumber"] != DBNull.Value) { item.OutputNumber = (String)reader["OutputNumber"]; }
            // A null ActivationTimeSec in the database stays null in the object.
            if (reader["ActivationTimeSec"] != DBNull.Value) { item.ActivationTimeSec = GetIntField(reader["ActivationTimeSec"]); }
            return item;
        }

        /// <summary>
        /// Update TransmissionOkCfg row in the table
        /// </summary>
        /// <param name="item">TransmissionOkCfg instance to be updated</param>
        /// <param name="command">SQL command</param>
        /// <returns></returns>
        public override Int32 Update(TransmissionOkCfg item, IDbCommand command)
        {
            if (item == null) { return 0; }
            if (item.OutputNumber != null && item.OutputNumber.Length > 5) { throw new ArgumentException("Max length for OutputNumber is 5"); }
            // Instance selects the row and is never changed here. If no row matches, 0 is
            // returned.
            command.CommandText = String.Format("UPDATE [OutputTransmissionOperationOk] "
                        + "SET OutputNumber = '{1}'" + ", ActivationTimeSec = {2}"
                        + " WHERE Instance = '{0}'"
                        , Utility.GetValue(item.Instance), Utility.GetValue(item.OutputNumber), Utility.GetValue(item.ActivationTimeSec));
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Check table OutputTransmissionOperationOk
        /// </summary>
        /// <param name="command"></param>
        /// <returns>error codi</returns>
        protected override Int32 CheckTable(IDbCommand command)
        {
            // Always reports 0.
            return 0;
        }
        /// <summary>
        /// Create table OutputTransmissionOperationOk
        /// </summary>
        /// <param name="command">SQL command</param>
        /// <returns>error code</returns>
        protected override Int32 CreateTable(IDbCommand command)
        {
            // Instance is the primary key. ActivationTimeSec allows NULL, matching the nullable
            // property.
            command.CommandText = "CREATE TABLE [OutputTransmissionOperationOk]"
              + "(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, "
              + "OutputNumber NVARCHAR(5), "
              + "ActivationTimeSec INT)";
            return command.ExecuteNonQuery();
        }
    }
}
