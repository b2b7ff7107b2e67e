/*
 * Parses server event messages by setting the event schema path before handing off to the base
 * parser.
 */
namespace ManagedFramework.ServerProtocol.Event
{
    /// <summary>
    /// Parser of the server event protocol.
    /// </summary>
    internal class Parser : ManagedFramework.Protocol.Server.Parser
    {
        public Parser()
        {
        }

        public override string Parse(string data)
        {
            // The path is set again on every call, before base.Parse runs.
            schemaFileName = Path.EnvironmentInfo.Instance.ApplicationFolder + "\\Protocol\\Server\\Event\\Schema.xsd";
            return base.Parse(data);
        }
    }
}
