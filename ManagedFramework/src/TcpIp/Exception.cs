using System;
using System.Net;
using Log;

namespace ManagedFramework.TcpIp
{
    /// <summary>
    /// ManagedFramework.TcpIp Exception
    /// Main aspects:
    /// Plugin Id inside -> MF.TcpIp
    /// Implicit throws of the Exception to the Log -> throw new Exception() automatically calls to LogFile.StoreMessage
    /// </summary>
    public class Exception : ManagedFramework.Except.Base
    {
        /// <summary>
        /// General constructor for the exception
        /// </summary>
        /// <param name="categoria">Category of the exception based on Framework Classification of the Exceptions</param>
        /// <param name="msgBase">Root Message of the Exception, when not stored inside a resource</param>
        public Exception(ExceptionCategory categoria, string msgBase)
            : base(resourceFolder, ambito, (int)categoria, msgBase)
        {
            // Logging happens at construction, so creating this exception writes an Error entry
            // even if it is never thrown.
            LogFile.StoreMessage(this.Message, Log.DebugLVL.ERROR);
        }
        /// <summary>
        /// General Exception constructor only with the detail index and the category 
        /// It reads all the messages from the plugin's assemblies resource 
        /// which name should be specified using setResourceFolder method.
        /// </summary>
        /// <param name="categoria">Category of the exception based on Framework 
        /// Classification of the Exceptions</param>
        /// <param name="detailIndex">Detail Index associated to the exception</param>
        public Exception(ExceptionCategory categoria, int detailIndex)
            : base(resourceFolder, ambito, (int)categoria, detailIndex )
        {
            LogFile.StoreMessage(this.Message, Log.DebugLVL.ERROR);
        }
        /// <summary>
        /// General psz constructor for the exception
        /// Same as the previous one, but containing extra details
        /// </summary>
        /// <param name="categoria">Category of the exception based on Framework Classification of the Exceptions</param>
        /// <param name="detailIndex">Detail Index associated to the exception</param>
        /// <param name="detailsMessage">Detail written in the exception, as extra info to the one provided
        ///     by the parameters. It can be used to provide not internationalized extra information</param>
        public Exception(ExceptionCategory categoria, int detailIndex, string detailsMessage)
            : base(resourceFolder, ambito, (int)categoria, detailIndex, detailsMessage )
        {
            LogFile.StoreMessage(this.Message, Log.DebugLVL.ERROR);
        }
        /// <summary>
        /// General constructor for the exception
        /// Same as the previous one, but containing extra details
        /// </summary>
        /// <param name="categoria">Category of the exception based on Framework Classification of the Exceptions</param>
        /// <param name="msgBase">Root Message of the Exception, when not stored inside a resource</param>
        /// <param name="detailIndex">Detail Index associated to the exception</param>
        /// <param name="detailsMessage">Detail written in the exception, as extra info to the one provided
        ///     by the parameters. It can be used to provide not internationalized extra information</param>
        public Exception(ExceptionCategory categoria, string msgBase, int detailIndex, string detailsMessage)
            : base(resourceFolder, ambito, (int)categoria, msgBase, detailIndex, detailsMessage )
        {
            LogFile.StoreMessage(this.Message, Log.DebugLVL.ERROR);
        }

        /// <summary>
        /// General psz constructor for the exception
        /// It is the same as the previous one but it specify an IPAddress where the error occours.
        /// </summary>
        /// <param name="categoria">Category of the exception based on Framework Classification of the Exceptions</param>
        /// <param name="detailIndex">Detail Index associated to the exception</param>
        /// <param name="address">IPAddress of the node where the exception happens</param>
        /// <param name="port">Port of the node where the exception happens</param>
        public Exception(ExceptionCategory categoria, int detailIndex, IPAddress address, int port)
            : base(resourceFolder, ambito, (int)categoria, detailIndex)
        {
            // Only this constructor records the remote node. With the other constructors pAddress
            // stays null and pPort stays 0.
            this.pAddress = address;
            this.pPort = port;

            // Logged after the address and port are stored. The logged Message does not include
            // them; only CompleteMessage does.
            LogFile.StoreMessage(this.Message, Log.DebugLVL.ERROR);
        }
        /// <summary>
        /// Complete Message containing not only the message
        /// but also the remote node reporting the exception
        /// and the detail of the problem.
        /// </summary>
        public string CompleteMessage
        {
            // Rebuilt from the base message parts plus the node on every read.
            get
            {
                // With the address-less constructors the last line reads "IPAddress:  Port: 0",
                // because a null address concatenates as an empty string.
                string compMsg = "" +
                   "--- ERROR : " + IndexError + "\n" +
                   AreaMessage + "\n" +
                   CategoryMessage + "\n" +
                   DetailsMessage + "\n" +
                   DetailsMessageExtra + "\n" +
                   " --- \n" +
                   "IPAddress: " + pAddress +
                   " Port: " + pPort + "\n";
                return compMsg;
            }
     	}

        protected override string pluginId
        {
            get
            {
                // Overrides the base plugin id for every TcpIp exception.
                return "MF.TcpIp";
            }
        }

        IPAddress pAddress;
        int pPort;

        /// <summary>
        /// Every TcpIp exception is classed at plugin scope.
        /// </summary>
        static int ambito = (int)Ambito.Plugin;

        /// <summary>
        /// Static, so it is read from EnvironmentInfo once when the type initializes and is then
        /// shared by all messages.
        /// </summary>
        static String resourceFolder = Path.EnvironmentInfo.Instance.ApplicationName;

    }
}
