using System;
using System.Collections.Generic;
using System.Threading;

using ManagedFramework.Net.Sockets;
using ManagedFramework.ClientProtocol;
using ManagedFramework.ClientServer;
using ManagedFramework.Utility.Queue;
using Log;

namespace ManagedFramework.Sys
{
    public class EventMessage : Message
    {
        private EventIndex index;
        private string eventName;
        private string argument;

        public EventIndex Index
        {
            set { this.index = value; }
            get { return this.index; }
        }
        
        public string EventName
        {
            set { this.eventName = value; }
            get { return this.eventName; }
        }

        public string Argument
        {
            set { this.argument = value; }
            get { return this.argument; }
        }
    }

    /// <summary>
    /// Class to manage events.
    /// </summary>
    public class EventManager
    {
        #region Constructors
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public EventManager()
        {
            // The worker thread starts as soon as the manager is created, so the first Instance
            // access starts it.
            pEventMangerThread = new Thread(new ThreadStart(EventManagerThread));
            pEventMangerThread.Name = "eventManager";
            pEventMangerThread.Start();
        }
        #endregion

        #region Thread
        /// <summary>
        /// Thread of the Event Manager.
        /// </summary>
        private void EventManagerThread()
        {
            EventMessage msg = null;
            while (true)
            {
                // Every message put on this queue must be an EventMessage, or this cast throws and
                // ends the thread.
                msg = (EventMessage)this.queue.GetMessage();
                switch (msg.Index)
                {
                    case EventIndex.SEND_EVENT:
                        this.SendEvent(msg.EventName, msg.Argument);
                        break;
                    // Close posts this message and joins the thread, so returning here is what
                    // lets Close finish. Index values other than these two are ignored.
                    case EventIndex.CLOSE_MANAGER:
                        return;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Method to register a server client in the list of peers of indicated event.
        /// </summary>
        /// <param GuidMethod="eventName">Full name of the event.</param>
        public void Register(String eventName, String ipAddress, int signalPort, int remotePort)
        {
            Peer newEventPeer = new Peer();
            newEventPeer.ipAddress = ipAddress;
            newEventPeer.signalPort = signalPort;
            newEventPeer.remotePort = remotePort;

            lock (pPeersSync)
            {
                // A peer is added only once to pPeers and once to each event's list, judged by
                // Peer's equality.
                if (this.pPeers.Contains(newEventPeer) == false)
                {
                    this.pPeers.Add(newEventPeer);
                }
                if (this.pEventPeers.ContainsKey(eventName) == false)
                {
                    this.pEventPeers.Add(eventName, new List<Peer>());
                }
                if (this.pEventPeers[eventName].Contains(newEventPeer) == false)
                {
                    this.pEventPeers[eventName].Add(newEventPeer);
                }
            }

        }

        /// <summary>
        /// Method to unregister a server client in the list of peers of indicated event.
        /// </summary>
        /// <param GuidMethod="eventName">Full name of the event.</param>
        public bool Unregister(String eventName, String ipAddress, int signalPort, int remotePort)
        {
            Peer oldEventPeer = new Peer();
            oldEventPeer.ipAddress = ipAddress;
            oldEventPeer.signalPort = signalPort;
            oldEventPeer.remotePort = remotePort;

            lock (pPeersSync)
            {
                if (this.pEventPeers.ContainsKey(eventName) == false)
                {
                    return false;
                }
                // Returns false, and changes nothing, when the event is unknown or this peer is
                // not subscribed to it.
                if ((this.pPeers.Contains(oldEventPeer) == false) || (this.pEventPeers[eventName].Contains(oldEventPeer) == false))
                {
                    return false;
                }
                this.pEventPeers[eventName].Remove(oldEventPeer);
                // When the peer is no longer subscribed to any event, its signal connection is
                // closed and it is dropped from pPeers.
                if (string.IsNullOrEmpty(findEvent(ipAddress, signalPort, remotePort)))
                {
                    ConnectionManager.Instance.Close(ipAddress, signalPort);
                    this.pPeers.Remove(oldEventPeer);
                }
            }
            return true;
        }

        /// <summary>
        /// Method to unregister all the events that a node have of a client.
        /// </summary>
        /// <param name="ipAddress">The ip address of the node.</param>
        /// <param name="remotePort">The port of the client.</param>
        /// <returns>True, all if have been unregisterer.</returns>
        public bool Unregister(String ipAddress, int remotePort)
        {
            List<Peer> indexOfPeers;
            string eventName;
            Peer peer;

            lock (this.pPeersSync)
            {
                // Matches every signal port for this address and remote port. GetPeers returns a
                // new list, so removals from pPeers do not disturb this loop.
                indexOfPeers = GetPeers(ipAddress, remotePort);
                for (int i = 0; i < indexOfPeers.Count; i++)
                {
                    peer = indexOfPeers[i];
                    // Each pass removes one subscription, and the loop ends once no event lists
                    // this peer. Taking the same lock again inside Unregister is allowed because
                    // Monitor locks are re-entrant.
                    while (true)
                    {
                        eventName = findEvent(peer.ipAddress, peer.signalPort, peer.remotePort);
                        if (String.IsNullOrEmpty(eventName))
                        {
                            break;
                        }
                        this.Unregister(eventName, peer.ipAddress, peer.signalPort, peer.remotePort);
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Method to signal that an event has occurred.
        /// </summary>
        /// <param GuidMethod="fullNameEvent">Full name of the event.</param>
        public void EventSignal(string fullNameEvent)
        {
            // Only queues the event, and the manager thread sends it later. This overload leaves
            // Argument null.
            EventMessage msg = new EventMessage();
            msg.Index = EventIndex.SEND_EVENT;
            msg.EventName = fullNameEvent;
            this.queue.SetMessage(msg);
        }

        /// <summary>
        /// Method to signal that an event has occurred.
        /// </summary>
        /// <param GuidMethod="fullNameEvent">Full name of the event.</param>
        /// <param GuidMethod="argument">Argument of the event.</param>
        public void EventSignal(string fullNameEvent, string argument)
        {
            EventMessage msg = new EventMessage();
            msg.Index = EventIndex.SEND_EVENT;
            msg.EventName = fullNameEvent;
            msg.Argument = argument;
            this.queue.SetMessage(msg);
        }

        /// <summary>
        /// Method that adds an event to the list.
        /// </summary>
        /// <param GuidMethod="ev">Event.</param>
        /// <returns>true if success</returns>
        public bool AddEvent(DataEvent ev)
        {
            lock (pEventSync)
            {
            // Full names are unique, so a second event with the same name is not added and false
            // is returned.
            if (!this.pEvents.ContainsKey(ev.FullName))
            {
                this.pEvents.Add(ev.FullName, ev);
                return true;
            }
            }
            return false;
        }

        /// <summary>
        /// Method to know if an event exists and return it.
        /// </summary>
        /// <param GuidMethod="fullNameEvent">Full name of the event.</param>
        /// <returns>Requested event. If it does not exist return null.</returns>
        public DataEvent GetEvent(string fullNameEvent)
        {
            lock (pEventSync)
            {
                if (pEvents.ContainsKey(fullNameEvent))
                    return pEvents[fullNameEvent];
            }
            return null;
        }

        /// <summary>
        /// Method to remove an event from the list.
        /// </summary>
        /// <param GuidMethod="fullName">Full name of the event.</param>
        public bool RemoveEvent(string fullName)
        {
            lock (pEventSync)
            {
                if (this.pEvents.ContainsKey(fullName))
                {
                    this.pEvents.Remove(fullName);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Method to register all the events of a node on all the events of another node.
        /// </summary>
        /// <param GuidMethod="ipAddress">IP Address of the node.</param>
        public void ReRegisterUmfEvent(string ipAddress)
        {
            // For example, "localhost.UMF" for a local address, or the node's name followed by
            // ".UMF" for a remote one.
            string destinationKey = this.CompleteEventName(ipAddress, "UMF");

            List<DataEvent> events = new List<DataEvent>();
            lock (pEventSync)
            {
                foreach (DataEvent dataEvent in pEvents.Values)
                {
                    events.Add(dataEvent);
                }
            }
            foreach (DataEvent dataEvent in events)
            {
                // Matches names that start with the key and do not contain it again further on.
                if (dataEvent.FullName.LastIndexOf(destinationKey) == 0)
                {
                    String response = EventExecutive.Instance.Subscribe(dataEvent.FullName);
                    // Failures are only logged. Other error types, and successful replies, are
                    // passed over.
                    switch (ManagedFramework.Protocol.ReplyParser.Instance.Error(response))
                    {
                        case ManagedFramework.Protocol.ReplyParser.ErrorType.Network:
                            LogFile.StoreMessage(ConnectionManager.Instance.GetClient(dataEvent.FullName).ErrorMessage, DebugLVL.WARNING);
                            break;
                        case ManagedFramework.Protocol.ReplyParser.ErrorType.Execution:
                            LogFile.StoreMessage(ManagedFramework.Protocol.ReplyParser.Instance.GetData(response), DebugLVL.WARNING);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Method that constructs a complete event name.
        /// </summary>
        /// <param GuidMethod="eventName">Event name</param>
        /// <returns>Event name with mutex network</returns>
        public string CompleteEventName(string ipAddress, string eventName)
        {
            if ((ipAddress == "127.0.0.1") || ((ConnectionManager.Instance.PubLocalAddress != null) && (ipAddress == ConnectionManager.Instance.PubLocalAddress)))
            {
                return "localhost." + eventName;
            }
            return ConnectionManager.Instance.GetNodeName(ipAddress) + "." + eventName;
        }

        /// <summary>
        /// Method to close the global event Manager of the node.
        /// </summary>
        public void Close()
        {
            EventMessage msg;
            msg = new EventMessage();
            msg.Index = EventIndex.CLOSE_MANAGER;
            this.queue.SetMessage(msg);
            this.pEventMangerThread.Join();
            // Clearing the instance makes the next Instance access build a new manager with a new
            // thread.
            EventManager._instance = null;
        }

        /// <summary>
        /// Method to get a list with peers that have the same values of IpAdress and Port.
        /// </summary>
        /// <param GuidMethod="ipAddress">IP Address.</param>
        /// <param GuidMethod="remotePort">Port.</param>
        private List<Peer> GetPeers(String ipAddress, int remotePort)
        {
            List<Peer> peers = new List<Peer>();
            Peer peer;
            for (int i = 0; i < this.pPeers.Count; i++)
            {
                peer = this.pPeers[i];
                if ((peer.ipAddress == ipAddress) && (peer.remotePort == remotePort))
                {
                    peers.Add(peer);
                }
            }
            return peers;
        }

        /// <summary>
        /// Method to find in the list of peers, if it can not be found an event with the received values of ipAdress and port.
        /// </summary>
        /// <param GuidMethod="ipAddress">IP Address.</param>
        /// <param GuidMethod="signalPort">Signal Port.</param>
        /// <param GuidMethod="remotePort">Remote Port.</param>
        private string findEvent(string ipAddress, int signalPort, int remotePort)
        {
            // Reads pEventPeers without locking. Both callers hold pPeersSync. Returns null when
            // no event lists this exact peer.
            foreach (string eventName in this.pEventPeers.Keys)
            {
                foreach (Peer peer in this.pEventPeers[eventName])
                {
                    if ((peer.ipAddress == ipAddress) && (peer.signalPort == signalPort) && (peer.remotePort == remotePort))
                    {
                        return eventName;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Method to send an event.
        /// </summary>
        /// <param GuidMethod="publicName">Event's name.</param>
        /// <param GuidMethod="argument">Event's argument.</param>
        private void SendEvent(string publicName, string argument)
        {
            Peer[] peers = null;

            lock (pPeersSync)
            {
                if (this.pEventPeers.ContainsKey(publicName))
                {
                    // The subscriber list is copied under the lock so that sending happens outside
                    // it, unaffected by concurrent Register or Unregister calls.
                    peers = (Peer[])this.pEventPeers[publicName].ToArray().Clone();
                }
            }
            // An event with no subscribers is dropped without sending.
            if (peers != null)
            {
                for (int i = peers.Length - 1; i >= 0; i--)
                {
                    Event prot = new Event();
                    // A null reply is taken as a failed send. The client's error is logged and the
                    // event is sent once more, and the second result is not checked.
                    if (ConnectionManager.Instance.Send(peers[i].ipAddress, peers[i].signalPort, prot, prot.CreateEvent(publicName, argument)) == null)
                    {
                        LogFile.StoreMessage(((TcpClient)(ConnectionManager.Instance.GetClient(peers[i].ipAddress, peers[i].signalPort))).ErrorMessage, DebugLVL.DEBUG);
                        ConnectionManager.Instance.Send(peers[i].ipAddress, peers[i].signalPort, prot, prot.CreateEvent(publicName, argument));
                    }
                }
            }
        }
        #endregion

        #region Atributes

        /// <summary>
        /// Single object of the class.
        /// </summary>
        private static EventManager _instance;

        /// <summary>
        /// Gets the unique instance of the class.
        /// </summary>
        public static EventManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EventManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Thread of the Event Manager.
        /// </summary>
        private Thread pEventMangerThread;

        /// <summary>
        /// List with events of this node.
        /// </summary>
        private ManagedEventList<DataEvent> pEvents = new ManagedEventList<DataEvent>();

        /// <summary>
        /// List with peers that are connected to each event.
        /// </summary>
        private Dictionary<string, List<Peer>> pEventPeers = new Dictionary<string, List<Peer>>();

        /// <summary>
        /// List with all peers of this node.
        /// </summary>
        private List<Peer> pPeers = new List<Peer>();

        /// <summary>
        /// Object for synchronisation.
        /// </summary>
        private Object pPeersSync = new Object();

        /// <summary>
        /// Object for synchronisation.
        /// </summary>
        private Object pEventSync = new Object();

        //Queue of events
        private SynchronizedQueue queue = new SynchronizedQueue();
        #endregion
    }
}
