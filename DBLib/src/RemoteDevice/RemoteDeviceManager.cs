/*
 * TCP server side that lets a remote device run SQL on this application's database through the
 * owning ConnectionManger. It starts a TcpServer on the given port, with start and stop characters
 * and remoteDeviceQuery as its handler. Each request carries a numeric type and a data string,
 * which is split on RANGE_SEPARATOR_CHAR. A single command, pCommand, is shared across requests
 * under a lock. A sender therefore creates a command or begins a transaction, executes statements,
 * and then commits, rolls back or disposes. Replies are strings: "True" or "False", a scalar or
 * row count, or a reader result encoded with unit and record separators.
 */
using System;
using System.Text;
using System.Data;
using DBLib.Connection;
using Log;
using Network;

namespace DBLib.RemoteDevice
{
    internal class RemoteDeviceManager
    {
        /// <summary>
        /// Request type codes matched against the queryType argument of remoteDeviceQuery; the
        /// sending side must use the same values.
        /// </summary>
        const int NQ_Q_EXEC_SCALAR = 48;
        const int NQ_Q_EXEC_READER = 49;
        const int NQ_Q_EXEC_NON = 50;
        const int NQ_TRANSACTION = 51;
        const int NQ_COMMIT = 52;
        const int NQ_ROLLBACK = 53;
        const int NQ_GET_DB_CONTROL = 54;
        const int NQ_RELEASE_DB_CONTROL = 55;
        const int NQ_CREATE_CMD = 56;
        const int NQ_DISPOSE_CMD = 57;

        ConnectionManger pAppDbConnectionManager;

        TcpServer pTcpServer;

        /// <summary>
        /// One command shared by all requests. Null means none exists yet. It is cleared after a
        /// successful commit, rollback or dispose, so the next request creates a fresh one.
        /// </summary>
        IDbCommand pCommand;

        public RemoteDeviceManager(ConnectionManger connectionManager, int port)
        {
            pAppDbConnectionManager = connectionManager;
            initServer(port);
        }

        /// <summary>
        /// The server object is built only when none exists, but Start is called every time. The
        /// framing characters and the handler are set before Start.
        /// </summary>
        void initServer(int port)
        {
            if (pTcpServer == null)
            {
                pTcpServer = new TcpServer(port);
                pTcpServer.StartChar = Convert.ToChar(1);
                pTcpServer.StopChar = Convert.ToChar(4);
                pTcpServer.Query = new Func<int, string, string>(remoteDeviceQuery);
            }
            pTcpServer.Start();
        }

        /// <summary>
        /// Setting the field to null after stopping lets a later initServer build a new server.
        /// </summary>
        public void Stop()
        {
            if (pTcpServer != null)
            {
                pTcpServer.Stop();
                pTcpServer = null;
            }
        }

        /// <summary>
        /// Every request runs under this lock, so only one request at a time reads or replaces
        /// pCommand.
        /// </summary>
        object syncObjectRemoteDeviceQuery = new object();

        /// <summary>
        /// Reuses an existing command, so statements sent after a transaction begins run on the
        /// transaction's command. A creation failure is logged and reported as false.
        /// </summary>
        bool createCommand()
        {
            try
            {
                if (pCommand == null)
                {
                    pCommand = pAppDbConnectionManager.CreateCommand();
                }
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                return false;
            }

            return true;
        }

        private string remoteDeviceQuery(int queryType, string data)
        {
            try
            {
                lock (syncObjectRemoteDeviceQuery)
                {
                    // ranges[0] holds the SQL text, or the ip for the control requests. A reader
                    // request may add skip and take in ranges[1] and ranges[2].
                    string[] ranges = data.Split(RemoteDeviceConnection.RANGE_SEPARATOR_CHAR);

                    object retVal = null;
                    int skip = 0;
                    // Int32.MaxValue means no limit on the rows returned.
                    int take = Int32.MaxValue;

                    switch (queryType)
                    {
                        case NQ_GET_DB_CONTROL:
                            return pAppDbConnectionManager.GetDbControl(ranges[0]).ToString();

                        case NQ_RELEASE_DB_CONTROL:
                            return pAppDbConnectionManager.ReleaseDbControl(ranges[0]).ToString();

                        case NQ_TRANSACTION:
                            if (!createCommand())
                            {
                                return "False";
                            }
                            try
                            {
                                // pCommand is replaced by the command that carries the
                                // transaction, so the following execute requests run inside it
                                // until commit or rollback.
                                pCommand = pAppDbConnectionManager.BeginTransaction();
                                return "True";
                            }
                            catch (Exception ex)
                            {
                                LogFile.StoreMessage("EXECUTE_TRANSACTION " + ex.Message);
                                return "False";
                            }

                        case NQ_COMMIT:
                            try
                            {
                                // A false result is turned into an exception so that both failure
                                // paths log and reply "False". pCommand is kept when the commit
                                // fails.
                                if (!pAppDbConnectionManager.CommitHandle(true, pCommand))
                                {
                                    throw new Exception();
                                }
                                pCommand = null;
                                return "True";
                            }
                            catch (Exception ex)
                            {
                                LogFile.StoreMessage("EXECUTE_COMMIT " + ex.Message);
                                return "False";
                            }

                        case NQ_ROLLBACK:
                            try
                            {
                                // Same pattern as commit: the command is closed and cleared only
                                // when the rollback reports success.
                                if (!pAppDbConnectionManager.RollbackHandle(true, pCommand))
                                {
                                    throw new Exception();
                                }
                                pCommand = null;
                                return "True";
                            }
                            catch (Exception ex)
                            {
                                LogFile.StoreMessage("EXECUTE_ROLLBACK " + ex.Message);
                                return "False";
                            }
                        case NQ_CREATE_CMD:
                            return createCommand().ToString();

                        // Replies with the affected-row count as text. It replies null when no
                        // command could be made or execution threw.
                        case NQ_Q_EXEC_NON:
                            try
                            {
                                if (createCommand())
                                {
                                    pCommand.CommandText = ranges[0];
                                    retVal = pCommand.ExecuteNonQuery();
                                }
                            }
                            catch (Exception ex)
                            {
                                LogFile.StoreMessage("EXECUTE_NONQUERY " + ex.Message);
                                return null;
                            }
                            if (retVal != null)
                            {
                                return retVal.ToString();
                            }
                            return null;

                        // The reply holds a row of column names, then a row of .NET type names,
                        // then the data rows. Each row ends with the record separator, and fields
                        // are split by the unit separator. Skip and take apply only when the data
                        // has exactly three fields. For ranges {"SELECT ...", "2", "3"}, rows 1
                        // and 2 are skipped, rows 3 to 5 are sent, and the loop stops once take
                        // reaches 0.
                        case NQ_Q_EXEC_READER:
                            IDataReader reader = null;
                            retVal = null;
                            try
                            {
                                // The result of createCommand is not checked here; if no command
                                // exists, the assignment below throws and the reply is "False".
                                createCommand();
                                pCommand.CommandText = ranges[0];
                                if (ranges.Length == 3)
                                {
                                    skip = Int32.Parse(ranges[1]);
                                    take = Int32.Parse(ranges[2]);
                                }
                                reader = pCommand.ExecuteReader();
                                if (reader != null)
                                {
                                    StringBuilder sb = new StringBuilder();

                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        sb.Append(reader.GetName(i));
                                        if (i < reader.FieldCount - 1)
                                        {
                                            sb.Append(RemoteDeviceConnection.UNIT_SEPARATOR_CHAR);
                                        }
                                    }
                                    sb.Append(RemoteDeviceConnection.RECORD_SEPARATOR_CHAR);

                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        sb.Append(reader.GetFieldType(i).FullName);
                                        if (i < reader.FieldCount - 1)
                                        {
                                            sb.Append(RemoteDeviceConnection.UNIT_SEPARATOR_CHAR);
                                        }
                                    }
                                    sb.Append(RemoteDeviceConnection.RECORD_SEPARATOR_CHAR);

                                    // The first row is handled before the loop with the same
                                    // formatting, because the loop condition reads a row before it
                                    // checks take.
                                    if (reader.Read())
                                    {
                                        if (skip-- <= 0)
                                        {
                                            for (int i = 0; i < reader.FieldCount; i++)
                                            {
                                                // A database null becomes an empty field. Columns
                                                // whose type name is "DateTime" use the sortable "s"
                                                // format, yyyy-MM-ddTHH:mm:ss.
                                                if (reader.IsDBNull(i))
                                                {
                                                    sb.Append(String.Empty);
                                                }
                                                else if (reader.GetDataTypeName(i) == "DateTime")
                                                {
                                                    sb.Append(String.Format("{0:s}", reader.GetDateTime(i)));
                                                }
                                                else
                                                {
                                                    // Other values are appended through their ToString,
                                                    // so numbers follow the current culture.
                                                    sb.Append(reader.GetValue(i));
                                                }
                                                if (i < reader.FieldCount - 1)
                                                {
                                                    sb.Append(RemoteDeviceConnection.UNIT_SEPARATOR_CHAR);
                                                }
                                            }
                                            take--;
                                            sb.Append(RemoteDeviceConnection.RECORD_SEPARATOR_CHAR);
                                        }
                                        while (reader.Read() && take > 0)
                                        {
                                            if (skip-- <= 0)
                                            {
                                                for (int i = 0; i < reader.FieldCount; i++)
                                                {
                                                    if (reader.IsDBNull(i))
                                                    {
                                                        sb.Append(String.Empty);
                                                    }
                                                    else if (reader.GetDataTypeName(i) == "DateTime")
                                                    {
                                                        sb.Append(String.Format("{0:s}", reader.GetDateTime(i)));
                                                    }
                                                    else
                                                    {
                                                        sb.Append(reader.GetValue(i));
                                                    }
                                                    if (i < reader.FieldCount - 1)
                                                    {
                                                        sb.Append(RemoteDeviceConnection.UNIT_SEPARATOR_CHAR);
                                                    }
                                                }
                                                take--;
                                                sb.Append(RemoteDeviceConnection.RECORD_SEPARATOR_CHAR);
                                            }
                                        }
                                    }
                                    return sb.ToString();
                                }
                                // A null reader gives an empty reply rather than "False".
                                return string.Empty;
                            }
                            catch (Exception ex)
                            {
                                LogFile.StoreMessage("EXECUTE_READER " + ex.Message);
                                return "False";
                            }
                            finally
                            {
                                // The reader is closed on every path, but the shared command stays
                                // open for later requests.
                                if (reader != null)
                                {
                                    reader.Close();
                                    reader.Dispose();
                                }
                            }

                        // No rows give null, because ExecuteScalar returns null. A database NULL
                        // in the first cell is DBNull, whose ToString gives an empty string.
                        case NQ_Q_EXEC_SCALAR:
                            retVal = null;
                            try
                            {
                                if (createCommand())
                                {
                                    pCommand.CommandText = ranges[0];
                                    retVal = pCommand.ExecuteScalar();
                                }
                            }
                            catch (Exception ex)
                            {
                                LogFile.StoreMessage("EXECUTE_SCALAR " + ex.Message);
                                return null;
                            }
                            if (retVal != null)
                            {
                                return retVal.ToString();
                            }
                            return null;

                        case NQ_DISPOSE_CMD:
                            try
                            {
                                // A command inside a transaction is left open and "True" is
                                // returned, so the transaction survives until a commit or rollback
                                // request.
                                if (pCommand != null && pCommand.Transaction != null)
                                {
                                    return "True";
                                }
                                pAppDbConnectionManager.Close(pCommand);
                                pCommand = null;
                                return "True";
                            }
                            catch (Exception ex)
                            {
                                LogFile.StoreMessage("DISPOSE_COMMAND " + ex.Message);
                                return "False";
                            }

                        // Unknown request types get an empty reply.
                        default:
                            return string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-case handlers; for example, null data makes
                // Split throw and the reply is null.
                LogFile.StoreError(ex);
                return null;
            }
        }
    }
}
