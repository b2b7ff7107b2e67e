using ManagedFramework.ClientServer;
using ManagedFramework.TcpIp;

namespace ManagedFramework
{
    namespace ServerProtocol
    {
        /// <summary>
        /// Holds no state. Each CreateProtocol call returns a new Manager, and CloseProtocol does
        /// nothing with the object it receives.
        /// </summary>
        internal class Provider : IProtocolProvider
        {
            #region Methods
            /// <summary>
            /// function to create a new protocol object.
            /// </summary>
            /// <param name="ipAddress">ip address where to connect.</param>
            /// <param name="port">local port.</param>
            /// <param name="remotePort">remote port.</param>
            /// <returns>protocol object.</returns>
            public IProtocolManager CreateProtocol(string ipAddress, int port, int remotePort)
            {
                // The local port argument is ignored. Only the address and the remote port reach
                // the Manager.
                return new Manager(ipAddress, remotePort);
            }

            /// <summary>
            /// function to close the protocol and the given client.
            /// </summary>
            /// <param name="obj">object to access the protocol and additional informration.</param>
            public void CloseProtocol(object obj)
            {
            }
            #endregion //Methods
        }
    }
}
