/*
 * Runs a blocking read loop per accepted TCP connection and turns the byte stream into
 * zero-terminated UTF-8 requests. Each request goes through Serve, and its reply is written back
 * by the TcpOperation helper. The loop ends when the peer closes, a write fails, an exception
 * occurs or Close is called. Every path finishes in Close, which runs at most once and raises
 * ServiceClosed.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Log;
using ManagedFramework.ClientServer;

namespace ManagedFramework.Net.Sockets
{
    /// <summary>
    /// Serves one accepted connection on its own thread: every message (UTF-8 text ended by a zero
    /// byte) is handed to the connection's protocol, Parse first and, when Parse gives an empty
    /// string, Process; the reply goes back ended by a zero byte.
    /// </summary>
    internal class TcpServer
    {
        public delegate void ServiceClosedHandler(TcpServer sender, string remoteIpAddress);

        /// <summary>
        /// Raised once, when the connection ends or Close is called.
        /// </summary>
        public event ServiceClosedHandler ServiceClosed;

        private System.Net.Sockets.TcpClient pClient;
        private IProtocolManager pProtocol;
        private TcpOperation pOperation = new TcpOperation();
        private string pRemoteIpAddress;
        /// <summary>
        /// Set only by Close; it stops the read loop and marks later read errors as expected.
        /// </summary>
        private bool pClosed;
        private object pSync = new object();

        public TcpServer(System.Net.Sockets.TcpClient client, IProtocolManager protocol, string name)
        {
            pClient = client;
            pProtocol = protocol;
            // Taken here, so ServiceClosed can still name the peer after the socket is closed.
            pRemoteIpAddress = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();

            Thread thread = new Thread(new ThreadStart(ServiceThread));
            thread.Name = name;
            thread.IsBackground = true;
            thread.Start();
        }

        private void ServiceThread()
        {
            // Kept across Read calls, so a message split over reads is joined: "AB\0C" then "D\0"
            // give "AB" and "CD".
            MemoryStream message = new MemoryStream();
            byte[] buffer = new byte[1024];
            try
            {
                System.Net.Sockets.NetworkStream stream = pClient.GetStream();
                int count;
                while (!pClosed && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        if (buffer[i] != 0)
                        {
                            message.WriteByte(buffer[i]);
                            continue;
                        }
                        string request = Encoding.UTF8.GetString(message.ToArray());
                        message.SetLength(0);
                        // An empty request (two zero bytes in a row) gets no reply; a failed write
                        // ends the service through finally.
                        if (request.Length > 0 && !pOperation.Write(pClient, Serve(request)))
                        {
                            return;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A read interrupted by Close throws, so errors after closing are not logged.
                if (!pClosed)
                    LogFile.StoreMessage("Connection from " + pRemoteIpAddress + " ended: " + ex.Message, DebugLVL.DEBUG);
            }
            finally
            {
                Close();
            }
        }

        private string Serve(string request)
        {
            string response = pProtocol.Parse(request);
            // Only an exact empty string falls through to Process; a null from Parse is returned
            // as it is.
            if (response == string.Empty)
                response = pProtocol.Process(request);
            return response;
        }

        public void Close()
        {
            lock (pSync)
            {
                // The flag is tested and set under the lock, so only the first caller closes the
                // client and raises the event.
                if (pClosed)
                    return;
                pClosed = true;
            }
            try
            {
                pClient.Close();
            }
            catch (System.Exception ex)
            {
                LogFile.StoreError(ex);
            }
            ServiceClosedHandler handler = ServiceClosed;
            if (handler != null)
                handler(this, pRemoteIpAddress);
        }
    }
}
