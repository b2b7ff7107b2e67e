/*
 * Implements IDbConnection over a small framed TCP protocol to a remote device. No socket is kept:
 * Open, Close and Dispose do nothing and State always reports Open. Every request goes through
 * SendCommand, which connects a new TcpClient, writes one framed request and reads until the STOP
 * character. The connection string doubles as the device's IP address (DataSource returns it), and
 * Port comes from the constructor. The begin, commit and rollback requests of
 * RemoteDeviceTransaction and the control calls here differ only in the command-type character,
 * '3' through '7'.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Net;
using Log;
using System.Threading;


namespace DBLib.RemoteDevice
{
    class RemoteDeviceConnection : IDbConnection
    {
        /// <summary>
        /// START_CHAR opens and STOP_CHAR closes every request, and the reader waits for STOP_CHAR.
        /// RANGE_SEPARATOR_CHAR splits the command from the record range and has the same 0x1E
        /// value as RECORD_SEPARATOR_CHAR.
        /// </summary>
        static public char START_CHAR = Convert.ToChar(0x01);
        static public char STOP_CHAR = Convert.ToChar(0x04);
        static public char RECORD_SEPARATOR_CHAR = Convert.ToChar(0X1E);
        static public char RANGE_SEPARATOR_CHAR = Convert.ToChar(0x1E);
        static public char UNIT_SEPARATOR_CHAR = Convert.ToChar(0x1F);
        static public char VALUE_SEPARATOR_CHAR = Convert.ToChar(0x05);
        static public char[] SPLIT_ARRAY = { Convert.ToChar(0x01), Convert.ToChar(0x04) };

        private int pPort;

        /// <summary>
        /// Set by either BeginTransaction overload and replaced on each call.
        /// </summary>
        public IDbTransaction Transaction
        {
            get;
            set;
        }

        public int Port
        {
            get { return pPort; }
        }

        /// <summary>
        /// GetDbControl, ReleaseDbControl and RemoteDeviceTransaction hand DataSource, which is
        /// this string, to IPAddress.Parse, so it must be a literal IP address. A host name fails
        /// inside SendCommand and yields an empty reply.
        /// </summary>
        public RemoteDeviceConnection(string connectionString, int port)
        {
            this.ConnectionString = connectionString;
            pPort = port;
        }


        #region IDbConnection Members

        /// <summary>
        /// The isolation level is ignored. The RemoteDeviceTransaction constructor already sends
        /// the begin command and throws unless the device answers "True", so Transaction is
        /// assigned only after a successful begin.
        /// </summary>
        public IDbTransaction BeginTransaction(IsolationLevel il)
        {
            Transaction = new RemoteDeviceTransaction(this);
            return Transaction;
        }

        public IDbTransaction BeginTransaction()
        {
            Transaction = new RemoteDeviceTransaction(this);
            return Transaction;
        }

        public void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public void Close() { }

        public string DataSource
        {
            get { return ConnectionString; }
        }
        public string ConnectionString
        {
            get;
            set;
        }

        public int ConnectionTimeout
        {
            get { throw new NotSupportedException(); }
        }

        public IDbCommand CreateCommand()
        {
            return new RemoteDeviceCommand(this);
        }

        public IDbCommand CreateCommand(long startIndex, int recordsNumber)
        {
            return new RemoteDeviceCommand(this, startIndex, recordsNumber);
        }

        public string Database
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Sends command '6' with ip as the command text to the device at DataSource and Port. Only
        /// the exact reply "True" counts, so an empty or null reply from a failed send gives false.
        /// </summary>
        public bool GetDbControl(string ip)
        {
            if (SendCommand('6', ip, DataSource, pPort) == "True")
                return true;

            return false;
        }

        /// <summary>
        /// Same exchange as GetDbControl, with command '7'.
        /// </summary>
        public bool ReleaseDbControl(string ip)
        {
            if (SendCommand('7', ip, DataSource, pPort) == "True")
                return true;

            return false;
        }

        public void Open() { }

        public System.Data.ConnectionState State
        {
            get { return ConnectionState.Open; }
        }

        #endregion

        #region Common methods

        /// <summary>
        /// Requests the whole range, start 0 and Int32.MaxValue records. Any exception reaching
        /// this catch is logged and becomes null, which callers comparing to "True" treat as
        /// failure.
        /// </summary>
        public string SendCommand(char commandType, string command, string ipAddress, int portNumber)
        {
            try
            {
                return SendCommand(commandType, command, ipAddress, portNumber, 0, Int32.MaxValue);
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                return null;
            }
        }

        /// <summary>
        /// Each call connects its own TcpClient. Example frame for commandType '3', an empty
        /// command, start 0 and 10 records: 0x01 '3' 0x1E '0' 0x1E '10' 0x04, written as UTF-8.
        /// </summary>
        public string SendCommand(char commandType, string command, string ipAddress, int portNumber, long startIndex, int numRecords)
        {
            StringBuilder respString = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            try
            {
                IPAddress ip = IPAddress.Parse(ipAddress);
                IPEndPoint rep = new IPEndPoint(ip, portNumber);

                TcpClient client = new TcpClient();
                Socket socket = client.Client;
                //Fix for unreliable connections                
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                // OutOfBandInline delivers urgent data in the normal stream, so the reads below
                // see it in order.
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.OutOfBandInline, true);

                client.Connect(rep);

                NetworkStream stream = client.GetStream();

                sb.Append(START_CHAR);
                sb.Append(commandType);
                sb.Append(command);
                sb.Append(RANGE_SEPARATOR_CHAR);
                sb.Append(startIndex);
                sb.Append(RANGE_SEPARATOR_CHAR);
                sb.Append(numRecords);
                sb.Append(STOP_CHAR);

                byte[] data = Encoding.UTF8.GetBytes(sb.ToString());
                stream.Write(data, 0, data.Length);

                // The reply is read in chunks of up to 1024 bytes. A chunk that begins with START
                // or ends with STOP has that byte cut off, so a reply spread over several chunks
                // is joined without its delimiters. Example: one 6-byte chunk 0x01 'True' 0x04
                // yields "True".
                data = new byte[1024];
                bool stopReceived = false;
                do
                {
                    // If the device closes and Read returns 0, data[bytes - 1] indexes -1 and
                    // throws, which lands in the catch below.
                    int bytes = stream.Read(data, 0, data.Length);
                    stopReceived = data[bytes - 1] == STOP_CHAR;

                    if (data[0] == START_CHAR && data[bytes - 1] == STOP_CHAR)
                    {
                        respString.Append(Encoding.UTF8.GetString(data, 1, bytes - 2));
                    }
                    else if (data[0] == START_CHAR)
                    {
                        respString.Append(Encoding.UTF8.GetString(data, 1, bytes - 1));
                    }
                    else if (data[bytes - 1] == STOP_CHAR)
                    {
                        respString.Append(Encoding.UTF8.GetString(data, 0, bytes - 1));
                    }
                    else
                    {
                        respString.Append(Encoding.UTF8.GetString(data, 0, bytes));
                    }

                    // Gives the device time to send more bytes before the next read.
                    // Reading goes on until the STOP frame character has arrived.
                    Thread.Sleep(100);
                } while (!stopReceived);

                stream.Close();
                client.Close();
            }
            catch (Exception ex)
            {
                // A failure to parse the address, connect, write or read is logged and returns an
                // empty string rather than throwing.
                LogFile.StoreError(ex);
                return string.Empty;
            }

            return respString.ToString();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// No socket outlives a SendCommand call, so there is nothing to release.
        /// </summary>
        public void Dispose()
        { }

        #endregion
    }
}
