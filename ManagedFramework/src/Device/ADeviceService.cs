/*
 * Abstract base for a device service that reports resource aliases: a subclass supplies its Name
 * and its local alias list, while the two virtual remote methods send a command to a named node
 * and scan the XML reply for alias entries. The managed variant asks the MF port for the aliases
 * of the service with this Name and collects the Name attribute of every Alias element. The native
 * variant asks the UMF port for all aliases and keeps those whose Instance attribute contains this
 * Name. Unreadable XML is rethrown as an XmlNotValid framework exception that carries the original
 * stack trace.
 */
using System;
using System.Collections.Generic;

using M = ManagedFramework;

namespace ManagedFramework.Device
{
    public abstract class ADeviceService
    {


        /// <summary>
        /// Name of the devie.
        /// </summary>
        public abstract string Name { get; }
        /// <summary>
        /// Returns the list of aliases. The aliases are the resources names provided by the device. An alias can ben an entire application that is propietary of the devie (AC1) or pieces of applications.
        /// </summary>
        public abstract List<string> GetLocalAliasList();

        /// <summary>
        /// The base implementation does nothing with the component; a subclass overrides it to take
        /// configuration components.
        /// </summary>
        public virtual void AddComponent(ManagedFramework.ConfigurationSystem.ConfigComponent component)
        {
            
        }

        /// <summary>
        /// Returns the list of services alias given the name of the remote node (and the port for the service MF).
        /// </summary>
        public virtual List<string> GetRemoteManagedServiceAlias(string nodeName)
        {
            // The body names this service, so for a Name of "Scanner" the node receives <Service
            // Name= "Scanner"/> with the command ManagedFramework.GetServiceAlias.
            string reply = M.Sys.Application.Instance.Command(nodeName, Path.ContentIdentificator.MF,
                            "ManagedFramework.GetServiceAlias",
                            "<Service Name= \"" + Name + "\"/>");
            List<string> aliases = new List<string>();
            // Only a reply classed as no error is parsed; Network and Execution are logged, and
            // any other result falls through, so the list comes back empty in all these cases.
            switch (M.Protocol.ReplyParser.Instance.Error(reply))
            {
                case M.Protocol.ReplyParser.ErrorType.None:
                    M.Utility.Xml x = new M.Utility.Xml();
                    System.Xml.XmlReader reader = x.CreateStringReader(reply);
                    try
                    {
                        // The first ReadToFollowing moves onto the first Alias element. When no
                        // further Alias exists, the reader ends up at the end of the input, its
                        // Name no longer equals "Alias", and the loop stops.
                        reader.ReadToFollowing("Alias");
                        while (reader.Name == "Alias")
                        {
                            // An Alias element without a Name attribute adds a null entry.
                            aliases.Add(reader.GetAttribute("Name"));
                            reader.ReadToFollowing("Alias");
                        }
                    }
                    catch (Exception e)
                    {
                        // Any parse failure, including the one from a malformed reply, surfaces as
                        // this framework exception rather than the raw XML exception.
                        M.Exception exception = new M.Exception(M.ExceptionCategory.CommandProcess, M.ExceptionDetail.XmlNotValid);
                        exception.StackTrace = e.StackTrace;
                        throw exception;
                    }
                    finally
                    {
                        // The reader and the Xml helper are closed whether parsing succeeded or
                        // threw.
                        reader.Close();
                        x.Close();
                    }
                    break;
                case M.Protocol.ReplyParser.ErrorType.Network:
                    // The network error text comes from the connection manager's client for this
                    // node and the MF port.
                    Log.LogFile.StoreMessage(
                        //gets the node name (client)
                        string.Format("ServiceAlias {0}", M.Sys.ConnectionManager.Instance.GetClient(nodeName, Path.ContentIdentificator.MF).ErrorMessage), Log.DebugLVL.ERROR);
                    break;
                case M.Protocol.ReplyParser.ErrorType.Execution:
                    Log.LogFile.StoreMessage(string.Format("ServiceAlias {0}", M.Protocol.ReplyParser.Instance.GetData(reply)), Log.DebugLVL.ERROR);
                    break;
            }

            return aliases;
        }

        /// <summary>
        /// Returns the list of services alias given the name of the remote node (and the port for the service UMF).
        /// </summary>
        public virtual List<string> GetRemoteNativeServiceAlias(string nodeName)
        {
            List<string> aliases = new List<string>();
            string _reply = M.Sys.Application.Instance.Command(nodeName, Path.ContentIdentificator.UMF, 
                "Core.GetAlias");

            // Wrapping the reply in a root element lets a reply made of several sibling Item
            // elements be read as one XML document. Because doc always holds at least the root
            // tags, the block below runs even after an error has been logged.
            string doc = "<root>" + _reply + "</root>";
            string alias;
            switch (M.Protocol.ReplyParser.Instance.Error(_reply))
            {
                case M.Protocol.ReplyParser.ErrorType.Network:
                    Log.LogFile.StoreMessage(
                        //gets the node name (client)
                        string.Format("GetRemoteNativeServiceAlias {0}", M.Sys.ConnectionManager.Instance.GetClient(nodeName, Path.ContentIdentificator.UMF).ErrorMessage), Log.DebugLVL.ERROR);
                    break;
                case M.Protocol.ReplyParser.ErrorType.Execution:
                    Log.LogFile.StoreMessage(string.Format("GetRemoteNativeServiceAlias {0}", M.Protocol.ReplyParser.Instance.GetData(_reply)), Log.DebugLVL.ERROR);
                    break;
            }
            if (!string.IsNullOrEmpty(doc))
            {
                M.Utility.Xml x = new M.Utility.Xml();
                System.Xml.XmlReader reader = x.CreateStringReader(doc);
                try
                {
                    reader.ReadToFollowing("Item");
                    while (reader.Name == "Item")
                    {
                        // The Instance attribute is matched by substring, so a Name of "Scan"
                        // keeps an item whose Instance is "ScanService". An Item without Instance
                        // makes IndexOf throw, which the catch turns into XmlNotValid.
                        string Instance = reader.GetAttribute("Instance");
                        if (Instance.IndexOf(this.Name) > -1)
                        {
                            alias = reader.GetAttribute("Alias");
                            aliases.Add(alias);
                        }
                        reader.ReadToFollowing("Item");
                    }
                }
                catch (Exception e)
                {
                    M.Exception exception = new M.Exception(M.ExceptionCategory.CommandProcess, M.ExceptionDetail.XmlNotValid);
                    exception.StackTrace = e.StackTrace;
                    throw exception;
                }
                finally
                {
                    reader.Close();
                    x.Close();
                }
            }
            return aliases;
        }
    }
}
