using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;

namespace DBLib.RemoteDevice
{
    internal class TcpServer
    {
        private Thread pNetServerThread;
        private int pPort;
        private ManualResetEvent allDone = new ManualResetEvent(false);

        public bool Started
        {
            get;
            set;
        }

        public char StartChar
        {
            get;
            set;
        }

        public char StopChar
        {
            get;
            set;
        }

        public Func<int, String, String> Query { get; set; }

        public TcpServer(int port)
        {
            pPort = port;
        }

        private void startListening()
        {
            IPAddress ipAddress = IPAddress.Parse(Network.NetInfo.GetEthIpAddress());
            IPEndPoint localEndPoint = new IPEndPoint(ipAddress, pPort);

            // Create a TCP/IP socket.
            Socket listener = new Socket(AddressFamily.InterNetwork,
                SocketType.Stream, ProtocolType.Tcp);

            // Bind the socket to the local endpoint and listen for incoming connections.
            try
            {
                listener.Bind(localEndPoint);
                listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                listener.Listen(100);
                Started = true;
                while (Started)
                {
                    // Set the event to nonsignaled state.
                    allDone.Reset();

                    // Start an asynchronous socket to listen for connections.
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);

                    // Wait until a connection is made before continuing.
                    allDone.WaitOne();
                }
                listener.Close();
            }
            catch (Exception e)
            {
                Log.LogFile.ReportError(e);
            }

        }

        private void AcceptCallback(IAsyncResult ar)
        {
            // Get the socket that handles the client request.
            try
            {
                Socket listener = (Socket)ar.AsyncState;
                if (Started)
                {
                    // Signal the main thread to continue.
                    allDone.Set();

                    Socket handler = listener.EndAccept(ar);
                    // Create the state object.
                    StateObject state = new StateObject();
                    state.workSocket = handler;
                    handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                        new AsyncCallback(readCallback), state);

                }
            }
            catch
            {
                Log.LogFile.ShowMessage(Localization.Resource.db_ServerAcceptCallbackError);
            }
        }

        /// <summary>
        /// 处理数据库操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private String serverDBHandle(Byte[] data)
        {
            if (data[0] == StartChar && data[data.Length - 1] == StopChar)
            {
                return Query((int)data[1], Encoding.UTF8.GetString(data, 2, data.Length - 3));
            }
            return String.Empty;
        }

        private void readCallback(IAsyncResult ar)
        {
            try
            {
                string content = string.Empty;

                // Retrieve the state object and the handler socket
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket handler = state.workSocket;

                // Read data from the client socket. 
                int bytesRead = handler.EndReceive(ar);
                if (bytesRead > 0)
                {
                    // There  might be more data, so store the data received so far;
                    // a character split between two parts is kept until its last byte comes.
                    char[] chars = new char[state.decoder.GetCharCount(state.buffer, 0, bytesRead)];
                    state.decoder.GetChars(state.buffer, 0, bytesRead, chars, 0);
                    state.sb.Append(chars);

                    // Check for end-of-file tag. If it is not there, read 
                    // more data.
                    if (state.buffer[bytesRead - 1] == StopChar)
                    {
                        #region//处理命令 返回结果
                        // All the data has been read from the 
                        // client. Process the data
                        String returnValue = StartChar.ToString(); ;
                        //服务端处理数据库操作并返回值
                        returnValue += serverDBHandle(Encoding.UTF8.GetBytes(state.sb.ToString()));
                        returnValue += StopChar;
                        // Send the result back to the client.
                        Send(handler, returnValue);
                        #endregion
                    }
                    else
                    {
                        // Not all data received. Get more.
                        handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                        new AsyncCallback(readCallback), state);
                    }
                }
            }
            catch (Exception er)
            {
                Log.LogFile.StoreError(er);
                Log.LogFile.ShowMessage(Localization.Resource.db_ServerReadCallbackError);
            }
        }

        private void Send(Socket handler, String data)
        {
            try
            {
                // Convert the string data to byte data using UTF8 encoding.
                byte[] byteData = Encoding.UTF8.GetBytes(data);

                // Begin sending the data to the remote device.
                handler.BeginSend(byteData, 0, byteData.Length, 0,
                    new AsyncCallback(SendCallback), handler);
            }
            catch
            {
                Log.LogFile.ShowMessage(Localization.Resource.db_ServerSendPkgError);
            }
        }

        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket handler = (Socket)ar.AsyncState;
                // Complete sending the data to the remote device.
                handler.EndSend(ar);
                handler.Shutdown(SocketShutdown.Both);
                handler.Close();
            }
            catch
            {
                Log.LogFile.ShowMessage(Localization.Resource.db_ServerSendCallbackError);
            }
        }

        public bool Start()
        {
            try
            {
                Stop();
                pNetServerThread = new Thread(new ThreadStart(startListening));
                pNetServerThread.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool Stop()
        {
            try
            {
                if (Started)
                {
                    Started = false;

                    // Signal the main thread to continue.
                    allDone.Set();
                    pNetServerThread.Join();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

    }

    public class StateObject
    {
        // Client  socket.
        public Socket workSocket = null;
        // Size of receive buffer.
        public const int BufferSize = 1024;
        // Receive buffer.
        public byte[] buffer = new byte[BufferSize];
        // Received data string.
        public StringBuilder sb = new StringBuilder();
        // Decodes the received bytes across the parts they arrive in.
        public Decoder decoder = Encoding.UTF8.GetDecoder();
    }

}
