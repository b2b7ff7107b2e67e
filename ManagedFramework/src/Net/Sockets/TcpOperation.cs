/*
 * Wraps TcpClient calls for opening, writing, testing, reading and closing connections, and
 * reports failures through ErrorMessage together with false or null results instead of exceptions.
 * Outgoing text is encoded as UTF-8 with a zero byte appended as terminator. Incoming bytes pass
 * through one shared UTF-8 decoder into one shared text buffer, and each read returns only the
 * text up to the first zero while the rest stays buffered. Because the buffer lives on the
 * instance, bytes from every client passed to the same instance collect in it, and the byte Test
 * consumes becomes the start of the next message a Read returns.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Log;
using ManagedFramework.Utility;
using ManagedFramework.Localization.Resources;
using ManagedFramework.Metrology;
using ManagedFramework.Sys;
using ManagedFramework.ClientServer;
using System.Threading;

namespace ManagedFramework.Net.Sockets
{
    /// <summary>
    /// Socket Tcp to create, send, and receive messages over TCP/IP network
    /// </summary>
    class TcpOperation
    {
        /// <summary>
        /// Accumulates decoded text across calls. Test and both Read overloads append to it; only
        /// TakeMessage and the timeout path of the second Read remove text from it.
        /// </summary>
        private StringBuilder completeMessage = new StringBuilder();

        /// <summary>
        /// One decoder is kept across calls, so a multi-byte UTF-8 character split between two
        /// reads is completed on the next read instead of turning into two broken characters.
        /// </summary>
        private Decoder utf8Decoder = Encoding.UTF8.GetDecoder();
        
        /// <summary>
        /// Set only on failing paths and never cleared on success, so it describes the latest
        /// failure and not necessarily the last call.
        /// </summary>
        private string pErrorMessage;

        public string ErrorMessage
        {
            get { return pErrorMessage; }
        }
        
        /// <summary>
        /// Open connection
        /// </summary>
        /// <param name="item">TcpClient</param>
        /// <param name="ipAddress">Ip address</param>
        /// <param name="port">port</param>
        /// <returns>if success return true else return false</returns>
        public bool Open(out System.Net.Sockets.TcpClient item,string ipAddress,int port)
        {
            // A new client is created on every call; on failure the out parameter is set back to
            // null, so it can be used only when the result is true.
            item = new System.Net.Sockets.TcpClient();
            try
            {
                // IPAddress.Parse accepts only a literal address, so a host name fails here and is
                // reported with the same message as a refused connection.
                item.Connect(new IPEndPoint(IPAddress.Parse(ipAddress), port));
                return true;
            }
            catch (System.Exception ex)
            { 
                pErrorMessage = String.Format("Open failed endpoint {0} Port {1} \n Message: {2}", ipAddress, port, ex.Message);
                item =null;
                return false;
            }    
        }

        /// <summary>
        /// Write to socket
        /// </summary>
        /// <param name="item">TcpClient</param>
        /// <param name="message">Message to write</param>
        /// <returns>if success return true else return false</returns>
        public bool Write(System.Net.Sockets.TcpClient item, String message)
        {
            // The appended zero is the terminator the Read methods look for; "hi" becomes its two
            // UTF-8 bytes plus a zero, three bytes in all.
            byte[] b = AddEndChar(Encoding.UTF8.GetBytes(message));
            
            NetworkStream stream;
            
            try
            {
                stream = item.GetStream();
                stream.Write(b, 0, b.Length);
            }
            catch (System.Exception ex)
            {
                // On a write failure the peer's endpoint is resolved to a node name, and that name
                // is removed from RemoteAuthenticationManager's clients before the error is
                // recorded.
                String IpAddress = ((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                String Port = ((IPEndPoint)item.Client.RemoteEndPoint).Port.ToString();
                String LoginName = Sys.ConnectionManager.Instance.GetNodeName(IpAddress);

                RemoteAuthenticationManager.Instance.RemoveClient(LoginName);
                pErrorMessage=String.Format("Write falied endpoint {0} port {1} \n Message: {2}",
                                                         IpAddress,
                                                         Port, 
                                                         ex.Message);
                LogFile.StoreError(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Read one byte from socket to test the connection
        /// </summary>
        /// <param name="client">TcpClient</param>
        /// <returns>if success return true else return false</returns>
        public bool Test(System.Net.Sockets.TcpClient client)
        {
            Byte[] readBuffer=new Byte[1];
            int i=0;

            try
            {
                // Poll with SelectError and a one-microsecond wait reports a pending socket error
                // without blocking; a true result is treated as a disconnection.
                if (client.Client.Poll(1, SelectMode.SelectError))
                {
                    String IpAddress=((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                    String Port=((IPEndPoint)client.Client.RemoteEndPoint).Port.ToString();
                    pErrorMessage = String.Format("Client disconnected endpoint {0} port {1}",IpAddress,Port);
                    return false;
                }
            
                NetworkStream stream = client.GetStream();
                // Blocks until at least one byte arrives unless the stream has a read timeout; a
                // count of zero means the peer closed the connection.
                i = stream.Read(readBuffer, 0, 1);
                if (i == 0)
                {
                    String IpAddress=((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                    String Port=((IPEndPoint)client.Client.RemoteEndPoint).Port.ToString();
                    pErrorMessage = String.Format("Client disconnected endpoint {0} port {1}",IpAddress,Port);
                    return false;
                }
                // The byte is not discarded: it is decoded into the shared buffer and becomes part
                // of the next message a Read returns.
                completeMessage.Append(DecodeBytes(readBuffer, i));
            }
            catch (System.Exception ex)
            {
                String IpAddress = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                String Port = ((IPEndPoint)client.Client.RemoteEndPoint).Port.ToString();
                pErrorMessage = String.Format("Read falied endpoint {0} port {1} \n Message: {2}",
                                                         IpAddress,
                                                         Port,
                                                         ex.Message);
                LogFile.StoreError(ex);
                return false;
            }            
            return true;
        }

        /// <summary>
        /// Read data from socket
        /// </summary>
        /// <param name="item">TcpClient</param>
        /// <returns> if success return string with response message else return an empty string if any error occurs return null </returns>
        public string Read(System.Net.Sockets.TcpClient item)
        {

            // This overload does not wait for data: if nothing has arrived it returns a complete
            // message that is already buffered, or an empty string.
            Byte[] readBuffer=new Byte[1024];
            int i=0;

            try
            {
                if (item.Client.Poll(1, SelectMode.SelectError))
                {
                    String IpAddress=((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                    String Port=((IPEndPoint)item.Client.RemoteEndPoint).Port.ToString();
                    pErrorMessage = String.Format("Client disconnected endpoint {0} port {1}",IpAddress,Port);
                    return null;
                }
                NetworkStream stream = item.GetStream();
                
                if (stream.CanRead)
                {

                    // Drains until DataAvailable turns false; the pause after each chunk gives
                    // bytes still in transit time to arrive before the next check, which would
                    // otherwise end the loop early.
                    while (stream.DataAvailable)
                    {
                        i = stream.Read(readBuffer, 0, readBuffer.Length);
                        completeMessage.Append(DecodeBytes(readBuffer, i));
                        //muy importante para leer caracteres especiales
                        System.Threading.Thread.Sleep(50);
                    }
                }
                else
                {
                    String IpAddress = ((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                    pErrorMessage = String.Format("You can not read from this NetworkStream {0}", IpAddress);
                    return null;
                }
            }
            catch (System.Exception ex)
            { 
                String IpAddress=((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                String Port=((IPEndPoint)item.Client.RemoteEndPoint).Port.ToString();
                pErrorMessage=String.Format("Read falied endpoint {0} port {1} \n Message: {2}",
                                                IpAddress,
                                                Port,
                                                ex.Message);
                LogFile.StoreError(ex);
                return null;
            }

            // Buffered text that has no terminator yet makes TakeMessage return an empty string
            // and stay buffered, so this path also yields empty rather than null.
            if (completeMessage.Length > 0)
            {   
                String tmpString;
                // Takes the text up to the first zero terminator and keeps the rest buffered for
                // the next message; for "abc\0" the result is "abc".
                tmpString = TakeMessage();
                return tmpString;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Read data from socket
        /// </summary>
        /// <param name="item">TcpClient</param>
        /// <param name="timeout">timeout to read data ms</param>
        /// <param name="looptime">Time to check if data is present</param>
        /// <returns> if success return string with response message else return an empty string if any error occurs return null </returns>
        public string Read(System.Net.Sockets.TcpClient item, int timeout, int looptime)
        {
            Byte[] readBuffer=new Byte[1024];
            int i=0; 
            try
            {
                if (item.Client.Poll(1, SelectMode.SelectError))
                {
                    String IpAddress=((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                    String Port=((IPEndPoint)item.Client.RemoteEndPoint).Port.ToString();
                    pErrorMessage=String.Format("Client disconnected endpoint {0} port {1}",IpAddress,Port);
                    return null;
                }
                NetworkStream stream = item.GetStream();
                
                if (stream.CanRead)
                {
                    // timeout and looptime are in milliseconds: 5000 and 100 give 50 waits. The
                    // count is not reset between passes of the outer loop, so it limits the total
                    // idle time for the whole message. A looptime of 0 throws
                    // DivideByZeroException, which the catch below reports as a disconnection.
                    int loopCount=(int)timeout/looptime;
                    // Waits again while the terminator has not arrived yet.
                    do
                    {
                    // Waits only while nothing is pending and the buffer holds no terminator, so a
                    // complete message left over from an earlier read skips the wait entirely.
                    while (!stream.DataAvailable && completeMessage.ToString().IndexOf('\0') < 0)
                    {
                        Thread.Sleep(looptime);
                        // The count is decremented before the test: with loopCount 3 the third
                        // sleep ends the wait, and with a timeout below looptime (count 0) one
                        // sleep is enough. On timeout the buffered partial text is discarded.
                        if(((loopCount=loopCount-1))<=0)
                        {
                            String IpAddress=((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                            String Port=((IPEndPoint)item.Client.RemoteEndPoint).Port.ToString();
                            pErrorMessage=String.Format("Read timeout endpoint {0} port {1}",IpAddress,Port);             
                            completeMessage.Length=0;
                            return null;
                        } 
                    }

                    // After draining, the outer loop repeats until a terminator is in the buffer,
                    // so a message that arrives in several bursts is collected in one call.
                    while (stream.DataAvailable)
                    {
                        i = stream.Read(readBuffer, 0, readBuffer.Length);
                        completeMessage.Append(DecodeBytes(readBuffer, i));
                        //muy importante para leer caracteres especiales
                        Thread.Sleep(50);
                    }
                    } while (completeMessage.ToString().IndexOf('\0') < 0);
                }
                else
                { 
                    String IpAddress=((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                    pErrorMessage=String.Format("You can not read from this NetworkStream {0}",IpAddress);             
                    return null;
                }   
            }
            catch (System.Exception ex)
            {  
                // Every exception in this overload, including a failed read, is reported with the
                // disconnection text.
                String IpAddress=((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                String Port=((IPEndPoint)item.Client.RemoteEndPoint).Port.ToString();
                pErrorMessage = String.Format("Client disconnected endpoint {0} port {1}", IpAddress, Port);
                LogFile.StoreError(ex);
                return null;
            }

            if(completeMessage.Length>0)
            {
                // Same handling as the other Read: the text up to the terminator is returned and
                // the rest kept buffered.
                String tmpString=TakeMessage();
                return tmpString;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Close connection
        /// </summary>
        /// <param name="item">TcpClient</param>
        /// <returns>if success return true else return false</returns>
        public bool Close(System.Net.Sockets.TcpClient item)
        {
            try
            {
                // Shutdown is attempted only on a connected socket, while Close runs in both
                // cases.
                if (item.Client.Connected)
                {
                    item.Client.Shutdown(SocketShutdown.Both);
                }
                item.Client.Close();
            }
            catch (System.Exception ex)
            {
                String IpAddress=((IPEndPoint)item.Client.RemoteEndPoint).Address.ToString();
                String Port=((IPEndPoint)item.Client.RemoteEndPoint).Port.ToString();
                pErrorMessage=String.Format("Shutdown falied endpoint {0} port {1}",IpAddress,Port);
                LogFile.StoreError(ex);
                return false;
            }
            return true;  
        }

        /// <summary>
        /// Adding end of string caracter
        /// </summary>
        /// <param name="buffer">array of bytes</param>
        /// <returns>array of bytes with end character</returns>
        private byte[] AddEndChar(byte[] buffer)
        {
            // The copy is one byte longer; a 5-byte message becomes 6 bytes, with index 5 holding
            // the zero terminator.
            byte[] tmpBuffer = new byte[buffer.Length + 1];
            buffer.CopyTo(tmpBuffer,0);
            tmpBuffer[buffer.Length] = 0;
            return tmpBuffer;
        }

        private string DecodeBytes(byte[] buffer, int count)
        {
            // Counting first sizes the array exactly. The decoder holds back an incomplete
            // trailing UTF-8 sequence, so the count can be smaller than the byte count and the
            // held bytes come out in a later call.
            char[] chars = new char[utf8Decoder.GetCharCount(buffer, 0, count)];
            utf8Decoder.GetChars(buffer, 0, count, chars, 0);
            return new string(chars);
        }

        private string TakeMessage()
        {
            string buffered = completeMessage.ToString();
            // Only the first zero ends a message: for the buffer "a\0b\0" this returns "a" and
            // leaves "b\0" for the next call.
            int end = buffered.IndexOf('\0');
            // Without a terminator nothing is removed and an empty string is returned, so partial
            // text waits for the rest of its message.
            if (end < 0)
                return string.Empty;
            completeMessage.Remove(0, end + 1);
            return buffered.Substring(0, end);
        }
    }
}
