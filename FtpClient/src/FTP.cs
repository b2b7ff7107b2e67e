using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DesignPatterns;
using Log;

namespace FtpClient
{
    /// <summary>
    /// Raised once the client is connected and logged in.
    /// </summary>
    public delegate void FTPConnectedHandler(FTP source);

    /// <summary>
    /// FTP client for the server set in FtpClient.xml (Config.Manager): Host, Port, UserName,
    /// Password. Connect or BeginConnect opens the session and raises Connected; the handler then
    /// changes directory, sends files and disconnects. Transfers are binary and passive.
    /// </summary>
    public class FTP
    {
        /// <summary>
        /// Seconds a connect or a server reply may take.
        /// </summary>
        const int TIMEOUT = 30;

        TcpClient pControl;
        StreamReader pReader;
        Stream pStream;

        /// <summary>
        /// Raised on the connecting thread, after a successful login.
        /// </summary>
        public event FTPConnectedHandler Connected;

        /// <summary>
        /// Opens the FTP settings form.
        /// </summary>
        public static void ShowConfiguration()
        {
            using (Config.ConfigForm form = new Config.ConfigForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Connects and logs in with the stored settings, then raises Connected. A failure is
        /// logged and Connected is not raised.
        /// </summary>
        public void Connect()
        {
            try
            {
                Open();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
                return;
            }
            OnConnected();
        }

        /// <summary>
        /// Connect on a worker thread; a failure is shown (at the log's display level) and logged.
        /// </summary>
        public void BeginConnect()
        {
            Thread worker = new Thread(delegate()
            {
                try
                {
                    Open();
                }
                catch (Exception ex)
                {
                    LogFile.ShowError(ex);
                    return;
                }
                OnConnected();
            });
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Ends the session (QUIT) and closes the connection.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (pControl != null && pControl.Connected)
                    Command("QUIT");
            }
            catch (Exception)
            {
                // The server may already have gone: the connection is closed all the same.
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Changes the remote working directory; an empty name stays where it is.
        /// </summary>
        public void ChangeDirectory(string directory)
        {
            if (String.IsNullOrEmpty(directory))
                return;
            Expect(Command("CWD " + directory), 2);
        }

        /// <summary>
        /// Stores the stream in the working directory under the file name of the given path (the
        /// part after the last '\' or '/').
        /// </summary>
        public void SendFile(Stream stream, string fileName)
        {
            string name = fileName.Substring(fileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);

            Expect(Command("TYPE I"), 2);
            string reply = Expect(Command("PASV"), 2);
            // 227 Entering Passive Mode (h1,h2,h3,h4,p1,p2)
            int open = reply.IndexOf('(');
            int close = reply.IndexOf(')', open + 1);
            if (open < 0 || close < 0)
                throw new FTPException("Passive mode reply not understood: " + reply);
            string[] parts = reply.Substring(open + 1, close - open - 1).Split(',');
            if (parts.Length != 6)
                throw new FTPException("Passive mode reply not understood: " + reply);
            string host = String.Join(".", parts, 0, 4);
            int port = (int.Parse(parts[4]) << 8) + int.Parse(parts[5]);

            using (TcpClient data = OpenConnection(host, port))
            {
                Expect(Command("STOR " + name), 1);
                using (NetworkStream output = data.GetStream())
                {
                    stream.CopyTo(output);
                }
            }
            Expect(ReadReply(), 2);
        }

        void OnConnected()
        {
            if (Connected != null)
                Connected(this);
        }

        void Open()
        {
            Config.Config settings = Singleton<Config.Manager>.Instance.Load();
            if (String.IsNullOrEmpty(settings.Host))
                throw new FTPException("No FTP host is set");

            Close();
            pControl = OpenConnection(settings.Host, settings.Port);
            pStream = pControl.GetStream();
            pReader = new StreamReader(pStream, Encoding.UTF8);
            try
            {
                Expect(ReadReply(), 2);
                string reply = Command("USER " + settings.UserName);
                if (reply.StartsWith("3"))
                    reply = Command("PASS " + settings.Password);
                Expect(reply, 2);
            }
            catch (Exception)
            {
                Close();
                throw;
            }
        }

        static TcpClient OpenConnection(string host, int port)
        {
            TcpClient client = new TcpClient();
            try
            {
                IAsyncResult result = client.BeginConnect(host, port, null, null);
                if (!result.AsyncWaitHandle.WaitOne(TIMEOUT * 1000))
                    throw new FTPException(String.Format("No answer from {0}:{1}", host, port));
                client.EndConnect(result);
            }
            catch (SocketException ex)
            {
                client.Close();
                throw new FTPException(String.Format("Cannot connect to {0}:{1}: {2}", host, port, ex.Message), ex);
            }
            catch (Exception)
            {
                client.Close();
                throw;
            }
            client.ReceiveTimeout = TIMEOUT * 1000;
            client.SendTimeout = TIMEOUT * 1000;
            return client;
        }

        void Close()
        {
            if (pReader != null)
                pReader.Dispose();
            if (pControl != null)
                pControl.Close();
            pReader = null;
            pStream = null;
            pControl = null;
        }

        /// <summary>
        /// Sends one command and returns the server's reply.
        /// </summary>
        string Command(string command)
        {
            if (pControl == null)
                throw new FTPException("Not connected");
            byte[] line = Encoding.UTF8.GetBytes(command + "\r\n");
            pStream.Write(line, 0, line.Length);
            return ReadReply();
        }

        /// <summary>
        /// Reads a reply, all lines of a multi-line one ("123-..." up to "123 ..."), and returns its
        /// last line.
        /// </summary>
        string ReadReply()
        {
            string line = pReader.ReadLine();
            if (line == null)
                throw new FTPException("The server closed the connection");
            if (line.Length > 3 && line[3] == '-')
            {
                string end = line.Substring(0, 3) + " ";
                do
                {
                    line = pReader.ReadLine();
                    if (line == null)
                        throw new FTPException("The server closed the connection");
                } while (!line.StartsWith(end));
            }
            return line;
        }

        /// <summary>
        /// Throws FTPException unless the reply's first digit is the expected one (1 preliminary,
        /// 2 done).
        /// </summary>
        static string Expect(string reply, int digit)
        {
            if (reply.Length < 3 || reply[0] != (char)('0' + digit))
                throw new FTPException(reply);
            return reply;
        }
    }
}
