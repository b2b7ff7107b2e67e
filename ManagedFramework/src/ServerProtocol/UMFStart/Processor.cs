/*
 * Handles the start request in a fixed order: it re-registers the event for the caller's IP
 * address, initializes both authentication managers' servers, then sets the UMF event.
 */
using ManagedFramework;
using ManagedFramework.Metrology;


namespace ManagedFramework.ServerProtocol.UMFStart
{
    class Processor : IProcessor
    {
        #region IProcessor Members

        public string Process(string request, string ipAddress, int port)
        {
            Sys.EventManager.Instance.ReRegisterUmfEvent(ipAddress);
            AuthenticationManager.Instance.InitServer();
            Metrology.RemoteAuthenticationManager.Instance.InitServer();
            ManagedFramework.Utility.UMFManagement.Instance.SetEvent();
            // The reply is an empty string in every case.
            return string.Empty;
        }

        #endregion

    }
}
