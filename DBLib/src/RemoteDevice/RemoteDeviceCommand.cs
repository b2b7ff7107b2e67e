/*
 * Command for remote connections. Instead of running SQL locally, each execute call sends the
 * command text with a one-character operation code through the connection's SendCommand, addressed
 * to its DataSource and Port, and turns the string reply into the expected result type. The
 * command keeps only its text, connection and paging values; the transaction is stored on the
 * connection, so all commands on one connection share it. Most other IDbCommand members throw
 * NotImplementedException.
 */
using System;
using System.Data;
using Log;

namespace DBLib.RemoteDevice
{
    internal class RemoteDeviceCommand : IDbCommand, IRemoteDeviceCommand
    {
        private RemoteDeviceConnection pConnection;

        /// <summary>
        /// Operation codes passed as the first argument to SendCommand. This class itself sends
        /// only the scalar, reader, non-query and dispose codes.
        /// </summary>
        public const char EXECUTE_SCALAR = '0';
        public const char EXECUTE_READER = '1';
        public const char EXECUTE_NONQUERY = '2';
        public const char EXECUTE_TRANSACTION = '3';
        public const char EXECUTE_COMMIT = '4';
        public const char EXECUTE_ROLLBACK = '5';
        public const char GET_WEIGHT_CTRL = '6';
        public const char RELEASE_WEIGHT_CTRL = '7';
        public const char CREATE_COMMAND = '8';
        public const char DISPOSE_COMMAND = '9';

        /// <summary>
        /// Paging values sent only with reader requests. The connection-only constructor sets them
        /// to 0 and int.MaxValue.
        /// </summary>
        public long StartIndex { set; get; }
        public int RecordsNumber { set; get; }

        public RemoteDeviceCommand(RemoteDeviceConnection connection)
        {
            pConnection = connection;
            StartIndex = 0;
            RecordsNumber = int.MaxValue;
        }

        public RemoteDeviceCommand(RemoteDeviceConnection connection, long startIndex, int recordsNumber)
        {
            pConnection = connection;
            StartIndex = startIndex;
            RecordsNumber = recordsNumber;
        }

        public void Cancel()
        {
            throw new NotImplementedException();
        }

        public string CommandText
        {
            get;
            set;
        }

        public int CommandTimeout
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public CommandType CommandType
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public IDbConnection Connection
        {
            get
            {
                return pConnection;
            }
            set
            {
                // The cast means assigning any other IDbConnection type throws
                // InvalidCastException.
                pConnection = (RemoteDeviceConnection)value;
            }
        }

        public IDbDataParameter CreateParameter()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The reply is parsed as the affected-row count, and an empty reply gives 0. Any failure,
        /// including a non-numeric reply, is logged and also gives 0, so a caller cannot tell an
        /// error from zero rows.
        /// </summary>
        public int ExecuteNonQuery()
        {
            try
            {
                string returnValue = pConnection.SendCommand(EXECUTE_NONQUERY, this.CommandText, pConnection.DataSource, pConnection.Port);
                if (!string.IsNullOrEmpty(returnValue))
                {
                    return int.Parse(returnValue);
                }
                return 0;
            }
            catch (Exception er)
            {
                Log.LogFile.StoreError(er);
                return 0;
            }

        }

        public IDataReader ExecuteReader(CommandBehavior behavior)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The whole reply string is handed to RemoteDataReader for parsing, with the paging values
        /// sent along. Any exception yields null instead of a reader.
        /// </summary>
        public IDataReader ExecuteReader()
        {
            try
            {
                string returnValue = pConnection.SendCommand(EXECUTE_READER, this.CommandText, pConnection.DataSource, pConnection.Port, this.StartIndex, this.RecordsNumber);
                return new RemoteDataReader(returnValue);
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// The reply is always parsed as an Int32 and returned boxed. Any failure, including a
        /// non-numeric reply, returns -1, so the result is never null.
        /// </summary>
        public object ExecuteScalar()
        {
            try
            {
                return Int32.Parse(pConnection.SendCommand(EXECUTE_SCALAR, this.CommandText, pConnection.DataSource, pConnection.Port));
            }
            catch
            {
                return -1;
            }
        }

        public IDataParameterCollection Parameters
        {
            get { throw new NotImplementedException(); }
        }

        public void Prepare()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads and writes go to the connection, so setting the transaction through one command
        /// changes it for every command on that connection.
        /// </summary>
        public IDbTransaction Transaction
        {
            get
            {
                return pConnection.Transaction;
            }
            set
            {
                pConnection.Transaction = value;
            }
        }
        public UpdateRowSource UpdatedRowSource
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Tells the remote side to dispose the command by sending its text with DISPOSE_COMMAND.
        /// The connection is left open, and a send failure is not caught here.
        /// </summary>
        public void Dispose()
        {
            pConnection.SendCommand(DISPOSE_COMMAND, this.CommandText, pConnection.DataSource, pConnection.Port);
        }
    }
}
