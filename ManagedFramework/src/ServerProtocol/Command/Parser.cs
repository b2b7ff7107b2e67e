/*
 * Parses command requests by pointing the inherited schema file name at the Command schema under
 * the application folder, then running the base parse.
 */
#region Using Directives

using Path;

#endregion

namespace ManagedFramework.ServerProtocol.Command
{
  internal class Parser : ManagedFramework.Protocol.Server.Parser
  {
    #region Interface implementation
    public override string Parse(string data)
    {
      // The schema path is set again on every call, before the base Parse runs.
      schemaFileName = Path.EnvironmentInfo.Instance.ApplicationFolder + @"" + @"\Protocol\Server\Command\Schema.xsd";

      return base.Parse(data);
    }

    #endregion
  }
}
