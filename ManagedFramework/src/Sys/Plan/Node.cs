/*
 * Holds a plan node's name, id, info text and node type, set once in the constructor and exposed
 * read-only.
 */
namespace ManagedFramework.Sys.Plan
{
    internal class Node
    {
        private NodeType pNType;
        private string pID;
        private string pInfo;
        private string pName;

        public Node(string name, string id, string info, NodeType nType)
        {
            pName = name;
            pInfo = info;
            pNType = nType;
            pID = id;
        }

        public NodeType NType { get { return pNType; } }
        public string Info { get { return pInfo; } }
        public string Name { get { return pName; } }
        public string ID { get { return pID; } }
    }
}
