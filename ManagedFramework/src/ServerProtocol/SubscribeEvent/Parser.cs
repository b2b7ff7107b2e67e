using ManagedFramework.Sys;
using ManagedFramework.Utility;
using ManagedFramework.Protocol.Server;

namespace ManagedFramework.ServerProtocol.SubscribeEvent
{
    /// <summary>
    /// ManagedFramework.ServerProtocol.SubscribeEvent Command parser
    /// </summary>
    class Parser : ManagedFramework.Protocol.Server.Parser
    {
        /// <summary>
        /// Method that parses the data
        /// </summary>
        /// <param name="data">command output, answer from device including command attributes</param>
        /// <returns>Parsed string</returns>
        public override string Parse(string data)
        {
            // The schema folder is named after the request. It is set before
            // base.Parse on every call, for example "\App\Protocol\Server\SubscribeEvent\Schema.xsd".
            schemaFileName = Path.EnvironmentInfo.Instance.ApplicationFolder + 
                "\\Protocol\\Server\\SubscribeEvent\\Schema.xsd";
            return base.Parse(data);
        }
    }
}
