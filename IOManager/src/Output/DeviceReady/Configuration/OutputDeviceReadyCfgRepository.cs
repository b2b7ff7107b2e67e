using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.DeviceReady.Configuration
{
    /// <summary>
    /// Access to OutputDeviceReady database
    /// </summary>
    public class OutputDeviceReadyCfgRepository : InstanceRepository<OutputDeviceReadyCfg>
    {
        /// <summary>
        /// Name of the database table
        /// </summary>
        public override string TableName
        {
            get { return "OutputDeviceReady"; }
        }
        /// <summary>
        /// Creates an instance of the OutputDeviceReadyCfgRepository
        /// </summary>
        /// <param name="manager">connection manager</param>
        internal OutputDeviceReadyCfgRepository(ConnectionManger manager) : base(manager) { }

        /// <summary>
        /// Create OutputDeviceReadyCfg row in the table
        /// </summary>
        /// <param name="item">OutputDeviceReadyCfg instance to be stored/</param>
        /// <param name="command">SQL command</param>
        /// <returns></returns>
        public override Int32 Create(OutputDeviceReadyCfg item, IDbCommand command)
        {
            // A null item writes nothing and returns 0 affected rows.
            if (item == null) { return 0; }
            // The 5-character limit matches the NVARCHAR(5) OutputNumber column created below.
            if (item.OutputNumber != null && item.OutputNumber.Length > 5) { throw new ArgumentException("Max length for OutputNumber is 5"); }
            // Values are inserted into the SQL text in quoted form.
            command.CommandText = String.Format("INSERT INTO [OutputDeviceReady] (Instance, OutputNumber)  VALUES ('{0}', '{1}')"
                        , Utility.GetValue(item.Instance), Utility.GetValue(item.OutputNumber));
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Gets OutputDeviceReadyCfg instance from the current row from the Resultset
        /// </summary>
        /// <param name="reader">the current Resultset (table)</param>
        /// <returns>OutputDeviceReadyCfg</returns>
        protected override OutputDeviceReadyCfg GetItem(IDataReader reader)
        {
            OutputDeviceReadyCfg item = new OutputDeviceReadyCfg();
            // A DBNull column leaves the property null.
            if (reader["Instance"] != DBNull.Value) { item.Instance = (String)reader["Instance"]; }
            if (reader["OutputNumber"] != DBNull.Value) { item.OutputNumber = (String)reader["OutputNumber"]; }
            return item;
        }

        /// <summary>
        /// Update OutputDeviceReadyCfg row in the table
        /// </summary>
        /// <param name="item">OutputDeviceReadyCfg instance to be updated</param>
        /// <param name="command">SQL command</param>
        /// <returns></returns>
        public override Int32 Update(OutputDeviceReadyCfg item, IDbCommand command)
        {
            if (item == null) { return 0; }
            if (item.OutputNumber != null && item.OutputNumber.Length > 5) { throw new ArgumentException("Max length for OutputNumber is 5"); }
            // Only OutputNumber changes; Instance selects the row. If no row has that Instance, 0
            // is returned.
            command.CommandText = String.Format("UPDATE [OutputDeviceReady] "
                        + "SET OutputNumber = '{1}'"
                        + " WHERE Instance = '{0}'"
                        , Utility.GetValue(item.Instance), Utility.GetValue(item.OutputNumber));
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Check table OutputDeviceReady
        /// </summary>
        /// <param name="command"></param>
        /// <returns>error codi</returns>
        protected override Int32 CheckTable(IDbCommand command)
        {
            // Always reports 0.
            return 0;
        }
        /// <summary>
        /// Create table OutputDeviceReady
        /// </summary>
        /// <param name="command">SQL command</param>
        /// <returns>error code</returns>
        protected override Int32 CreateTable(IDbCommand command)
        {
            // Instance is the primary key, so two rows with the same Instance cannot be stored.
            command.CommandText = "CREATE TABLE [OutputDeviceReady]"
              + "(Instance NVARCHAR(20) PRIMARY KEY NOT NULL, "
              + "OutputNumber NVARCHAR(5))";
            return command.ExecuteNonQuery();
        }
    }
}
