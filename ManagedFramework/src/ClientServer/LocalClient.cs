/*
 * Forwards a request to an in-process protocol manager instead of over a network link. Send parses
 * the request with the manager given at construction, and processes it instead when parsing
 * returns an empty string. The result then goes through the caller's manager's Parse and Process.
 * A per-instance lock serializes concurrent sends, and Close and ErrorMessage do no work.
 */
using System;

namespace ManagedFramework.ClientServer
{
    class LocalClient : IClient
    {
        private IProtocolManager requestProtocolManager;
        private object syncObject = new object();

        public LocalClient(IProtocolManager requestProtocolManager)
        {
            this.requestProtocolManager = requestProtocolManager;
        }

        #region IClient Members

        string IClient.Send(IProtocolManager protocolManager, string request)
        {
            lock (syncObject)
            {
                string response = requestProtocolManager.Parse(request);
                if (response == string.Empty)
                    response = requestProtocolManager.Process(request);

                return protocolManager.Process(protocolManager.Parse(response));
            }
        }

        void IClient.Close() { }

        public string ErrorMessage
        {
            get { return null; }
        }

        public bool Test()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
