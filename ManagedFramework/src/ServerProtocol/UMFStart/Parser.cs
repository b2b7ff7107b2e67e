using ManagedFramework.Sys;
using ManagedFramework.Utility;
using ManagedFramework.Protocol.Server;

namespace ManagedFramework.ServerProtocol.UMFStart
{
    /// <summary>
    /// ManagedFramework.ServerProtocol.UMFStart Command parser
    /// </summary>
    class Parser : ManagedFramework.Protocol.Server.Parser
    {
        /// <summary>
        /// Method that parses the data
        /// </summary>
        /// <param name="data">command output, answer from device including command attributes</param>
        /// <returns>Data converted</returns>
        public override string Parse(string data)
        {
            // Set on every call before delegating, so it is in place when base.Parse runs. For
            // example, ApplicationFolder "\App" gives "\App\Protocol\Server\UMFStart\Schema.xsd".
            schemaFileName = Path.EnvironmentInfo.Instance.ApplicationFolder + "\\Protocol\\Server\\UMFStart\\Schema.xsd";
            return base.Parse(data);
        }
    }
}
