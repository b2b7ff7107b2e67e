using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using Log;
using ManagedFramework.ClientServer;
using ManagedFramework.TcpIp;

namespace ManagedFramework.Net.Sockets
{
    public class TcpListener: System.Net.Sockets.TcpListener
    {
        #region Constructor

        /// <summary>
        /// Binds to every local interface. The accept loop starts on its own thread as soon as the
        /// object is constructed.
        /// </summary>
        public TcpListener(int port,IProtocolProvider protocolProvider): base(new IPEndPoint(IPAddress.Any, port))
        {
            this.protocolProvider = protocolProvider;
            this.port = port;
            ThreadStart listenerMethod = new ThreadStart(ListenerServiceThread);
            Thread listener = new Thread(listenerMethod);
            listener.Name = "Listener";
            listener.Start();
        }

        #endregion

        #region Eventhandlers

        private void ListenerServiceThread()
        {
            try
            {
                // Start runs on the listener thread, so a bind failure surfaces there rather than
                // in the constructor; it is logged and the thread ends.
                this.Start();
                do
                {
                    try
                    {
                        // This call blocks, so setting stop takes effect only after another client
                        // connects or the accept throws.
                        System.Net.Sockets.TcpClient client = this.AcceptTcpClient();

                        string remoteIpAddress = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();

                        // One protocol instance per connection, keyed by the remote address, the
                        // local port and the remote port.
                        IProtocolManager innerProtocol = protocolProvider.CreateProtocol(remoteIpAddress, port, ((IPEndPoint)client.Client.RemoteEndPoint).Port);

                        TcpServer tcpServer = new TcpServer(client, innerProtocol, "Server:" + port + " RemoteClient:" + remoteIpAddress);
                        tcpServer.ServiceClosed += server_ServiceClosed;
                        lock (tcpServerList)
                            tcpServerList.Add(tcpServer);
                    }
                    catch (System.Exception ex)
                    {
                        // Per-connection failures are logged so that the loop keeps accepting.
                        LogFile.StoreMessage(ex.Message, DebugLVL.ERROR);
                    }
                } while (!stop);
            }
            catch (System.Exception ex)
            {
                LogFile.StoreMessage(ex.Message, DebugLVL.ERROR);
            }
            finally
            {
                try
                {
                    this.Stop();
                }
                catch (System.Exception ex)
                {
                    LogFile.StoreMessage(ex.Message, DebugLVL.ERROR);
                }
            }
        }

        private void server_ServiceClosed(TcpServer sender, string remoteIpAddress)
        {
            // Runs on whichever thread closes the server, while the listener thread may be adding
            // to the same list, so the list is locked.
            lock (tcpServerList)
            {
                if (tcpServerList.Contains(sender))
                    tcpServerList.Remove(sender);
            }

            if (ServerClosed != null)
                ServerClosed(remoteIpAddress);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each Close may raise ServiceClosed, which removes from the list, so a copy is walked.
        /// Stop is set only after all servers are closed.
        /// </summary>
        public void CloseConnections()
        {
            TcpServer[] tcpServers;
            lock (tcpServerList)
                tcpServers = tcpServerList.ToArray();
            foreach (TcpServer tcpServer in tcpServers)
            {
                tcpServer.Close();
            }
            stop = true;

        }

        #endregion 

        #region Events

        public event CloseServer ServerClosed;

        public delegate void CloseServer(string remoteIpAddress);

        #endregion

        #region Variables

        private bool stop;
        private int port;

        private List<TcpServer> tcpServerList = new List<TcpServer>();

        private IProtocolProvider protocolProvider;
    
        #endregion

    }
}
