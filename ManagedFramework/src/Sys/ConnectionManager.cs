using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Network;
using ManagedFramework.Sys.Plan;
using ManagedFramework.ClientServer;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.Sys
{
    public class ConnectionManager
    {
        #region Instance

        private static readonly ConnectionManager instance = new ConnectionManager();

        public static ConnectionManager Instance
        {
            get { return instance; }
        }

        #endregion Instance

        #region Attribute
               
        // Conti nodes di rete configurati
        private Dictionary<string, Node> pNodes;
        
        /// <summary>
        /// Held by Refresh, create, Send, GetClient and Remove by node name; the plain lookup
        /// methods read pNodes without it.
        /// </summary>
        private object syncNodes = new object();

        // Nome nodo
        private string pLocalName;

        /// <summary>
        /// Ethernet address of this machine, set in create(). When it is null, GetClient refuses
        /// every address except 127.0.0.1.
        /// </summary>
        private string pLocalAddress;

        /// <summary>
        /// Set, together with pLocalName and pLocalID, only when a Core.Hosts row matches the local
        /// address. Refresh does not reset them, so values from an earlier build survive if the row
        /// disappears.
        /// </summary>
        private NodeType pLocalType;       

        private string pLocalID;

        #endregion Attribute

        #region Construction

        /// <summary>
        /// pNodes must exist before create() adds entries to it.
        /// </summary>
        private ConnectionManager()
        {
            pNodes = new Dictionary<string, Node>();           
            create();
        }
        #endregion Construction

        public string PubLocalName
        {
            get
            {
                return pLocalName;
            }           
        }

        public string PubLocalAddress
        {
            get
            {
                return pLocalAddress;
            }
        }

        /// <summary>
        /// collezione di nodi
        /// </summary>
        public ICollection NodesName
        {
            // Dictionary.Keys is a live view, so it reflects later rebuilds; NodeList returns a
            // copy instead.
            get { return pNodes.Keys; }
        }

        public static List<string> NodeList()
        {            
            List<string> l = new List<string>(instance.pNodes.Keys.Count);

            foreach (string nod in instance.pNodes.Keys)            
            {
                l.Add(nod);
            }

            return l;
        }

        public bool IsLocalhost(string nodeName)
        {
            // pLocalName is not a key in pNodes, because the matching row is stored as local
            // identity. So this returns true for a name that VerifyNode rejects.
            if ((nodeName == Path.NetInfo.LOCALHOST) || (nodeName == pLocalName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Restituisce l'IP address di un nodo in base al nome del nodo
        /// </summary>
        public string GetNodeInfo(string nodeName)
        {
            // Unknown names make the dictionary indexer throw KeyNotFoundException; VerifyNode can
            // be checked first.
            return pNodes[nodeName].Info;
        }

         /// <summary>
        /// Restituisce l'ID di un nodo in base al nome del nodo
        /// </summary>
        public string GetNodeID(string nodeName)
        {
            return pNodes[nodeName].ID;
        }

        /// <summary>
        /// Restituisce il tipo di un nodo 
        /// </summary>
        public NodeType GetNodeType(string nodeName)
        {
            return pNodes[nodeName].NType;
        }

        /// <summary>
        /// Restituisce il nome di un nodo dall' Ip address
        /// </summary>
        public string GetNodeName(string info)
        {
            // Linear scan where the first match wins; an unknown value gives an empty string. The
            // machine's own configured address is never in the table, since only the LOCALHOST
            // entry with the loopback address stands for it.
            foreach (Node node in pNodes.Values)
            {
                if (node.Info == info)
                {
                    return node.Name;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// aggiorna elenco nodi in caso di aggiunta o eliminazione
        /// </summary>
        public void Refresh()
        {
            // Clearing and rebuilding under the lock keeps other syncNodes holders from seeing a
            // half-built table. create() takes the same lock again, which Monitor allows on the
            // same thread. NetChange handlers run while the lock is still held.
            lock (syncNodes)
            {
                pNodes.Clear();
                create();

                OnNetChange();
            }
        }

        /// <summary>
        /// inizializza
        /// </summary>
        private void create()
        {           
            lock (syncNodes)
            {
                // Read first so each configured row can be compared with it.
                pLocalAddress = Network.NetInfo.GetEthIpAddress();
               
                ConfigComponent nw = ConfigurationManager.Instance.GetConfigComponent("Core.Hosts");

                // With a missing or empty component, the table ends up holding only the LOCALHOST
                // entry added after the loop. That entry carries the loopback address with the
                // local ID and type.
                if ((nw != null) && (nw.Rows.Count > 0))
                {
                    foreach (DataRow row in nw.Rows)
                    {
                        string nome_istanza = (string)row["Instance"];
                        string nodo_ID = row["param_ID"].ToString();
                        // Case-insensitive parse. Unknown type text throws ArgumentException and
                        // aborts the build, and the constructor too on first use.
                        NodeType tipo_nodo = (NodeType)Enum.Parse(typeof(NodeType), (string)row["param_Type"], true);
                        string indirizzo_ip = (string)row["param_IP"];

                        // The row whose address equals this machine's becomes the local identity
                        // instead of a table entry. Two other rows with the same Instance name
                        // make Add throw ArgumentException.
                        if (indirizzo_ip == pLocalAddress)
                        {
                            pLocalName = nome_istanza;
                            pLocalType = tipo_nodo;
                            pLocalID = nodo_ID;
                        }
                        else
                        {
                            pNodes.Add(nome_istanza, new Node(nome_istanza, nodo_ID, indirizzo_ip, tipo_nodo));
                        }                       
                   }
                }

                // Aggiunto manualmente il localhost
                pNodes.Add(Path.NetInfo.LOCALHOST, new Node(Path.NetInfo.LOCALHOST, pLocalID, Path.NetInfo.LOOPBACK, pLocalType));                
            }        
        }      

        #region Requesting.......
                
        /// <summary>
        /// True for LOCALHOST and for remote configured nodes, but not for the local configured
        /// name.
        /// </summary>
        public bool VerifyNode(string nodeName)
        {
            return pNodes.ContainsKey(nodeName);
        }

        /// <summary>
        /// Richiede al nodo remoto di eseguire il processo corrispondente al tipo di protocollo richiesto.
        /// </summary>
        public string Send(string nodeName, string serverPortName, IProtocolManager protocol, string request)
        {
            string response;
            // The lock is kept for the whole network round trip, so other syncNodes callers wait
            // until the reply arrives.
            lock (syncNodes)
            {
                if (!VerifyNode(nodeName))
                {
                     throw new IndexException(ExceptionCategory.Generic, ExceptionDetail.NameNotValid, nodeName);
                }
                // The port name is translated to a number, and the node's stored address is used
                // as the target.
                response = Send(pNodes[nodeName].Info, TcpIp.Port.Instance[serverPortName], protocol, request);
            }
            return response;
        }

        public string Send(string ipAddress, int port, IProtocolManager protocol, string request)
        {            
            // recupera il client TCP/IP
            // lo richiede; serializza request
            string response = GetClient(ipAddress, port).Send(protocol, request);
            
            return response;
        }
                
        // return TcpClient to send message
        public IClient GetClient(string nodeName, string serverPortName)
        {
            IClient tcpClient;
            lock (syncNodes)
            {
                if (!VerifyNode(nodeName))
                {
                    // Unlike Send, an unknown node yields null instead of an exception, so callers
                    // must check the result.
                    return null;
                }
                tcpClient = GetClient(pNodes[nodeName].Info, TcpIp.Port.Instance[serverPortName]);
            }           

            return tcpClient;
        }

        /// <summary>
        /// The full name is split by Naming into node and port names; locking happens in the
        /// overload called.
        /// </summary>
        public IClient GetClient(string fullName)
        {          
            // Splits the full name into node and port names.
            return GetClient(Utility.Naming.Instance.GetNodeName(fullName), Utility.Naming.Instance.GetServerPortName(fullName));
        }
        
        // Chiave = indirizzo IP:porta e Valore = client
        private Dictionary<string, IClient> TCPConnections = new Dictionary<string, IClient>(9);
        private object syncTCPConnections = new object();

        public IClient GetClient(string ipAddress, int port)
        {
            IClient client;
            lock (syncTCPConnections)
            {
                if ((ipAddress != "127.0.0.1") && (PubLocalAddress == null))
                {
                    throw new Exception(ExceptionCategory.LocalIpAddressNotFound);
                }

                if (!TCPConnections.ContainsKey(getFullName(ipAddress, port)))
                {
                    if ((ipAddress == "127.0.0.1") || ((PubLocalAddress != null) && (ipAddress == PubLocalAddress)))
                    {                      
                    // On a local address, the MF and DBSERVER ports get an in-process LocalClient
                    // built from the protocol factory, with no socket. Any other local port opens
                    // a real TCP connection.
                    if ((port == TcpIp.Port.Instance["MF"]) || (port == TcpIp.Port.Instance["DBSERVER"]))
                    {
                            client = new LocalClient(ServerProtocol.ProtocolProviderFactory.Instance.GetProtocolProvider(port).CreateProtocol(ipAddress, port, -1));
                        }
                    else
                        {
                            // localhost
                            client = new Net.Sockets.TcpClient();
                            ((Net.Sockets.TcpClient)client).Connect(ipAddress, port);
                        }
                    }
                    else
                    {
                        // ip
                        client = new Net.Sockets.TcpClient();
                       ((Net.Sockets.TcpClient)client).Connect(ipAddress, port);
                    }
                    // An entry is cached only after creation succeeds; a failed Connect throws and
                    // leaves nothing behind.
                    TCPConnections.Add(getFullName(ipAddress, port), client);
                }
                // A cached client is returned as is, even if it was closed, until Remove or
                // Close(ip, port) drops its entry.
                client = TCPConnections[getFullName(ipAddress, port)];
           } 
            return client;
        }

        private string getFullName(string ipAddress, int port)
        {            
                return replaceLocalIpAddress(ipAddress) + ":" + port;            
        }

        private string replaceLocalIpAddress(string ipAddress)
        {
            if ((ipAddress == "127.0.0.1") || ((PubLocalAddress != null) && (ipAddress == PubLocalAddress)))
            {
                return "127.0.0.1";
            }

            return ipAddress;
        }

        public void CloseConnections()
        {
            // Closes a copy of the cached clients in reverse order without taking
            // syncTCPConnections. The entries stay in TCPConnections afterwards.
            List<IClient> cs = new List<IClient>(TCPConnections.Values);
            // chiude i client TCP/IP aperti
            for (int i = cs.Count - 1; i >= 0; i--)
            {
                cs[i].Close();                
            }
        }

        // Chiude e rimuove connessione
        public void Remove(string nodeName, string serverPortName)
        {
            // Lock order is syncNodes first, then syncTCPConnections inside Remove(ip, port),
            // which matches Send and GetClient.
            lock (syncNodes)
            {
                if (!VerifyNode(nodeName))
                {
                    throw new IndexException(ExceptionCategory.Generic, ExceptionDetail.NameNotValid, nodeName);
                }
                // recupera il client TCP/IP                
                Remove(pNodes[nodeName].Info, TcpIp.Port.Instance[serverPortName]);
            }
        }

        // Rimuove connessione
        public void Remove(string ipAddress, int port)
        {
            lock (syncTCPConnections)
            {
                // Only drops the cache entry and does not close the client; a missing key is
                // ignored.
                TCPConnections.Remove(getFullName(ipAddress, port));
            }
        }

        // Chiude connessione
        public void Close(string nodeName, string serverPortName)
        {
            // An unknown node throws IndexException; otherwise the call goes to Close(ip, port).
            if (!VerifyNode(nodeName))
            {
                throw new IndexException(ExceptionCategory.Generic, ExceptionDetail.NameNotValid, nodeName);
            }
            // recupera il client TCP/IP                
            Close(pNodes[nodeName].Info, TcpIp.Port.Instance[serverPortName]);
        }

        // Chiude connessione
        public void Close(string ipAddress, int port)
        {
            lock (syncTCPConnections)
            {
                // GetClient and Remove re-enter this same lock on the same thread. Closing and
                // then removing makes the next GetClient open a fresh client.
                if (TCPConnections.ContainsKey(getFullName(ipAddress, port)))
                {
                    GetClient(ipAddress, port).Close();
                    Remove(ipAddress, port);
                }
            }
        }
        #endregion Requesting.......

        #region Events
        /// <summary>
        /// Raised only by Refresh, after the node table is rebuilt, while syncNodes is held.
        /// </summary>
        public event EventHandler NetChange;

        private void OnNetChange()
        {
            if (NetChange != null)
            {
                // The sender is this manager, and EventArgs is passed as null.
                NetChange(this, null);
            }
        }
        #endregion Events
    }
}
