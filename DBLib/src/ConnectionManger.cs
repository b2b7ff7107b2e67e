/*
 * Wraps one backend connection manager, chosen by the connection type, and forwards each data call
 * to it. Every constructor stores the type first, then CreateConnection builds a local, SQL Server
 * or remote-device backend that shares the fixed command port. The two constructors with
 * startServer can also start a RemoteDeviceManager on that port. That server receives this object
 * and runs incoming remote queries through the same backend. Commands, transactions, commit and
 * rollback, closing and the database-control claims all pass through unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using DBLib.Connection;
using DBLib.DB;
using DBLib.RemoteDevice;
using Network;

namespace DBLib
{
    public class ConnectionManger
    {
        public enum ConnectionTypeEnum { LOCAL, REMOTE_DEVICE, REMOTE_SQLSERVER };
        public ConnectionTypeEnum ConnectionType { get { return pConnectionType; } }

        /// <summary>
        /// Must be assigned before CreateConnection runs, because its switch reads this field to
        /// pick the backend.
        /// </summary>
        ConnectionTypeEnum pConnectionType;

        /// <summary>
        /// Backend that receives every forwarded call; it is assigned once, in CreateConnection.
        /// </summary>
        AConnectionManager pConnectionManager;
        /// <summary>
        /// Stays null unless a constructor was called with startServer true.
        /// </summary>
        RemoteDeviceManager pRemoteDeviceManager;

        /// <summary>
        /// The same port goes to the remote-device backend and to the TCP server, so both sides of
        /// a remote link use one number.
        /// </summary>
        public readonly int NET_COMMAND_PORT = 2101;

        /// <summary>
        /// The server is created after CreateConnection, so a request that arrives as soon as it
        /// starts listening already finds a backend to run on.
        /// </summary>
        public ConnectionManger(ConnectionTypeEnum type, string fullname, bool permanent, bool startServer)
        {
            pConnectionType = type;
            CreateConnection(fullname, null, permanent, NET_COMMAND_PORT);
            if (startServer)
            {
                pRemoteDeviceManager = new RemoteDeviceManager(this, NET_COMMAND_PORT);
            }
        }
        public ConnectionManger(ConnectionTypeEnum type, string fullname, bool permanent)
        {
            pConnectionType = type;
            CreateConnection(fullname, null, permanent, NET_COMMAND_PORT);
        }

        public ConnectionManger(ConnectionTypeEnum type, string fullname, string connectionString, bool permanent, bool startServer)
        {
            pConnectionType = type;
            CreateConnection(fullname, connectionString, permanent, NET_COMMAND_PORT);
            if (startServer)
            {
                pRemoteDeviceManager = new RemoteDeviceManager(this, NET_COMMAND_PORT);
            }
        }

        public ConnectionManger(ConnectionTypeEnum type, string fullname, string connectionString, bool permanent)
        {
            pConnectionType = type;
            CreateConnection(fullname, connectionString, permanent, NET_COMMAND_PORT);
        }

        /// <summary>
        /// An enum value outside the three listed cases leaves pConnectionManager unassigned.
        /// </summary>
        private void CreateConnection(string fullname, string connectionString, bool permanent, int port)
        {
            switch (pConnectionType)
            {
                case ConnectionTypeEnum.LOCAL:
                    pConnectionManager = new SqlCeConnectionManager(fullname, connectionString, permanent);
                    break;
                case ConnectionTypeEnum.REMOTE_SQLSERVER:
                    pConnectionManager = new SqlConnectionManager(fullname, connectionString, permanent);
                    break;
                case ConnectionTypeEnum.REMOTE_DEVICE:
                    pConnectionManager = new DBLib.Connection.RemoteConnectionManager(fullname, connectionString, permanent, port);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Does nothing when the object was built without a server; otherwise it stops the TCP
        /// listener.
        /// </summary>
        public void StopRemoteManager()
        {
            if (pRemoteDeviceManager != null)
            {
                pRemoteDeviceManager.Stop();
            }
        }

        /// <summary>
        /// Private and called nowhere in this class; callers get connections through the commands
        /// the backend creates.
        /// </summary>
        private IDbConnection OpenConnection()
        {
            return pConnectionManager.OpenConnection();
        }

        public IDbDataAdapter CreateDataAdapter(IDbConnection connection)
        {
            return pConnectionManager.CreateDataAdapter(connection);
        }

        public IDbCommand BeginTransaction()
        {
            return pConnectionManager.BeginTransaction();
        }

        public IDbCommand CreateCommand()
        {
            return pConnectionManager.CreateCommand();
        }

        public IDbCommand CreateCommand(long startIndex, int numOfRecords)
        {
            return pConnectionManager.CreateCommand(startIndex, numOfRecords);
        }

        public void Commit(bool close, IDbCommand command)
        {
            pConnectionManager.Commit(close, command);
        }
        /// <summary>
        /// Unlike Commit, this returns whether the commit succeeded; RemoteDeviceManager turns that
        /// result into its "True" or "False" reply.
        /// </summary>
        public bool CommitHandle(bool close, IDbCommand command)
        {
            return pConnectionManager.CommitHandle(close, command);
        }

        public void Rollback(bool close, IDbCommand command)
        {
            pConnectionManager.Rollback(close, command);
        }
        /// <summary>
        /// Boolean counterpart of Rollback, used the same way by RemoteDeviceManager.
        /// </summary>
        public bool RollbackHandle(bool close, IDbCommand command)
        {
            return pConnectionManager.RollbackHandle(close, command);
        }

        public virtual void Close()
        {
            pConnectionManager.Close();
        }
        public virtual void Close(IDbCommand command)
        {
            pConnectionManager.Close(command);
        }

        /// <summary>
        /// The ip string is passed straight to the backend; RemoteDeviceManager supplies the first
        /// field of the request data here.
        /// </summary>
        public bool GetDbControl(string ip)
        {
            return pConnectionManager.GetDbControl(ip);
        }
        public bool ReleaseDbControl(string ip)
        {
            return pConnectionManager.ReleaseDbControl(ip);
        }
    }
}
