using System.Runtime.Remoting.Messaging;

using ManagedFramework.Command;
using ManagedFramework.Logger;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.KeyManager
{
    /// <name>ServiceInfo</name>
    /// <date>2009-09-07</date>
    /// <summary> 
    /// Classe di informazione del servizio
    /// </summary>
    /// <returns>info</returns>
    public struct ServiceInfo
    {
        /// <summary>
        /// nome servizio
        /// </summary>
        public string Name;

        /// <summary>
        /// caption servizio
        /// </summary>
        public string Caption;

        /// <summary>
        /// codice servizio
        /// </summary>
        public byte Code;
    }
}
