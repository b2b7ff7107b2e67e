/*
 * Builds the Core.GetLocalAuthenticationList command for a destination node, adding the client IP
 * as a Data element only when one is given, and wraps it for sending.
 */
namespace ManagedFramework.ClientProtocol
{
	internal class GetLocalAuthenticationList : ARequest
	{
		#region IRequest Membri di

        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.GetNodeList;
        }

        internal override string CreateCommand(string destnode, string ipClient)
        {
            string command = "<Name>Core.GetLocalAuthenticationList</Name>";

            // With no IP the command holds only the Name element; a given IP is XML-escaped before
            // it goes into the attribute.
            if (!string.IsNullOrEmpty(ipClient))
            {
                command += string.Format("<Data><Ip Value =\"{0}\" /></Data>", Utility.Xml.ConvertSpecialXmlChar(ipClient));
            }

            return WrapCommand(destnode, command);
        }

		#endregion
	}
}
