namespace ManagedFramework.ServerProtocol
{
    /// <summary>
    /// Interfaccia per l'elaborazione di una richiesta ricevuta.
    /// </summary>
    internal interface IProcessor
    {
        /// <summary>
        /// Handles one request together with the sender's address and port, and returns the reply
        /// text.
        /// </summary>
        string Process(string request, string ipAddress, int port);
    }
}
