using System;
using Log;
using M = ManagedFramework;
using System.Collections.Generic;

namespace ManagedFramework.Sys
{
    /// <summary>
    /// -----------------------------------------------------------------
    /// CLASS NAME :	EventExecutive
    /// -----------------------------------------------------------------
    /// FUNCTION:
    /// Provides to the system the ability to manage events. 
    /// -----------------------------------------------------------------
    /// -----------------------------------------------------------------
    /// </summary>
    public class EventExecutive
    {
        /// <summary>
        /// Created once on first use of the type and shared by all callers.
        /// </summary>
        private static readonly EventExecutive instance = new EventExecutive();

        /// <summary>
        /// Private constructor to restrict instancing.
        /// </summary>
        private EventExecutive()
        {
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static EventExecutive Instance
        {
            get
            {
                return instance;
            }
        }

        #region Public Methods
        /// <summary>
        /// Subscribe a server event handler to let the system know that should be notified when an event is generated. The event is passed as a string. The event must exits.
        /// </summary>
        /// <param name="fullEventName">String with the composition shown in the syntax: *[server name.]*[port name]*[event name]. The fields written with "*" are optional, and if they are empty the software will inspect the environment and the system configurations in order to supply it.</param>
        /// <param name="eventHandler">Server handler</param>
        /// <param name="idServer">Server identificator</param>
        public string Subscribe(string fullEventName, EventHandler<ObjectEventArgs> eventHandler, string idServer)
        {
            // The handler is attached locally before the remote request is sent, so it stays
            // attached even if the send throws.
            M.ClientProtocol.Subscribe prot = this.__Subscribe(fullEventName, eventHandler);
            if (prot == null) { return null; }

            return this.SendCommand(fullEventName, prot, prot.CreateCommand(GetEventName(fullEventName), idServer),
                ExceptionCategory.EventRegister);
        }


        public string Subscribe(string fullEventName)
        {
            // This overload only sends the request and attaches no local handler.
            M.ClientProtocol.Subscribe prot = new M.ClientProtocol.Subscribe();
            if (prot == null) return null;
            // The reply address is the local MF port.
            return this.SendCommand(fullEventName, prot, prot.CreateCommand(GetEventName(fullEventName), M.TcpIp.Port.Instance[Path.ContentIdentificator.MF].ToString()),
                ExceptionCategory.EventRegister);
        }


        public string Subscribe(string fullEventName, EventHandler<ObjectEventArgs> eventHandler)
        {
            M.ClientProtocol.Subscribe prot = this.__Subscribe(fullEventName, eventHandler);
            if (prot == null) return null;
            return this.SendCommand(fullEventName, prot, prot.CreateCommand(GetEventName(fullEventName), M.TcpIp.Port.Instance[Path.ContentIdentificator.MF].ToString()),
                ExceptionCategory.EventRegister);
        }

        public string Subscribe(string nodeName, string subsystem, string commandName, EventHandler<ObjectEventArgs> eventHandler)
        {
            string fullEventName = nodeName + "." + subsystem + "." + commandName;
            M.ClientProtocol.Subscribe prot = this.__Subscribe(fullEventName, eventHandler);
            if (prot == null) return null;
            return this.SendCommand(fullEventName, prot, prot.CreateCommand(GetEventName(fullEventName), M.TcpIp.Port.Instance[Path.ContentIdentificator.MF].ToString()),
                ExceptionCategory.EventRegister);
        }

        public string Unsubscribe(string nodeName, string subsystem, string commandName, EventHandler<ObjectEventArgs> eventHandler)
        {
            string fullEventName = nodeName + "." + subsystem + "." + commandName;
            M.ClientProtocol.UnSubscribe prot = this.__Unsubscribe(fullEventName, eventHandler);
            if (prot == null) return null;
            return this.SendCommand(fullEventName, prot, prot.CreateCommand(GetEventName(fullEventName), M.TcpIp.Port.Instance[Path.ContentIdentificator.MF].ToString()),
                ExceptionCategory.EventUnRegister);
        }

        /// <summary>
        /// Unregisters the event handler for the event. Therefore, the event is no longer being notified about the event.
        /// </summary>
        /// <param name="fullEventName">String with the composition shown in the syntax: *[server name.]*[port name]*[event name]. The fields written with "*" are optional, and if they are empty the software will inspect the environment and the system configurations in order to supply it.</param>
        /// <param name="eventHandler">Client handler</param>
        /// <param name="idServer">Server identificator</param>
        public string Unsubscribe(string fullEventName, EventHandler<ObjectEventArgs> eventHandler, string idServer)
        {
            M.ClientProtocol.UnSubscribe prot = this.__Unsubscribe(fullEventName, eventHandler);
            if (prot == null) return null;
            return this.SendCommand(fullEventName, prot, prot.CreateCommand(GetEventName(fullEventName), idServer),
                ExceptionCategory.EventUnRegister);
        }


        public string Unsubscribe(string fullEventName, EventHandler<ObjectEventArgs> eventHandler)
        {
            M.ClientProtocol.UnSubscribe prot = this.__Unsubscribe(fullEventName, eventHandler);
            if (prot == null) return null;
            return this.SendCommand(fullEventName, prot, prot.CreateCommand(GetEventName(fullEventName), M.TcpIp.Port.Instance[Path.ContentIdentificator.MF].ToString()),
                ExceptionCategory.EventUnRegister);
        }

        /// <summary>
        /// Interface for starting a broadcast delayed message. The message is sent to the clients within the system.
        /// </summary>
        /// <param name="fullEventName">Event to be sent. String with the composition shown in the syntax: *[server name.]*[port name]*[event name]. The fields written with "*" are optional, and if they are empty the software will inspect the environment and the system configurations in order to supply it.</param>
        /// <param name="argument">String argument that the receiver will get as the event data.</param>
        /// <returns>Always null.</returns>
        public object Signal(string fullEventName, string argument)
        {
            try
            {
                EventManager.Instance.EventSignal(fullEventName, argument);
                LogFile.StoreMessage(fullEventName + "signaled", DebugLVL.INFO);
                return null;
            }
            catch (M.IndexException e)
            {
                throw new Exception(ExceptionCategory.EventSignal, e.DetailsIndex,
                                 e.DetailsFeaturesMsg);
            }
        }
        /// <summary>
        /// Interface for starting a broadcast delayed message. The message is sent to the clients within the system.
        /// </summary>
        /// <param name="fullEventName">Event to be sent. String with the composition shown in the syntax: *[server name.]*[port name]*[event name]. The fields written with "*" are optional, and if they are empty the software will inspect the environment and the system configurations in order to supply it.</param>
        /// <returns>Always null.</returns>
        public object Signal(string fullEventName)
        {
            try
            {
                EventManager.Instance.EventSignal(fullEventName);
                LogFile.StoreMessage(fullEventName + "signaled", DebugLVL.INFO);
                return null;
            }
            catch (M.IndexException e)
            {
                throw new Exception(ExceptionCategory.EventSignal, e.DetailsIndex,
                                 e.DetailsFeaturesMsg);
            }
        }
        #endregion

        #region Method Utilities
        private string GetEventName(string fullEventName)
        {   //si es local, extraer el mensaje
            // A local event, whose server port equals the DbEnv environment, sends only its local
            // name; otherwise the first name part is removed.
            if (M.Utility.Naming.Instance.GetServerPortName(fullEventName) == Path.EnvironmentInfo.Instance.DbEnv)
                return M.Utility.Naming.Instance.GetLocalName(fullEventName);
            else
                return M.Utility.Naming.Instance.Remove(fullEventName, 1);
        }

        private string SendCommand(string fullEventName, M.ClientServer.IProtocolManager protocol,
            string request, ExceptionCategory category)
        {

            try
            {
                return ConnectionManager.Instance.Send(M.Utility.Naming.Instance.GetNodeName(fullEventName), M.Utility.Naming.Instance.GetServerPortName(fullEventName),
                     protocol, request);

            }
            catch (M.TcpIp.Exception)
            {
                // After a TCP failure the cached connection is removed so the next send opens a
                // new one, and the error is rethrown.
                ConnectionManager.Instance.Remove(M.Utility.Naming.Instance.GetNodeName(fullEventName), M.Utility.Naming.Instance.GetServerPortName(fullEventName));
                throw;
            }
            catch (M.IndexException e)
            {
                // Index errors are wrapped in the subscribe or unsubscribe category that was
                // passed in.
                throw new Exception(category, e.DetailsIndex,
                      e.DetailsFeaturesMsg);


            }
        }


        private M.ClientProtocol.Subscribe __Subscribe(string fullEventName, EventHandler<ObjectEventArgs> eventHandler)
        {
            DataEvent evnt = EventManager.Instance.GetEvent(fullEventName);


            if (evnt == null)
            {
                // An unknown event is created on first subscribe, and later subscribers share it.
                evnt = new DataEvent(fullEventName);
                EventManager.Instance.AddEvent(evnt);
            }
            evnt.DataModified += eventHandler;

            // Never returns null, so the null checks after this call never apply.
            return new M.ClientProtocol.Subscribe();
        }

        private M.ClientProtocol.UnSubscribe __Unsubscribe(string fullEventName, EventHandler<ObjectEventArgs> eventHandler)
        {

            DataEvent evnt = EventManager.Instance.GetEvent(fullEventName);

            if (evnt != null)
            {
                evnt.DataModified -= eventHandler;
                // The remote unsubscribe is sent only when the last handler is gone and the event
                // was removed; otherwise null is returned and nothing is sent.
                if (evnt.HasDataModifiedEventHandler == false && EventManager.Instance.RemoveEvent(fullEventName))
                    return new M.ClientProtocol.UnSubscribe();
            }
            return null;
        }
        #endregion
    }
}
