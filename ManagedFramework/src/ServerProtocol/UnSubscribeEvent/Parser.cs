/*
 * Validates an incoming unsubscribe-event command against its XSD in the application folder; the
 * base parser returns an empty result or throws.
 */
using Path;

namespace ManagedFramework.ServerProtocol.UnSubscribeEvent
{
	internal class Parser : ManagedFramework.Protocol.Server.Parser
	{
		public override string Parse(string data)
		{
			schemaFileName = Path.EnvironmentInfo.Instance.ApplicationFolder + "\\Protocol\\Server\\UnSubscribeEvent\\Schema.xsd";

			return base.Parse(data);
		}
	}
}
