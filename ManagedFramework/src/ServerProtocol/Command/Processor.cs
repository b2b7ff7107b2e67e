/*
 * Reads the name, the optional Checksum attribute and the optional Data element from the request
 * XML. It then verifies the checksum, if there is one, before looking the name up in CommandList
 * and running it. GetCommandText cuts out the text the checksum covers.
 */
using System.Xml;
using ManagedFramework.Command;
using ManagedFramework.Metrology;
using ManagedFramework.Sys;
using ManagedFramework.Utility;

namespace ManagedFramework.ServerProtocol.Command
{
    /// <summary>
    /// Runs a command of the CommandList:
    /// &lt;Command [Checksum=".."]&gt;&lt;Name&gt;n&lt;/Name&gt;[&lt;Data&gt;..&lt;/Data&gt;]&lt;/Command&gt;.
    /// A command with Data gets the whole Data element as its parameter. A checksum is verified
    /// against the sender's key.
    /// </summary>
    internal class Processor : IProcessor
    {
        public string Process(string request, string ipAddress, int port)
        {
            string name;
            string data = null;
            string checksum;

            Xml xml = new Xml();
            try
            {
                XmlReader reader = xml.CreateStringReader(request);
                reader.ReadToFollowing("Command");
                checksum = reader.GetAttribute("Checksum");
                reader.ReadToFollowing("Name");
                name = reader.ReadElementContentAsString();
                // ReadElementContentAsString leaves the reader on the node after Name, so Data is
                // found only when it directly follows Name.
                if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Data")
                    data = reader.ReadOuterXml();
            }
            finally
            {
                // Runs even when reading throws, so the reader is closed before the exception
                // leaves.
                xml.Close();
            }

            if (checksum != null)
            {
                int value;
                // An address with no configured remote node gives an empty node name, which is
                // still passed on to the check.
                string nodeName = ConnectionManager.Instance.GetNodeName(ipAddress);
                // A checksum that is not an integer is rejected the same way as one that does not
                // match.
                if (!int.TryParse(checksum, out value) ||
                    !AuthenticationManager.Instance.IsChecksumVerified(nodeName, GetCommandText(request), value))
                {
                    throw new Exception(ExceptionCategory.CommandProcess, ExceptionDetail.InvalidChecksum, name);
                }
            }

            IExecuteCommands command = CommandList.Instance[name];
            if (command == null)
            {
                throw new Exception(ExceptionCategory.CommandProcess, ExceptionDetail.CommandNotFound, name);
            }

            // A command without a string parameter ignores any Data and runs with the address
            // only.
            if (data != null && command is IParameterCommand<string>)
                return ((IParameterCommand<string>)command).Execute(ipAddress, data);
            return command.Execute(ipAddress);
        }

        /// <summary>
        /// The text inside the Command element, over which the sender computed the checksum.
        /// </summary>
        private static string GetCommandText(string request)
        {
            // Example: for "<Command><Name>x</Name></Command>", start is 9 and end is 23, giving
            // "<Name>x</Name>". If end is not past start, the result is empty.
            int start = request.IndexOf('>') + 1;
            int end = request.LastIndexOf("</Command>");
            return end > start ? request.Substring(start, end - start) : string.Empty;
        }
    }
}
