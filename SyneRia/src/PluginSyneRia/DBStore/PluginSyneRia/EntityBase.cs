/*
 * Keeps one lazily created SQL Server Compact connection that every caller shares, and builds
 * commands on it through CreateCommand. The connection string defaults to a database file in the
 * configuration folder and is read only while no connection instance exists.
 */
using System.Data;
using System.IO;
using System.Data.SqlServerCe;
using Path;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    public static class EntityBase
    {
        public static readonly string DB_FullName = Path.EnvironmentInfo.Instance.ConfigFolder + "\\PluginSyneRia.sdf";

        public static string ConnectionString { get; set; }

        private static SqlCeConnection connectionInstance = null;

        private static readonly object syncLock = new object();
        public static SqlCeConnection Connection
        {
            get
            {
                lock (syncLock)
                {
                    if (connectionInstance == null)
                        connectionInstance = new SqlCeConnection(ConnectionString);

                    // Runs on every read, so a connection found closed is reopened before it is
                    // handed out.
                    if (connectionInstance.State != System.Data.ConnectionState.Open)
                        connectionInstance.Open();

                    return connectionInstance;
                }
            }
            set
            {
                lock (syncLock)
                    connectionInstance = value;
            }
        }

        static EntityBase()
        {
            // Static field initializers run before this body, so DB_FullName is already set here.
            ConnectionString = "Data Source=" + DB_FullName;
        }

        public static SqlCeCommand CreateCommand()
        {
            return CreateCommand(null); 
        }
        /// <summary>
        /// A null transaction leaves the command outside any transaction.
        /// </summary>
        public static SqlCeCommand CreateCommand(SqlCeTransaction transaction)
        {
            SqlCeCommand cmd = Connection.CreateCommand(); 
            cmd.Transaction = transaction;
            return cmd;
        }
    }
}
