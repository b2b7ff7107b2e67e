using ManagedFramework.ClientProtocol;

namespace ManagedFramework
{
    namespace Sys
    {
        /// <summary>
        /// this class provides a mechanism to handle the current node.
        /// </summary>
        public class Application
        {
            #region Members
            /// <summary>
            /// Instance of the application class.
            /// </summary>
            private static readonly Application instance = new Application();

            #endregion //Members

            #region Properties
            /// <summary>
            /// Access to the singleton object of the application manager.
            /// </summary>
            public static Application Instance
            {
                get { return instance; }
            }

            #endregion //Properties

            #region Methods
            /// <summary>
            /// check if service available.
            /// </summary>
            /// <returns>The message result for register the service as a string.</returns>
            public string Start()
            {
                Start start = new Start();
                return this.SendCommand(Path.NetInfo.LOCALHOST, "UMF", "Start", start, start.CreateCommand(Path.NetInfo.LOCALHOST, null));
            }

            /// <summary>
            /// check if service available.
            /// </summary>
            /// <returns>The message result for register the service as an object.</returns>
            public object PluginStart()
            {
                PluginStart pstart = new PluginStart();
                return this.SendCommand(Path.NetInfo.LOCALHOST, "UMF", "PluginStart", pstart, pstart.CreateCommand(Path.NetInfo.LOCALHOST, null));
            }

            /// <summary>
            /// control handling, password will be calculate by messageverifier.
            /// </summary>
            /// <param name="nodeName">remote machine.</param>
            /// <param name="subsystem">subsystem name.</param>
            /// <param name="commandName">command name.</param>
            /// <returns>reply from command.</returns>
            public string Command(string nodeName, string subsystem, string commandName)
            {
                if (Path.NetInfo.IsLocal(nodeName))
                {
                    return this.CommandAnonymous(nodeName, subsystem, commandName, null);
                }
                else
                {
                    ProtectedCommand protectedCommand = new ProtectedCommand();
                    return this.SendCommand(nodeName, subsystem, commandName, protectedCommand, protectedCommand.CreateCommand(nodeName, commandName));
                }
            }

            /// <summary>
            /// control handling, password will be calculate by messageverifier.
            /// </summary>
            /// <param name="nodeName">remote machine.</param>
            /// <param name="subsystem">subsystem name.</param>
            /// <param name="commandName">command name.</param>
            /// <param name="xmlData">xml string.</param>
            /// <returns>reply from command.</returns>
            public string Command(string nodeName, string subsystem, string commandName, string xmlData)
            {
                if (Path.NetInfo.IsLocal(nodeName))
                {
                    return this.CommandAnonymous(nodeName, subsystem, commandName, xmlData);
                }
                else
                {
                    ProtectedCommand protectedCommand = new ProtectedCommand();
                    return this.SendCommand(nodeName, subsystem, commandName, protectedCommand, protectedCommand.CreateCommand(nodeName, commandName, xmlData));
                }
            }

            /// <summary>
            /// control handling.
            /// </summary>
            /// <param name="nodeName">remote machine.</param>
            /// <param name="subsystem">subsystem name.</param>
            /// <param name="commandName">command name.</param>
            /// <param name="xmlData">xml string.</param>
            /// <returns>reply from command.</returns>
            public string CommandAnonymous(string nodeName, string subsystem, string commandName, string xmlData)
            {
                ClientProtocol.Command command = new ClientProtocol.Command();
                return this.SendCommand(nodeName, subsystem, commandName, command, command.CreateCommand(nodeName, commandName, xmlData));
            }

            /// <summary>
            /// send the command.
            /// </summary>
            /// <param name="nodeName">hostname or ipv4 address of the remote machine.</param>
            /// <param name="subsystem">subsystem name.</param>
            /// <param name="commandName">command name.</param>
            /// <param name="protocol">the protocol which is used to execute the command.</param>
            /// <param name="request">request string.</param>
            /// <returns>reply string.</returns>
            private string SendCommand(string nodeName, string subsystem, string commandName, ManagedFramework.ClientServer.IProtocolManager protocol, string request)
            {
                try
                {
                    return ConnectionManager.Instance.Send(nodeName, subsystem, protocol, request);
                }
                catch (ManagedFramework.TcpIp.Exception e)
                {
                    ConnectionManager.Instance.Remove(nodeName, subsystem);
                    throw e;
                }
                catch (Exception e)
                {
                    throw e;
                }
                catch (System.Exception e)
                {
                    Exception newException = new Exception(ExceptionCategory.AppCommandExecution, e.Message);
                    newException.StackTrace = e.StackTrace;
                    throw newException;
                }
            }
            #endregion //Methods
        }
    }
}
