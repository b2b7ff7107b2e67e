namespace ManagedFramework.ClientServer
{
    /// <summary>
    /// -----------------------------------------------------------------
    /// CLASS NAME :	ClientRequestInfo
    /// -----------------------------------------------------------------
    /// FUNCTION:      The system requires an object that allows
    /// an association between a request and a protocol. That association is provided by this
    /// class. Without it config system can not determine the protocol to self-configure.
    /// -----------------------------------------------------------------
    /// -----------------------------------------------------------------
    /// </summary>
    public class ClientRequestInfo
    {
        /// <summary>
        /// Attributes
        /// </summary>
        private string request;
        /// <summary>
        /// Paired with the request at construction and never changed, so the configuration system
        /// can tell which protocol a request uses.
        /// </summary>
        private IProtocolManager protocolManager;

        /// <summary>
        /// Default method
        /// </summary>
        /// <param name="protocolManager">The protocol to be used for the request</param>
        /// <param name="request">The request to be associated with the protocol</param>
        public ClientRequestInfo(IProtocolManager protocolManager, string request)
        {
            // Neither argument is checked for null; both are stored as given.
            this.protocolManager = protocolManager;
            this.request = request;
        }

        /// <summary>
        /// Returns the current request.
        /// </summary>
        public string Request
        {
            get { return request;}
        }

        /// <summary>
        /// Returns the current protocol manager.
        /// </summary>
        public IProtocolManager ProtocolManager
        {
            get { return protocolManager; }
        }
    }
}
