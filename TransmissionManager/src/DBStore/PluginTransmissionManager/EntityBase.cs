/*
 * Holds the connection string and one shared SQL Server Compact connection, created and opened on
 * demand, that DatabaseFile and the repositories use, and builds commands on that connection.
 */
using System.Data;
using System.Data.SqlServerCe;
using DBLib;
using System.Data.Common;
using Path;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public static class EntityBase
    {
        public static string ConnectionString { get; set; }

        private static SqlCeConnection connectionInstance = null;
        /// <summary>
        /// Under syncLock, the getter creates the connection from ConnectionString on first use and
        /// opens it whenever it is not open. Changing ConnectionString afterwards has no effect
        /// until the cached instance is replaced through the setter.
        /// </summary>
        public static SqlCeConnection Connection
        {
            get
            {
                lock (syncLock)
                {
                    if (connectionInstance == null)
                        connectionInstance = new SqlCeConnection(ConnectionString);

                    if (connectionInstance.State != ConnectionState.Open)
                        connectionInstance.Open();

                    return connectionInstance;
                }
            }
            set
            {
                lock (syncLock)
                {
                    connectionInstance = value;
                }
            }
        }

        public static SqlCeCommand CreateCommand()
        {
            return CreateCommand(null);
        }

        /// <summary>
        /// Passing null leaves the command outside any transaction. Every command created here uses
        /// the shared connection, so it sees that connection's state.
        /// </summary>
        public static SqlCeCommand CreateCommand(SqlCeTransaction transaction)
        {
            SqlCeCommand command = Connection.CreateCommand();
            command.Transaction = transaction;
            return command;
        }

        private static readonly object syncLock = new object();
        public static readonly string DB_FullName;

        static EntityBase()
        {
            // DB_FullName is fixed once, when the class is first used. ConnectionString starts
            // from it but stays settable.
            DB_FullName = EnvironmentInfo.Instance.ConfigFolder + "\\PluginTransmissionManager.sdf";
            ConnectionString = "Data Source=" + DB_FullName;
        }
    }
}
