/*
 * Lists a node's input and output instances and exposes them as two device services. For the local
 * node, the list comes from the visible rows of a configuration component. For any other node, a
 * command goes to that node's UMF subsystem and the XML reply is parsed. InputService and
 * OutputService are singletons whose alias methods route into these lists, and Start registers
 * both with DeviceServiceManager.
 */
using System.Windows.Forms;
using ManagedFramework.Device;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using ManagedFramework.Protocol;
using ManagedFramework.Sys;

namespace ManagedFramework.Device.InputOutput
{
    public sealed class IOService
    {

        /// <summary>
        /// Created eagerly in the static constructor and never reassigned, so Instance does not
        /// return null.
        /// </summary>
        private static IOService _instance;

        static IOService()
        {
            _instance = new IOService();
        }

        private IOService()
        {
            
        }

        public static IOService Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Only a name exactly equal to LOCALHOST reads local configuration; every other name goes
        /// through the remote command.
        /// </summary>
        public static List<string> OutputList(string NodeName)
        {
            if (NodeName == Path.NetInfo.LOCALHOST)
                return localNode("CbIOManager.Output");

            return remoteNode(NodeName, "CbIOManager.GetOutputList", "OUT");
        }

        public static List<string> InputList(string NodeName)
        {
            if (NodeName == Path.NetInfo.LOCALHOST)
                return localNode("CbIOManager.Input");

            return remoteNode(NodeName, "CbIOManager.GetInputList", "IN");
        }

        /// <summary>
        /// Returns an empty list when the component is absent. Each row needs a boolean Visible and
        /// an Instance column. For example, rows (true, 1) and (false, 2) yield ["1"].
        /// </summary>
        private static List<string> localNode(string ComponentName)
        {
            List<string> list = new List<string>();
            System.Data.DataTable data;
            if (ManagedFramework.ConfigurationSystem.ConfigurationManager.Instance.GetComponent(ComponentName) != null)
                data = ManagedFramework.ConfigurationSystem.ConfigurationManager.Instance.GetComponent(ComponentName);
            else
                return list;

            string columnName = string.Empty;
            foreach (System.Data.DataRow row in data.Rows)
            {
                if ((bool)row["Visible"])
                {
                    columnName = row["Instance"].ToString();
                    list.Add(columnName);
                }
            }
            return list;
        }

        /// <summary>
        /// Each error path returns an empty list. Network errors log the client's message,
        /// execution errors log the reply data, and any other error type logs nothing.
        /// </summary>
        private static List<string> remoteNode(string NodeName, string CommandName, string ItemName)
        {
            List<string> list = new List<string>();
            string reply = string.Empty;
            reply = ManagedFramework.Sys.Application.Instance.Command(NodeName, "UMF", CommandName);

            switch (ReplyParser.Instance.Error(reply))
            {
                case ReplyParser.ErrorType.None:
                    // Several sibling elements are not one XML document, so they are wrapped in a
                    // root. For example, <OUT Instance="1"/><OUT Instance="2"/> yields ["1", "2"].
                    string trans = "<root>" + reply + "</root>";
                    ManagedFramework.Utility.Xml parser = new ManagedFramework.Utility.Xml();
                    System.Xml.XmlReader reader = parser.CreateStringReader(trans);

                    reader.ReadToFollowing(ItemName);
                    // When no further ItemName element exists, ReadToFollowing leaves the reader
                    // at end of input, Name no longer matches and the loop ends.
                    while (reader.Name == ItemName)
                    {
                        list.Add(reader.GetAttribute("Instance"));
                        reader.ReadToFollowing(ItemName);
                    }
                    parser.Close();
                    break;
                case ReplyParser.ErrorType.Network:
                    Log.LogFile.StoreMessage(ConnectionManager.Instance.GetClient(NodeName, "UMF").ErrorMessage, Log.DebugLVL.ERROR);
                    break;
                case ReplyParser.ErrorType.Execution:
                    Log.LogFile.StoreMessage(ReplyParser.Instance.GetData(reply), Log.DebugLVL.ERROR);
                    break;
            }
            return list;
        }

        /// <summary>
        /// Neither service is registered with DeviceServiceManager until this runs.
        /// </summary>
        public void Start()
        {
            IOService.InputService.Instance.Start();
            IOService.OutputService.Instance.Start();
        }

        public class InputService : ADeviceService
        {
            private static InputService _instance;

            static InputService()
            {
                _instance = new InputService();
            }

            private InputService()
            {
            }

            public static InputService Instance
            {
                get
                {
                    return _instance;
                }
            }

            public override string Name
            {
                get
                {
                    return "Input";
                }
            }

            public override List<string> GetLocalAliasList()
            {
                return IOService.InputList(Path.NetInfo.LOCALHOST);
            }

            public override List<string> GetRemoteNativeServiceAlias(string nodeName)
            {
                return IOService.InputList(nodeName);
            }

            /// <summary>
            /// Declared with new, so it hides the inherited Start; it runs when called through an
            /// InputService reference, as IOService.Start does.
            /// </summary>
            new public void Start()
            {
                DeviceServiceManager.Instance.AddService(_instance);
            }

        }

        public class OutputService : ADeviceService
        {
            private static OutputService _instance;

            static OutputService()
            {
                _instance = new OutputService();
            }

            private OutputService()
            {
            }

            public static OutputService Instance
            {
                get
                {
                    return _instance;
                }
            }

            public override string Name
            {
                get
                {
                    return "Output";
                }
            }

            public override List<string> GetLocalAliasList()
            {
                return IOService.OutputList(Path.NetInfo.LOCALHOST);
            }

            public override List<string> GetRemoteNativeServiceAlias(string nodeName)
            {
                return IOService.OutputList(nodeName);
            }

            new public void Start()
            {
                DeviceServiceManager.Instance.AddService(_instance);
            }
        }

    }
}
