using ManagedFramework.ClientServer;
using Log;
using System;
using System.Net.Sockets;
using System.Threading;

namespace ManagedFramework.Net.Sockets
{
    /// <summary>
    /// Summary description for Tcp_IpClient.
    /// Manage connection to destination computer for communication via tcp/ip
    /// </summary>
    internal class TcpClient : IClient
    {
        #region attributes 
        //time given for message reception 
        private const int receiveTimeout = 20000;
        //checktime for message reception
        private const int receiveLoopTime = 20;

        /// <summary>
        /// ipadress for connection
        /// </summary>
        private string ipAddress;
        /// <summary>
        /// port for connection
        /// </summary>
        private int port;
        #endregion

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public TcpClient()
        {
            // The background thread starts immediately and blocks on pRestartEvent until a failed
            // Connect signals it.
            syncObject = new object();
            pStatus = ConStatus.CLOSED;
            operation = new TcpOperation();
            pRestartEvent = new AutoResetEvent(false);
            pThread = new Thread(TCPThread);
            pThread.Name = "TCPconnection";
            pThread.IsBackground = true;
            pThread.Start();
        }
        #endregion

        #region methods 

        /// <summary>
        /// Tries to connect to the server. If problem occurs when connecting the background thread tries to establish a
        /// connection infinitely, until a connection is made.
        /// </summary>
        /// <param name="ipAddress">Server address</param>
        /// <param name="port">Server port</param>
        /// <returns>True if connection established successfully from first try, false - connection failed, but thread tries it again.</returns>
        public bool Connect(string ipAddress, int port)
        {
            // Connect only proceeds from CLOSED; while OPENED or OPENING it logs the current and
            // the requested address and returns false, keeping the old target.
            if (pStatus != ConStatus.CLOSED)
            {
                string errMessage = "Socket not closed!\nCurrent: {0}:{1}\nNew: {2}:{3}";
                string message = string.Format(errMessage, this.ipAddress, this.port, ipAddress, port);
                LogFile.StoreMessage(message);
                return false;
            }
            this.ipAddress = ipAddress;
            this.port = port;

            switch (pStatus)
            {
                case ConStatus.OPENED:
                    return true;

                case ConStatus.OPENING:
                    return false;

                case ConStatus.CLOSED:
                    {
                        // The first attempt runs on the caller's thread; only after a failure does
                        // the background thread take over.
                        bool res = tryConnect();
                        //successfull connect
                        if (res)
                        {
                            pStatus = ConStatus.OPENED;
                            return true;
                        }
                        //connect failed
                        pStatus = ConStatus.OPENING;
                        // This wakes TCPThread, which then keeps retrying while the status stays
                        // OPENING.
                        pRestartEvent.Set();
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// thread for TPC connection
        /// </summary>
        private void TCPThread()
        {
            while (true)
            {
                // The thread waits only when not OPENING, so once woken it retries once per second
                // until tryConnect sets OPENED or Close sets CLOSED.
                if (pStatus != ConStatus.OPENING)
                {
                    //pokial sa pokouspame otvorit dovtedy sa nic nestane
                    pRestartEvent.WaitOne();
                }

                // The thread ignores the result; tryConnect itself switches the status to OPENED
                // on success.
                tryConnect();

                //sleep od the thread
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// to connect to an ip and a port
        /// modifies the status
        /// </summary>
        /// <returns></returns>
        private bool tryConnect()
        {
            if (operation.Open(out pClient, ipAddress, port))
            {
                //keep the connection alive
                pClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, 1);
                pStatus = ConStatus.OPENED;
                pErrorMessage = string.Empty;
                return true;
            }
            // On failure the status is left unchanged, so the caller decides between OPENING and
            // CLOSED.
            pErrorMessage = operation.ErrorMessage;
            return false;
        }

        /// <summary>
        /// Increments buffer size by one and adds a zero to the end of buffer.
        /// </summary>
        /// <param name="buffer">The buffer to be incremented.</param>
        /// <returns>Incremented buffer with zero appended to it.</returns>
        private byte[] AddEndChar(byte[] buffer)
        {
            // Example: a 3-byte buffer becomes 4 bytes, with byte 3 set to 0.
            byte[] buf = new byte[buffer.Length + 1];
            buffer.CopyTo(buf, 0);
            buf[buffer.Length] = 0;
            return buf;
        }
        #endregion

        #region regular attributes
        private ConStatus pStatus;
        private TcpOperation operation;
        private string pErrorMessage;
        private Thread pThread;
        private AutoResetEvent pRestartEvent;
        private System.Net.Sockets.TcpClient pClient;
        private object syncObject;

        public bool Active
        {
            get
            {
                if (pStatus == ConStatus.OPENED)
                    return true;
                return false;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return pErrorMessage;
            }
        }        
        #endregion

        #region Communication Methods
        /// <summary>
        /// Sends a message to the server
        /// </summary>
        /// <param name="message">The message</param>
        /// <returns>The server's response (if failure then the return is null)</returns>
        public string Send(ClientServer.IProtocolManager protocolManager, string message)
        {
            string ret;
            // The lock ensures that one request's write and read are never interleaved with
            // another's on the shared socket.
            lock (syncObject)
            {
                try
                {
                    if (!Active)
                    {
                        //try to reconnect
                        if (!Connect(ipAddress, port))
                        {
                            pErrorMessage = string.Format("Connection to {0} port {1} failed", ipAddress, port);
                            return null;
                        }

                    }
                    // remove previous errors
                    if (!string.IsNullOrEmpty(pErrorMessage))
                    {
                        pErrorMessage = string.Empty;
                    }
                    // A failed write or read closes the link, so the next Send starts a fresh
                    // Connect.
                    if (!operation.Write(pClient, message))
                    {
                        this.Close();
                        pErrorMessage = operation.ErrorMessage;
                        return null;
                    }

                    // This waits up to 20000 ms for a reply, polling every 20 ms.
                    string res = operation.Read(pClient, receiveTimeout, receiveLoopTime);
                    if (res == null)
                    {
                        this.Close();
                        pErrorMessage = operation.ErrorMessage;
                        return null;
                    }
                    // parse 
                    ret = protocolManager.Process(protocolManager.Parse(res));
                    return ret;
                }
                catch (System.Exception exept)
                {
                    LogFile.StoreError(exept);
                }
                // in case of an exception return a null string
                ret = null;
            }
            return ret;
        }

        

        /// <summary>
        /// Closes a connection to server
        /// </summary>
        public void Close()
        {
            switch (pStatus)
            {
                case ConStatus.OPENED:
                    if (pClient != null)
                        operation.Close(pClient);
                    pStatus = ConStatus.CLOSED;
                    return;

                // Setting CLOSED here also stops the background retry loop after its current
                // attempt.
                case ConStatus.OPENING:
                    pStatus = ConStatus.CLOSED;
                    return;

                case ConStatus.CLOSED:
                    return;
            }
        }

        /// <summary>
        /// Test function
        /// </summary>
        /// <returns>True if connection is active, false if is not</returns>
        public bool Test()
        {
            return operation.Test(pClient);
        }
        #endregion

        private enum ConStatus
        {
            OPENED,
            OPENING,
            CLOSED
        }
    }
}
