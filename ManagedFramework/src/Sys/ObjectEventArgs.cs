using System;

namespace ManagedFramework.Sys
{
    /// <summary>
    /// Represents the events that will be send between nodes.
    /// </summary>
    public class ObjectEventArgs : EventArgs
    {
        /// <summary>
        /// Node address, node name and argument are fixed at construction and have no public
        /// setters.
        /// </summary>
        public ObjectEventArgs(string nodeIP, string nodeName, object argument)
        {
            this.pNodeIp = nodeIP;
            this.pNodeName = nodeName;
            this.pArgument = argument;
        }

        #region Properties

        /// <summary>
        /// Gets the value of the argument of the event.
        /// </summary>
        public object Argument
        {
            get { return this.pArgument; }
        }

        /// <summary>
        /// Gets the nodeIP of the node that sends the event.
        /// </summary>
        public string NodeIp
        {
            get { return this.pNodeIp; }
        }

        /// <summary>
        /// Gets the nodeName of the node that sends the event.
        /// </summary>
        public string NodeName
        {
            get { return this.pNodeName; }
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Object.
        /// </summary>
        protected object pArgument;

        private string pNodeName;
        private string pNodeIp;
        #endregion
    }
}
