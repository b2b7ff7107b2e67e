/*
 * Builds the request text that asks a node for its remote authentication list, optionally limited
 * to one client IP, and files failures under the node-list exception category.
 */
using Log;

namespace ManagedFramework.ClientProtocol
{
    /// <summary>
    /// Description of GetRemoteAuthenticationList.
    /// </summary>
    internal class GetRemoteAuthenticationList : ARequest
    {
        public GetRemoteAuthenticationList()
        {
        }

        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.GetNodeList;
        }

        internal override string CreateCommand(string destnode, string ipClient)
        {
            string data = "<Name>Core.GetRemoteAuthenticationList</Name>";
            // A null or empty ipClient sends the bare command name with no Data element.
            if (!string.IsNullOrEmpty(ipClient))
            {
                data += "<Data><Ip Value =\"" + ipClient + "\" /></Data>";
            }
            return WrapCommand(destnode, data);
        }
    }
}
