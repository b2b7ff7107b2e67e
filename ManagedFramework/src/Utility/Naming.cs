using System;

namespace ManagedFramework.Utility
{
    /// <summary>
    /// Splits the dotted names used by the framework.
    /// Events: "node.port.event" (for example "localhost.UMF.CbIOManager.InputEdge").
    /// Resources and test procedures: "Plugin.namespace.key".
    /// </summary>
    public class Naming
    {
        private static readonly Naming instance = new Naming();

        private Naming()
        {
        }

        public static Naming Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The part at the given index: GetName("a.b.c", 1) gives "b"; null when there is no such part.
        /// </summary>
        public string GetName(string fullName, int index)
        {
            if (fullName == null || index < 0)
                return null;
            string[] parts = fullName.Split('.');
            return index < parts.Length ? parts[index] : null;
        }

        /// <summary>
        /// The last part: "Plugin.ns.key" gives "key".
        /// </summary>
        public string GetLocalName(string fullName)
        {
            if (fullName == null)
                return null;
            return fullName.Substring(fullName.LastIndexOf('.') + 1);
        }

        /// <summary>
        /// The node of an event name: "localhost.UMF.Event" gives "localhost".
        /// </summary>
        public string GetNodeName(string fullName)
        {
            return GetName(fullName, 0);
        }

        /// <summary>
        /// The server port name of an event name: "localhost.UMF.Event" gives "UMF".
        /// </summary>
        public string GetServerPortName(string fullName)
        {
            return GetName(fullName, 1);
        }

        /// <summary>
        /// The plugin of a resource or class id: "Plugin.ns.key" gives "Plugin".
        /// </summary>
        public string GetPluginName(string fullName)
        {
            return GetName(fullName, 0);
        }

        /// <summary>
        /// The id without its plugin: "Plugin.ns.key" gives "ns.key".
        /// </summary>
        public string RemovePluginName(string fullName)
        {
            return Remove(fullName, 0);
        }

        /// <summary>
        /// Removes the parts up to and including the given index:
        /// Remove("localhost.UMF.CbIOManager.InputEdge", 1) gives "CbIOManager.InputEdge".
        /// A name with no part after the index comes back empty.
        /// </summary>
        public string Remove(string fullName, int index)
        {
            if (fullName == null)
                return null;
            int position = -1;
            for (int i = 0; i <= index; i++)
            {
                position = fullName.IndexOf('.', position + 1);
                if (position < 0)
                    return string.Empty;
            }
            return fullName.Substring(position + 1);
        }
    }
}
