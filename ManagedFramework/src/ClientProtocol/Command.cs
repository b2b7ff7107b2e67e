/*
 * Builds application-command request text: the command name, and optionally XML data, go into Name
 * and Data elements, and WrapCommand wraps them for the target node.
 */
using System;
using ManagedFramework.Sys;
using ManagedFramework.Sys.DataTypes;
using Path;

namespace ManagedFramework.ClientProtocol
{
    class Command : ARequest
    {
        internal override string CreateCommand(string node, string commandName)
        {
            return WrapCommand(node, String.Format("<Name>{0}</Name>", commandName));
        }

        internal string CreateCommand(string node, string commandName, string xmlData)
        {
            // xmlData is inserted unescaped, so it must already be well-formed XML.
            return WrapCommand(node, String.Format("<Name>{0}</Name><Data>{1}</Data>", commandName, xmlData));
        }

        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.AppCommandExecution;
        }
    }
}
