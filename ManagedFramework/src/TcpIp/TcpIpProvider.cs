using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using ManagedFramework;
using ManagedFramework.KeyManager;
using ManagedFramework.ServerProtocol;

namespace ManagedFramework.TcpIp
{
    /// <summary>
    /// SOCKET is 55, which follows the configuration categories 53 and 54.
    /// </summary>
    public enum ExceptionCategory
    {
        /// <summary>
        /// CATEGORY_GENERIC
        /// </summary>
        GENERIC = 0,                  

        /// <summary>
        /// CATEGORY_SOCKET
        /// </summary>
        SOCKET = 55,
    }

    /// <summary>
    /// Socket error details use 10011 to 10019, just below the configuration range that starts at
    /// 10020.
    /// </summary>
    public enum ExceptionDetail
    {
        /// <summary>
        /// CONNECTIONFAILED
        /// </summary>
        CONNECTIONFAILED = 10011,

        /// <summary>
        /// ERRORONREAD
        /// </summary>
        ERRORONREAD = 10012,

        /// <summary>
        /// TIMEOUTRXEXPIRED
        /// </summary>
        TIMEOUTRXEXPIRED = 10013,

        /// <summary>
        /// ERRORONWRITE
        /// </summary>
        ERRORONWRITE = 10014,

        /// <summary>
        /// TIMEOUTTXEXPIRED
        /// </summary>
        TIMEOUTTXEXPIRED = 10015,

        /// <summary>
        /// SOCKETCLOSED
        /// </summary>
        SOCKETCLOSED = 10016,

        /// <summary>
        /// UNCOMPLETE_MESSAGE
        /// </summary>
        UNCOMPLETE_MESSAGE = 10017,

        /// <summary>
        /// PEER_DISCONNECTED
        /// </summary>
        PEER_DISCONNECTED = 10018,

        /// <summary>
        /// ERRORONCREATION
        /// </summary>
        ERRORONCREATION = 10019,
    }
    
    public interface IProtocolProvider
    {
        /// <summary>
        /// Creates the protocol handler for one endpoint given an address, a local port and a
        /// remote port.
        /// </summary>
        ManagedFramework.ClientServer.IProtocolManager CreateProtocol(string ipAddress, int port, int remotePort);
        /// <summary>
        /// Takes an untyped object, so callers must pass an object this provider created.
        /// </summary>
        void CloseProtocol(object obj);
    }
}
