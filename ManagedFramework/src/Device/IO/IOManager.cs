/*
 * Static entry point for the IO manager component on localhost, reached through UMF commands. It
 * reads and sets inputs and outputs, and lists the configured input and output instances from
 * ConfigurationManager. Commands go through Sys.Application.Command, and their replies go through
 * checkResponse, which throws NetCmdException on network errors and ExeCmdException on execution
 * errors. The StatusChanged accessors keep a single protocol subscription to CbIOManager.InputEdge
 * while at least one handler is attached. OnInputEdge parses each event's payload and raises the
 * private event with the input ID and its new state.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Log;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Protocol;
using ManagedFramework.Sys;
using ManagedFramework.Utility;

namespace ManagedFramework.Device.IO
{
    /// <summary>
    /// NetCmdException. Exception thrown if a communication via TCPIP failed
    /// </summary>
    public class NetCmdException : SystemException
    {
        /// <param name=message>The message</param>
        public NetCmdException(string message)
        : base(message)
        {
        }
    }

    /// <summary>
    /// ExeCmdException. Exception thrown if a local handling failed
    /// </summary>
    public class ExeCmdException : SystemException
    {
        /// <param name=message>The message</param>
        public ExeCmdException(string message)
        : base(message)
        {
        }
    }

    /// <summary>
    /// IOManager. Class handling connection to the Device IO-Manager component
    /// </summary>
    public class IOManager
    {
        /// <summary>
        /// Configuration component names used by InputList and OutputList to look up configured
        /// instance names.
        /// </summary>
        private static string pInputComponent = "CbIOManager.Input";
        private static string pOutputComponent = "CbIOManager.Output";
        private const string pLocalHost = "localhost";


        /// <summary>
        /// StatusChangedHandler delegate
        /// Delegate for the Status changed handler
        /// </summary>
        /// <param name=ID>The ID</param>
        /// <param name=Status>The state</param>
        /// 
        public delegate void StatusChangedHandler(string ID, bool Status);


        /// <summary>
        /// StatusChanged static event
        /// Event on State-Change of an input
        /// </summary>
        /// 
        private static event StatusChangedHandler pStatusChanged;

        public static event StatusChangedHandler StatusChanged
        {
            add
            {
                // This must run before the handler is added. inputEdgeReg subscribes only while
                // pStatusChanged is still null, so the first handler subscribes and later ones
                // return early. A failed subscription is only logged, and the handler is added
                // anyway.
                inputEdgeReg();
                pStatusChanged += value;
            }
            remove
            {
                // The handler is removed first, so inputEdgeUnreg unsubscribes only once no
                // handler remains. Removing one of two handlers keeps the subscription.
                pStatusChanged -= value;
                inputEdgeUnreg();
            }
        }

        /// <summary>
        /// Event handler for Input-Edge
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="args">The event-arguments</param>
        private static void OnInputEdge(object sender, ObjectEventArgs args)
        {
            // The payload is wrapped in a root element so that its sibling elements parse as one
            // document. After In, the first ReadElementContentAsString moves past that element, so
            // the state is read from whichever element comes next. Convert.ToBoolean accepts
            // "true" or "false" in any letter case; any other text throws and is logged.
            Xml xml = null;
            XmlReader r = null;
            try
            {
                xml = new Xml();
                r = xml.CreateStringReader("<root>" + Convert.ToString(args.Argument) + "</root>");
                r.ReadToFollowing("In");
                string ID = r.ReadElementContentAsString();
                bool state = Convert.ToBoolean(r.ReadElementContentAsString());
                // With no handlers attached, the parsed values are dropped.
                if (pStatusChanged != null)
                {
                    pStatusChanged(ID, state);
                }
            }
            catch (Exception ex)
            {
                // Parse errors are logged and not rethrown, so a malformed event never reaches the
                // code that dispatched it.
                LogFile.StoreError(ex);
            }
            finally
            {
                if (r != null)
                {
                    r.Close();
                }
                if (xml != null)
                {
                    xml.Close();
                }
            }
            return;
        }

        /// <summary>
        /// Subscripe for protocoll event inputEdge if not subscriped
        /// </summary>
        private static void inputEdgeReg()
        {
            // A non-null event means an earlier handler already subscribed.
            if (pStatusChanged != null)
            {
                return;
            }

            string response;
            // Subscribe returns a reply string, and ReplyParser classifies its error type. Errors
            // are only logged here.
            string request = EventExecutive.Instance.Subscribe(pLocalHost, "UMF", "CbIOManager.InputEdge", new EventHandler<ObjectEventArgs>(OnInputEdge));
            switch (ReplyParser.Instance.Error(request))
            {
                case ReplyParser.ErrorType.None:
                    break;
                case ReplyParser.ErrorType.Network:
                    // For network failures, the detail text comes from the localhost UMF client,
                    // not from the reply.
                    response = string.Format("IOManager - InputEdge event registration error\n{0}", ConnectionManager.Instance.GetClient("localhost", "UMF").ErrorMessage);
                    LogFile.StoreMessage(response, Log.DebugLVL.ERROR);
                    break;
                case ReplyParser.ErrorType.Execution:
                    response = string.Format("IOManager - InputEdge event registration error\n{0}", ReplyParser.Instance.GetData(request));
                    LogFile.StoreMessage(response, Log.DebugLVL.ERROR);
                    break;
            }
            return;
        }

        /// <summary>
        /// Unsubscripe for protocoll event inputEdge if no subscriper left
        /// </summary>
        private static void inputEdgeUnreg()
        {
            // This runs after the handler is removed. A non-null event means other handlers still
            // need the subscription.
            if (pStatusChanged != null)
            {
                return;
            }

            string response;
            string request = EventExecutive.Instance.Unsubscribe(pLocalHost, "UMF", "CbIOManager.InputEdge", new EventHandler<ObjectEventArgs>(OnInputEdge));
            switch (ReplyParser.Instance.Error(request))
            {
                case ReplyParser.ErrorType.None:
                    break;
                case ReplyParser.ErrorType.Network:
                    // The logged text is the same as for registration, so log entries alone do not
                    // tell subscribe and unsubscribe failures apart.
                    response = string.Format("IOManager - InputEdge event registration error\n{0}", ConnectionManager.Instance.GetClient("localhost", "UMF").ErrorMessage);
                    LogFile.StoreMessage(response, Log.DebugLVL.ERROR);
                    break;
                case ReplyParser.ErrorType.Execution:
                    response = string.Format("IOManager - InputEdge event registration error\n{0}", ReplyParser.Instance.GetData(request));
                    LogFile.StoreMessage(response, Log.DebugLVL.ERROR);
                    break;
            }
            return;
        }


        /// <summary>
        /// Get a list of defined outputs
        /// </summary>
        /// <returns>System.Collections.Generic.List of strings</returns>
        static public List<string> OutputList()
        {
            List<string> InstanceList;

            // The names come from the configuration, not from a query to the device.
            InstanceList = ConfigurationManager.Instance.GetInstanceNameList(pOutputComponent);

            return InstanceList;
        }

        /// <summary>
        /// Get a list of defined inputs
        /// </summary>
        /// <returns>System.Collections.Generic.List of strings</returns>
        static public List<string> InputList()
        {
            List<string> InstanceList;

            InstanceList = ConfigurationManager.Instance.GetInstanceNameList(pInputComponent);

            // Remove drops only the first entry equal to "0" and does nothing if there is none.
            InstanceList.Remove("0");
            return InstanceList;
        }

        /// <summary>
        /// Get the status of an input
        /// </summary>
        /// <param name="InputID">The input ID</param>
        /// <returns>bool value</returns>
        static public bool GetInput(string InputID)
        {
            // The ID is inserted into the XML without escaping. Only reply data equal to exactly
            // "true" gives true, so "True" or "1" both yield false.
            string response = Sys.Application.Instance.Command(pLocalHost, "UMF", "CbIOManager.GetInput", "<In>" + InputID + "</In>");
            checkResponse(response, InputID);
            return (ReplyParser.Instance.GetData(response) == "true") ? true : false;
        }

        /// <summary>
        /// Get a list with all input stati
        /// </summary>
        /// <returns>System.Collections.Generic.Dictionary with: <ID, <bool>></returns>
        static public Dictionary<string, bool> GetInputs()
        {
            Xml xml = null;
            XmlReader r = null;
            // checkResponse runs outside the try, so its exceptions reach the caller. Only parse
            // errors below are caught, and they turn the whole result into null.
            string response = Sys.Application.Instance.Command(pLocalHost, "UMF", "CbIOManager.GetInputListStatus");
            checkResponse(response, "ALL");
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            try
            {
                xml = new Xml();
                r = xml.CreateStringReader(response);
                // The loop ends when ReadToFollowing finds no further In element and leaves the
                // reader at the end with an empty Name. A reply with no In elements gives an empty
                // dictionary. A duplicate or missing Instance attribute makes Add throw, so the
                // method returns null. A missing Status gives false, because Convert.ToBoolean of
                // a null string is false.
                r.ReadToFollowing("In");
                while (r.Name == "In")
                {
                    string ID = r.GetAttribute("Instance");
                    bool state = Convert.ToBoolean(r.GetAttribute("Status"));
                    result.Add(ID, state);
                    r.ReadToFollowing("In");
                }
                return result;
            }

            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                return null;
            }
            finally
            {
                if (r != null)
                {
                    r.Close();
                }
                if (xml != null)
                {
                    xml.Close();
                }
            }
        }

        /// <summary>
        /// Get the status of an output
        /// </summary>
        /// <param name="OutputID">The output ID</param>
        /// <returns>bool value</returns>
        static public bool GetOutput(string OutputID)
        {
            // Same reply rule as GetInput: only data equal to exactly "true" counts as on.
            string response = Sys.Application.Instance.Command(pLocalHost, "UMF", "CbIOManager.GetOutput", "<Out>" + OutputID + "</Out>");
            checkResponse(response, OutputID);
            return (ReplyParser.Instance.GetData(response) == "true") ? true : false;
        }

        /// <summary>
        /// Get a list with all output stati
        /// </summary>
        /// <returns>System.Collections.Generic.Dictionary with: <ID, <bool>></returns>
        static public Dictionary<string, bool> GetOutputs()
        {
            Xml xml = null;
            XmlReader r = null;
            // Mirrors GetInputs with Out elements. Command errors propagate, and parse errors are
            // logged and give null.
            string response = Sys.Application.Instance.Command(pLocalHost, "UMF", "CbIOManager.GetOutputListStatus");
            checkResponse(response, "ALL");
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            try
            {
                xml = new Xml();
                r = xml.CreateStringReader(response);
                r.ReadToFollowing("Out");
                while (r.Name == "Out")
                {
                    string ID = r.GetAttribute("Instance");
                    bool state = Convert.ToBoolean(r.GetAttribute("Status"));
                    result.Add(ID, state);
                    r.ReadToFollowing("Out");
                }
                return result;
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                return null;
            }
            finally
            {
                if (r != null)
                {
                    r.Close();
                }
                if (xml != null)
                {
                    xml.Close();
                }
            }
        }

        /// <summary>
        /// Set an output on/off
        /// </summary>
        /// <param name="OutputID">The output ID</param>
        /// <param name="Status">The status</param>
        static public void SetOutput(string OutputID, bool Status)
        {
            string response;
            // true sends CbIOManager.SetOutput and false sends CbIOManager.ResetOutput, both with
            // the same Out payload.
            if (Status)
            {
                response = Sys.Application.Instance.Command(pLocalHost, "UMF", "CbIOManager.SetOutput", "<Out>" + OutputID + "</Out>");
            }
            else
            {
                response = Sys.Application.Instance.Command(pLocalHost, "UMF", "CbIOManager.ResetOutput", "<Out>" + OutputID + "</Out>");
            }
            checkResponse(response, OutputID);
            return;
        }



	/// <summary>
	/// Set an output via a time interval. The output will activated for the given time
	/// </summary>
	/// <param name=OutputID>The output ID</param>
	/// <param name=TimeInterval>The time interval in ms</param>
	/// <pcl/pclonly>
	/// <sample>
	/// SetOutput("SIRENE", 1500); // turn SIRENE on for 1500 ms
	/// </sample>
	/// </pcl/pclonly>
	static public void SetOutput(string OutputID, int TimeInterval)
	{
		// SetOutput("SIRENE", 1500) sends the SIRENE output ID and 1500 inside Out and Time
		// elements. Overload resolution picks this method for an int argument and the other one
		// for a bool argument.
		string response = Sys.Application.Instance.Command(pLocalHost, "UMF", "CbIOManager.SetOutputTimer", "<Out>" + OutputID + "</Out><Time>" + TimeInterval.ToString() + "</Time>");
		checkResponse(response, OutputID);
	return;
	}

        static private void checkResponse(string Response, string ID)
        {
            string message;
            // None returns silently. Network and Execution throw with a message such as "[ID: ALL]
            // detail" for the list calls. Any other error type reaches the final return and is
            // treated as success.
            switch (ReplyParser.Instance.Error(Response))
            {
                case ReplyParser.ErrorType.None:
                    return;
                case ReplyParser.ErrorType.Network:
                    message = string.Format("[ID: {0}] {1}", ID, ConnectionManager.Instance.GetClient("localhost", "UMF").ErrorMessage);
                    throw new NetCmdException(message);
                case ReplyParser.ErrorType.Execution:
                    message = string.Format("[ID: {0}] {1}", ID, ReplyParser.Instance.GetData(Response));
                    throw new ExeCmdException(message);
            }
            return;
        }
    }
}
