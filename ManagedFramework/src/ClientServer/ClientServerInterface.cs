using System;

namespace ManagedFramework.ClientServer
{
    /// <summary> 
    /// Interfaccia di colloquio basata su richiesta/risposta tra un client ed un server secondo uno specifico protocollo di comunicazione. Sono protagonisti del dialogo i messaggi codificati in formato testo. 
    /// </summary>
    public interface IClient
    {
        /// <summary>
        /// Restituisce il messaggio riguardante l'errore del Client.
        /// </summary>
        string ErrorMessage
        {
            // Holds the text of the last client error. The reader manager logs it after a network
            // failure.
            get;
        }

        /// <summary>
        /// Returns true or false; how the test is done depends on the implementation.
        /// </summary>
        Boolean Test();

        /// <summary>
        /// Invia attraverso un dialogo di tipo richiesta/risposta una attesa. Gestisce eventuali eccezioni riguardanti il Layer di trasporto.
        /// </summary>
        /// <param name="request">Messaggio di richiesta da inviare ad un server.</param>
        /// <returns>Riscontro di un Server divo codificato attraverso un formato previsto dal proprio applicativo.</returns>        
        string Send(IProtocolManager protocolManager, string request);

        /// <summary>
        /// Chiude la connessione verso il server attualmente collegato se esistente.
        /// </summary>
        void Close();
    }

    /// <summary> 
    /// Interfaccia di colloquio basata su richiesta/risposta tra un client ed un server secondo uno specifico protocollo di comunicazione. Sono protagonisti del dialogo i messaggi codificati in formato testo. 
    /// </summary>
    public interface IProtocolManager
    {
        /// <summary>
        /// Parse and Process both take raw received text and return text. The split between them is
        /// up to each implementation.
        /// </summary>
        string Parse(string dataReceived);

        string Process(string dataReceived);
    }
}
