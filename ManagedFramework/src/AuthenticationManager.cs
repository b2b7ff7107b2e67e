/*
 * Keeps an integer key per node address and uses it to check message checksums. InitServer empties
 * the table and registers HandleAddAccount for the "CORE.Authentication" event on the local "UMF"
 * subsystem. It then asks the local node for its authentication list and loads it through
 * FillServerKeyList, and later events add or replace entries through the same parser.
 * IsChecksumVerified sums the non-space characters of a text, combines that sum with the node's
 * key through Cryptography.GetCRC32 and compares the result with the checksum supplied. All of
 * this state lives in the single shared instance.
 */
using System.Collections.Generic;
using System.Xml;
using Log;
using ManagedFramework.ClientProtocol;
using ManagedFramework.Sys;
using ManagedFramework.Utility;

namespace ManagedFramework
{
    namespace Metrology
    {
        /// <summary>
        /// Authentication manager to verify the server key.
        /// </summary>
        internal class AuthenticationManager
        {
            #region Members
            /// <summary>
            /// Instance of the authentication manager.
            /// </summary>
            private static readonly AuthenticationManager instance = new AuthenticationManager();

            /// <summary>
            /// Dictionary to store the server keys.
            /// </summary>
            private Dictionary<string, int> pServerKeyList = new Dictionary<string, int>();
            #endregion //Members

            #region Properties
            /// <summary>
            /// Access to the singleton object of the authentication manager.
            /// </summary>
            public static AuthenticationManager Instance
            {
                get { return instance; }
            }
            #endregion //Properties

            #region Methods
            /// <summary>
            /// Initialize AuthenticationManager on server.
            /// </summary>
            internal void InitServer()
            {
                // Clearing first means a repeated call rebuilds the table from the fetched list
                // instead of keeping earlier keys.
                this.pServerKeyList.Clear();

                // Unsubscribing before subscribing keeps a repeated InitServer call from
                // registering HandleAddAccount twice for the same event.
                EventExecutive.Instance.Unsubscribe(
                    Path.NetInfo.LOCALHOST,
                    "UMF",
                    "CORE.Authentication",
                    new System.EventHandler<ObjectEventArgs>(this.HandleAddAccount));

                string eventSubscription = EventExecutive.Instance.Subscribe(
                    Path.NetInfo.LOCALHOST,
                    "UMF",
                    "CORE.Authentication",
                    new System.EventHandler<ObjectEventArgs>(this.HandleAddAccount));

                // A Network or Execution error in the subscription reply is only logged; the key
                // list is then not fetched and the table stays empty.
                switch (ManagedFramework.Protocol.ReplyParser.Instance.Error(eventSubscription))
                {
                    case ManagedFramework.Protocol.ReplyParser.ErrorType.Network:
                    case ManagedFramework.Protocol.ReplyParser.ErrorType.Execution:
                        LogFile.StoreMessage(eventSubscription, DebugLVL.ERROR);
                        break;
                    case ManagedFramework.Protocol.ReplyParser.ErrorType.None:
                    default:

                        // Any other result, including None, goes on to request the current key
                        // list from the local node.
                        GetLocalAuthenticationList protocol = new GetLocalAuthenticationList();
                        string executeCommand = ManagedFramework.Sys.ConnectionManager.Instance.Send(Path.NetInfo.LOCALHOST, "UMF", protocol, protocol.CreateCommand(Path.NetInfo.LOCALHOST, null));

                        switch (ManagedFramework.Protocol.ReplyParser.Instance.Error(executeCommand))
                        {
                            case ManagedFramework.Protocol.ReplyParser.ErrorType.Network:
                            case ManagedFramework.Protocol.ReplyParser.ErrorType.Execution:
                                LogFile.StoreMessage(executeCommand, DebugLVL.ERROR);
                                break;
                            case ManagedFramework.Protocol.ReplyParser.ErrorType.None:
                            default:
                                // The reply must be at least 35 characters long: a fixed 17
                                // characters are dropped from the front and 18 from the end, and
                                // the rest is parsed as the key list; a shorter reply makes Remove
                                // throw out of InitServer.
                                string tmp = executeCommand.Remove(0, 17);
                                string xml = tmp.Remove(tmp.Length - 18, 18);
                                this.FillServerKeyList(xml);
                                break;
                        }

                        break;
                }
            }

            /// <summary>
            /// Verify checksum.
            /// </summary>
            /// <param name="nodename">Nodename.</param>
            /// <param name="text">Text to compare.</param>
            /// <param name="checksum">Calculated checksum.</param>
            /// <returns>True if checksum is equal.</returns>
            internal bool IsChecksumVerified(string nodename, string text, int checksum)
            {
                // A node with no entry fails verification before any checksum is computed, so
                // messages from nodes not yet in the table are rejected.
                if (!this.pServerKeyList.ContainsKey(nodename) || checksum != this.CalculateChecksum(text, this.pServerKeyList[nodename]))
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Fill the key table with data from the xml.
            /// </summary>
            /// <param name="text">Authenticationlist in xml.</param>
            private void FillServerKeyList(string text)
            {
                // Null or empty input leaves the table unchanged.
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }

                ManagedFramework.Utility.Xml xml = new ManagedFramework.Utility.Xml();
                XmlReader nodeReader = null;

                try
                {
                    nodeReader = xml.CreateStringReader(text);
                    // Moves to the first Node element anywhere in the text; if there is none, the
                    // reader is not on a Node and the loop does not run.
                    nodeReader.ReadToFollowing("Node");
                    while (nodeReader.LocalName == "Node")
                    {
                        // A missing Key attribute gives null, which Convert.ToInt32 turns into 0;
                        // a non-numeric key throws, is logged below and leaves the entries read so
                        // far in place.
                        string address = nodeReader.GetAttribute("Address");
                        string key = nodeReader.GetAttribute("Key");
                        // A repeated address replaces the earlier key, so the last Node for an
                        // address wins.
                        if (this.pServerKeyList.ContainsKey(address))
                        {
                            this.pServerKeyList[address] = System.Convert.ToInt32(key);
                        }
                        else
                        {
                            this.pServerKeyList.Add(address, System.Convert.ToInt32(key));
                        }

                        // Skip moves past the whole current element to the next sibling, which the
                        // loop condition then tests for being another Node.
                        nodeReader.Skip();
                    }
                }
                catch (System.Exception ex)
                {
                    // Parse errors are logged and not rethrown, so a malformed list can leave a
                    // partly filled table.
                    LogFile.StoreError(ex);
                }
                finally
                {
                    // Both the helper and the reader are closed whether or not parsing succeeded.
                    xml.Close();
                    if (null != nodeReader)
                    {
                        nodeReader.Close();
                    }
                }
            }

            /// <summary>
            /// Calculate the checksum.
            /// </summary>
            /// <param name="tmpCommand">Text to calculate.</param>
            /// <param name="key">Key to use to calculate.</param>
            /// <returns>Checksum from crc32 algorithm.</returns>
            private int CalculateChecksum(string tmpCommand, int key)
            {
                // The text is reduced to its character sum before the node's key is applied, so
                // only that sum and the key determine the checksum.
                int val = AuthenticationManager.GetStringValue(tmpCommand);
                return ManagedFramework.Utility.Cryptography.GetCRC32(val, key);
            }

            /// <summary>
            /// Return the sum of the string.
            /// </summary>
            /// <param name="tmpCommand">String.</param>
            /// <returns>Sum.</returns>
            internal static int GetStringValue(string tmpCommand)
            {
                // Adds up the UTF-16 code of every character except spaces; for example "AB C"
                // gives 65 + 66 + 67 = 198.
                int maxlength = tmpCommand.Length;
                int value = 0;
                for (int i = 0; i < maxlength; i++)
                {
                    if ((char)tmpCommand[i] != ' ')
                    {
                        value += tmpCommand[i];
                    }
                }

                return value;
            }

            /// <summary>
            /// Handling an add account event.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Event arguments.</param>
            private void HandleAddAccount(object sender, ObjectEventArgs e)
            {
                // An event without an argument is ignored.
                if (null == e.Argument)
                {
                    return;
                }

                // The argument is wrapped in a Text element so that several Node elements form one
                // rooted XML document; the entries are merged into the table without clearing it.
                this.FillServerKeyList("<Text>" + e.Argument.ToString() + "</Text>");
            }
            #endregion //Methods
        }
    }
}
