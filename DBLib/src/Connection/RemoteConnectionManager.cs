/*
 * Connection manager whose connections are RemoteDeviceConnection objects that reach a data source
 * over a port, instead of a local database file. It keeps the base class's permanent versus
 * per-call lifetime rules and its lock. It overrides paged command creation and the device-use
 * slot so that both go through the remote connection rather than local state. The connection
 * string is always the configured data source, whatever the constructor was given.
 */
using System.Data;
using System.Data.SqlServerCe;
using System.Threading;
using DBLib.RemoteDevice;

namespace DBLib.Connection
{
    internal class RemoteConnectionManager : DBLib.Connection.AConnectionManager
    {
        /// <summary>
        /// Port handed to each new RemoteDeviceConnection. It is assigned after the base
        /// constructor runs, so CreateConnectionString cannot see it.
        /// </summary>
        private int pPort;

        public RemoteConnectionManager(string sqlCeFullName, string connectionstring, bool permanent, int port)
            : base(sqlCeFullName, connectionstring, permanent)
        {
            pPort = port;
        }

        /// <summary>
        /// Opens the connection before returning it, as the base class's non-permanent paths
        /// expect.
        /// </summary>
        public override IDbConnection OpenNewConnection()
        {
            IDbConnection conn = new RemoteDeviceConnection(pConnectionString, pPort);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// The connection argument is not used, and the adapter is returned with no connection or
        /// commands attached.
        /// </summary>
        public override IDbDataAdapter CreateDataAdapter(IDbConnection connection)
        {
            return new SqlCeDataAdapter();
        }

        /// <summary>
        /// Asks the remote connection for a command carrying the start index and record count,
        /// which RemoteDeviceCommand sends with reader requests. In permanent mode the shared
        /// connection is created once but, unlike the base class, is not reopened here. No
        /// transaction is attached. The result is null if the connection is not a
        /// RemoteDeviceConnection.
        /// </summary>
        public override IDbCommand CreateCommand(long startIndex, int numOfRecords)
        {
            Monitor.Enter(pLockObject);
            try
            {
                if (pIsPermanent)
                {
                    if (pCurrentConnection == null)
                    {
                        pCurrentConnection = OpenConnection();
                    }
                    IDbCommand command = null;
                    if (pCurrentConnection is RemoteDeviceConnection)
                    {
                        command = (pCurrentConnection as RemoteDeviceConnection).CreateCommand(startIndex, numOfRecords);
                        command.Connection = pCurrentConnection;
                    }
                    return command;
                }
                IDbConnection conn = OpenNewConnection();
                IDbCommand cmd = null;
                if (conn is RemoteDeviceConnection)
                {
                    cmd = (conn as RemoteDeviceConnection).CreateCommand(startIndex, numOfRecords);
                    cmd.Connection = conn;
                }
                return cmd;
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
        }

        /// <summary>
        /// Ignores both the passed string and sqlCeFullName and uses the configured
        /// param_DataSource value as it is. As a result, the base check that throws on an empty
        /// file name never runs.
        /// </summary>
        protected override void CreateConnectionString(string sqlCeFullName)
        {
            pConnectionString = string.Format("{0}", DB.DBCfgDbManager.DBCfgDbMgr.Configuration.param_DataSource);
        }

        /// <summary>
        /// Forwards the slot request to the remote connection instead of the base class's static
        /// field. In permanent mode it uses the shared connection and leaves it open. Otherwise, it
        /// opens a connection for this call only and closes it afterward. It returns false for any
        /// other connection type.
        /// </summary>
        public override bool GetDbControl(string ip)
        {
            bool returnValue = false;
            Monitor.Enter(pLockObject);
            try
            {
                if (pIsPermanent)
                {
                    if (pCurrentConnection == null)
                    {
                        pCurrentConnection = OpenConnection();
                    }
                    if (pCurrentConnection is RemoteDeviceConnection)
                    {
                        return (pCurrentConnection as RemoteDeviceConnection).GetDbControl(ip);
                    }
                }
                else
                {
                    IDbConnection conn = OpenNewConnection();
                    if (conn is RemoteDeviceConnection)
                    {
                        returnValue = (conn as RemoteDeviceConnection).GetDbControl(ip);
                    }
                    conn.Close();
                    conn.Dispose();
                }
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
            return returnValue;
        }

        /// <summary>
        /// Mirrors GetDbControl: the release goes to the remote connection, with the same
        /// connection lifetime in each mode and the same false result for other connection types.
        /// </summary>
        public override bool ReleaseDbControl(string ip)
        {
            bool returnValue = false; ;
            Monitor.Enter(pLockObject);
            try
            {
                if (pIsPermanent)
                {
                    if (pCurrentConnection == null)
                    {
                        pCurrentConnection = OpenConnection();
                    }
                    if (pCurrentConnection is RemoteDeviceConnection)
                    {
                        return (pCurrentConnection as RemoteDeviceConnection).ReleaseDbControl(ip);
                    }
                }
                else
                {
                    IDbConnection conn = OpenNewConnection();
                    if (conn is RemoteDeviceConnection)
                    {
                        returnValue = (conn as RemoteDeviceConnection).ReleaseDbControl(ip);
                    }
                    conn.Close();
                    conn.Dispose();
                }
            }
            finally
            {
                Monitor.Exit(pLockObject);
            }
            return returnValue;
        }

    }
}
