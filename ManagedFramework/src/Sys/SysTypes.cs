namespace ManagedFramework.Sys
{
    public enum EventIndex
    {
        /// <summary>
        /// There is no value 1, so values are not contiguous.
        /// </summary>
        SEND_EVENT = 0,
        CLOSE_MANAGER = 2,
    }

    internal interface IEventNotified
    {
        void EventNotified(string eventName, string eventArgument);
    }

    /// <summary>
    /// Dati di collegamento di un nodo remoto.
    /// </summary>
    public struct Peer
    {
        /// <summary>
        /// Holds the remote IP address plus separate ports for signalling and for remote requests.
        /// </summary>
        public string ipAddress;
        public int signalPort;
        public int remotePort;
    }
}
