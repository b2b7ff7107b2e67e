using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using Log;
namespace CbCommunication
{
    /// <summary>
    ///     This class is responsable to send commands and receive messages from the CbEngine.
    ///     We use a single shared connection, guarded by a lock. This is done to respect the CbEngine architecture, 
    ///     and to avoid the undesired effect of more than one command send almost at the same time to
    ///     the CbEngine.     
    /// </summary>
    public class LocalCommandManager
    {
        static readonly string pHost = "127.0.0.1";
        static readonly int pPort = 5001;
        static StringBuilder completeMessage = new StringBuilder();
        static byte[] readBuffer = new byte[1024];
        static byte[] pBufZero = new byte[1024];
        static object pLock = new object();
        private static IPEndPoint ipLocalEndPoint = new IPEndPoint(IPAddress.Parse(pHost), pPort);
        static TcpClient client = new TcpClient();

        /// <summary>
        /// This method must by called every time you want to send a command to the server and shares with you the
        /// data that returns from the command sent.
        /// </summary>
        /// <param name="command">
        ///     Command to be sent to the CbEngine
        ///</param>
        /// <returns>Returns the content of the successful result of the command sent to the CbEngine.</returns>
        /// <exception cref="Exception">
        /// Triggered when the reply of the CbEngine is empty or does not report a successful operation.
        /// </exception>
        public static string SendCommand(string command)
        {
            lock (pLock)
            {
                byte[] byte_command = Encoding.UTF8.GetBytes(command);
                string result = string.Empty;

                result = WriteSocket(byte_command);

                // A reply of fewer than 36 characters cannot hold both tag pairs and is rejected
                // before the fixed-length cuts below.
                if (string.IsNullOrEmpty(result) || result.Length < 36 ||
                    !result.Contains("<ResultOperation><Ok>"))
                    throw new Exception(command + " error: " + result);

                // Strips the leading 21 characters, the length of "<ResultOperation><Ok>", which
                // must sit at the start for this to give the content.
                result = result.Remove(0, 21);
                // Drops the trailing 23 characters, the closing tags. With a 36-character reply,
                // 15 characters remain after the first cut, so this Remove would throw; 44
                // characters are needed to keep any content.
                string resultRealString = result.Remove(result.Length - 23, 23);
                return resultRealString;
            }
        }



        protected static string ReplaceXmlSpecialChars(string message)
        {
            string return_value = message;
            if (message != null)
            {
                return_value = return_value.Replace("&", "&amp;");
                return_value = return_value.Replace("'", "&apos;");
                return_value = return_value.Replace("\"", "&quot;");
                return_value = return_value.Replace("<", "&lt;");
                return_value = return_value.Replace(">", "&gt;");
            }
            return return_value;
        }

        private static string WriteSocket(byte[] data)
        {
            try
            {
                if (!client.Client.Connected)
                {
                    client.Close();
                    client = new TcpClient();
                    client.Connect(ipLocalEndPoint);
                }

                NetworkStream serverStream = client.GetStream();

                // Short commands reuse the shared pBufZero buffer, so it holds the last command's
                // bytes; only the first data.Length + 1 bytes are ever written. Longer commands
                // get a fresh array with one extra slot for the terminator.
                byte[] sendBuffer = data.Length < pBufZero.Length ? pBufZero : new byte[data.Length + 1];
                data.CopyTo(sendBuffer, 0);
                sendBuffer[data.Length] = 0; //Objective: this is special terminator caracter, we have to append to flag the end of the string 
                try
                {
                    // A connection the engine has closed still takes a write and then reads
                    // nothing; it shows as readable with no data, and is reopened like a failed write.
                    if (client.Client.Poll(0, SelectMode.SelectRead) && client.Client.Available == 0)
                        throw new SocketException((int)SocketError.ConnectionReset);
                    serverStream.Write(sendBuffer, 0, data.Length + 1);
                }
                catch (Exception ex)
                {
                    Log.LogFile.StoreError(ex);
                    client.Close();
                    // Opens a new connection once and resends; a second failure here is not
                    // retried.
                    client = new TcpClient();
                    client.Connect(ipLocalEndPoint);
                    serverStream = client.GetStream();
                    serverStream.Write(sendBuffer, 0, data.Length + 1);
                }
                int readBytes;
                do
                {
                    readBytes = serverStream.Read(readBuffer, 0, readBuffer.Length);
                    completeMessage.Append(Encoding.UTF8.GetString(readBuffer, 0, readBytes));
                    // The pause gives the engine time to send more bytes before DataAvailable is
                    // checked; without it a reply split across packets could be cut short.
                    Thread.Sleep(50);

                }
                while (serverStream.DataAvailable || (readBytes > 0 && readBuffer[readBytes - 1] != 0));
                if (completeMessage.Length > 0)
                {
                    // Removes the last received character, the terminator the engine appends,
                    // before the text is returned.
                    string returnValue = ("" + completeMessage.Remove(completeMessage.Length - 1, 1));

                    // The builder is static, so it is cleared here for the next command; the lock
                    // in SendCommand keeps callers from interleaving.
                    completeMessage.Length = 0;
                    return returnValue;
                }

            }
            catch (ArgumentNullException ex)
            {
                Log.LogFile.StoreError(ex);
            }
            catch (SocketException ex)
            {
                Log.LogFile.StoreError(ex);
            }

            // Logged socket errors end as an empty string, which SendCommand turns into an
            // exception.
            return string.Empty;
        }
    }
}
