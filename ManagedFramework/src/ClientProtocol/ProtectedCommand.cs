
/*
 * Builds protected request text from a command name, with or without an XML payload, and files
 * failures under application command execution.
 */
namespace ManagedFramework.ClientProtocol
{
    /// <summary>
    /// Description of ProtectedCommand.
    /// </summary>
    internal class ProtectedCommand : AProtectedRequest
    {
        internal override string CreateCommand(string node, string commandName)
        {
            return WrapCommand(node, "<Name>" + commandName + "</Name>");
        }

        internal string CreateCommand(string node, string commandName, string xmlData)
        {
            // xmlData is placed inside the Data element exactly as given, with no escaping.
            return WrapCommand(node, "<Name>" + commandName + "</Name><Data>" + xmlData + "</Data>");
        }

        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.AppCommandExecution;
        }
    }
}
