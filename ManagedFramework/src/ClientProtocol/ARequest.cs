/*
 * Base for client requests: subclasses supply the command text through CreateCommand and the error
 * category through GetExceptionCategory. Parse checks a reply against the QueryReply schema in the
 * application's Protocol\Client folder, logs the validator message and returns null on failure,
 * and otherwise returns the reply unchanged.
 */
using System;
using Log;
using Path;
using ManagedFramework.Utility;
using ManagedFramework.ClientServer;


namespace ManagedFramework.ClientProtocol
{
    /// <summary>
    /// User request ( query, insert, delete, create, update ...) to manager and the result 
    /// </summary>
    internal abstract class ARequest : IProtocolManager
    {
        

        protected abstract ExceptionCategory GetExceptionCategory();

        internal abstract string CreateCommand(string destnode, string request);

        /// <summary>
        /// The destination node is not used here; for command "x" the result is
        /// "&lt;Command&gt;x&lt;/Command&gt;".
        /// </summary>
        protected virtual string WrapCommand(string destnode, string command)
        {
            return string.Format("<Command>{0}</Command>", command);
        }

        public string Process(string dataReceived)
        {
            return dataReceived;
        }

        public virtual string Parse(string dataReceived)
        {
            if (!XmlValidator.Instance.ValidateWithFile(dataReceived, Path.EnvironmentInfo.Instance.ApplicationFolder + "\\Protocol\\Client\\QueryReply.xsd"))
            {
                LogFile.ReportError(new Exception(GetExceptionCategory(), XmlValidator.Instance.ErrorMessage));
                return null; 
            }

            return dataReceived;
        }

    }
}
