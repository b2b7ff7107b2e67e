using System;

namespace ManagedFramework.Sys
{
    /// <summary>
    /// Class that represents an event.
    /// </summary>
    public class DataEvent
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param GuidMethod="name">Event's name.</param>
        /// <param GuidMethod="arguments">Event'arguments.</param>
        public DataEvent(string name, ObjectEventArgs arguments)
        {
            // The name must not be null, because Initialize calls IndexOf on it.
            this.Initialize(name, arguments);
        }

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param GuidMethod="name">Event's name.</param>
        public DataEvent(string name)
        {
            // Argument stays null until it is set through the property.
            this.Initialize(name, null);
        }

        #region Private methods

        /// <summary>
        /// Method that initializes the event.
        /// </summary>
        /// <param name="name">Event's name.</param>
        /// <param name="argument">Argument of the event.</param>
        private void Initialize(string name, ObjectEventArgs argument)
        {
            this.argument = argument; //Argument of the event.
            int managerIndex = name.IndexOf('.');
            int lastPtIndex = name.LastIndexOf('.');
            this.fullName = name;
        }

        #endregion

        #region Public methods
        public void OnDataModified()
        {
            // The handler is copied to a local so that a concurrent remove between the null check
            // and the call cannot cause a null invocation.
            EventHandler<ObjectEventArgs> h = this.dataModifiedHandler;
            if (h != null) 
                h(this, this.Argument);
        }
        #endregion

        public event EventHandler<ObjectEventArgs> DataModified
        {
            // Add and remove lock on this instance, so subscriptions from different threads do not
            // lose each other's handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.dataModifiedHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.dataModifiedHandler -= value; }
        }
        #region Properties

        /// <summary>
        /// Gets and sets the value of the event's argument.
        /// </summary>
        public ObjectEventArgs Argument
        {
            get { return this.argument; }
            set { this.argument = value; }
        }

        /// <summary>
        /// Gets and sets the event's full name.
        /// </summary>
        public string FullName
        {
            get { return this.fullName; }
            set { this.fullName = value; }
        }

        /// <summary>
        /// Gets and sets the event's destination key.
        /// </summary>
        public string DestinationKey
        {
            get { return this.destinationKey; }
            set { this.destinationKey = value; }
        }

        /// <summary>
        /// Returns if the event has handler of DataModified event.
        /// </summary>
        public bool HasDataModifiedEventHandler
        {
          // True when at least one DataModified handler is attached.
          get { return (this.dataModifiedHandler != null) ? true : false; }
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Event arguments
        /// </summary>
        private ObjectEventArgs argument;

        /// <summary>
        /// Event's full name.
        /// </summary>
        private string fullName = string.Empty;

        /// <summary>
        /// Event's destination key.
        /// </summary>
        private string destinationKey;

        /// <summary>
        /// Events.
        /// </summary>
        private EventHandler<ObjectEventArgs> dataModifiedHandler;
        #endregion
    }
}
