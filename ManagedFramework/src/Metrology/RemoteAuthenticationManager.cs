using System.Collections.Generic;
using System.Xml;
using Log;
using ManagedFramework.ClientProtocol;
using ManagedFramework.Sys;

namespace ManagedFramework.Metrology
{
    /// <summary>
    /// Client side of the remote command authentication: keeps the key of each remote node, as the
    /// native core lists them (Core.GetRemoteAuthenticationList), and signs the commands sent to it
    /// with the checksum that the node's AuthenticationManager verifies.
    /// </summary>
    internal class RemoteAuthenticationManager
    {
        private static readonly RemoteAuthenticationManager instance = new RemoteAuthenticationManager();

        private Dictionary<string, int> pClientKeyList = new Dictionary<string, int>();
        private object pSync = new object();

        public static RemoteAuthenticationManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Reloads every remote key from the local native core.
        /// </summary>
        internal void InitServer()
        {
            lock (pSync)
            {
                pClientKeyList.Clear();
            }
            FillClientKeyList(RequestKeys(null));
        }

        /// <summary>
        /// Checksum of command for the node destnode; the node's key is asked for when it is not known.
        /// </summary>
        internal string GetClientChecksum(string destnode, string command)
        {
            int key;
            // The native core lists a node by its name or by its address.
            string address = ConnectionManager.Instance.VerifyNode(destnode) ? ConnectionManager.Instance.GetNodeInfo(destnode) : destnode;
            if (!TryGetKey(destnode, out key) && !TryGetKey(address, out key))
            {
                FillClientKeyList(RequestKeys(address));
                if (!TryGetKey(destnode, out key) && !TryGetKey(address, out key))
                {
                    throw new Exception(ExceptionCategory.CommandProcess, ExceptionDetail.InvalidChecksum, destnode);
                }
            }
            return Utility.Cryptography.GetCRC32(AuthenticationManager.GetStringValue(command), key).ToString();
        }

        /// <summary>
        /// Forgets the key of a node, so the next command to it asks for it again.
        /// </summary>
        internal void RemoveClient(string nodeName)
        {
            if (nodeName == null)
                return;
            lock (pSync)
            {
                pClientKeyList.Remove(nodeName);
                if (ConnectionManager.Instance.VerifyNode(nodeName))
                    pClientKeyList.Remove(ConnectionManager.Instance.GetNodeInfo(nodeName));
            }
        }

        private bool TryGetKey(string nodeName, out int key)
        {
            key = 0;
            if (nodeName == null)
                return false;
            lock (pSync)
            {
                return pClientKeyList.TryGetValue(nodeName, out key);
            }
        }

        /// <summary>
        /// The list of the reply, or null when the native core could not be asked.
        /// </summary>
        private string RequestKeys(string ipClient)
        {
            GetRemoteAuthenticationList protocol = new GetRemoteAuthenticationList();
            string reply = ConnectionManager.Instance.Send(Path.NetInfo.LOCALHOST, "UMF", protocol,
                protocol.CreateCommand(Path.NetInfo.LOCALHOST, ipClient));
            if (ManagedFramework.Protocol.ReplyParser.Instance.Error(reply) != ManagedFramework.Protocol.ReplyParser.ErrorType.None)
            {
                LogFile.StoreMessage("Remote authentication list not available: " + reply, DebugLVL.ERROR);
                return null;
            }
            return ManagedFramework.Protocol.ReplyParser.Instance.GetData(reply);
        }

        /// <summary>
        /// Reads &lt;Node Address=".." Key=".."/&gt; elements, as the local list of AuthenticationManager.
        /// </summary>
        private void FillClientKeyList(string text)
        {
            if (string.IsNullOrEmpty(text))
                return;

            Utility.Xml xml = new Utility.Xml();
            try
            {
                XmlReader reader = xml.CreateStringReader("<Text>" + text + "</Text>");
                while (reader.ReadToFollowing("Node"))
                {
                    string address = reader.GetAttribute("Address");
                    int key = System.Convert.ToInt32(reader.GetAttribute("Key"));
                    lock (pSync)
                    {
                        pClientKeyList[address] = key;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogFile.StoreError(ex);
            }
            finally
            {
                xml.Close();
            }
        }
    }
}
