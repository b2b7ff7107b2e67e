/*
 * Reads and drives digital inputs and outputs on a named node by sending CbIOManager commands
 * through the application's UMF channel, and subscribes to input-edge events. Each call builds a
 * small XML argument, sends it, then sorts the reply with ReplyParser: network failures log the
 * UMF client's error message, execution failures log the reply data, and success returns the data
 * or ignores it. ParseInputEvent is the static counterpart for event handlers, turning an event
 * argument back into an input number and state. The static constructor creates one instance, which
 * is shared through Instance.
 */
using System;

using Log;
using ManagedFramework.Command;
using Path;
using ManagedFramework.Sys;
using ManagedFramework.Utility;
using ManagedFramework.Protocol;
using ManagedFramework.Device;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.Device.InputOutput
{
    /// <summary>
    /// Singleton class for the access to the IO module
    /// </summary>
	[Obsolete("Use ManagedFramework.Device.IO.IOManager class instead.")]
    public sealed class IOSlot
    {
        private static IOSlot _instance;

        static IOSlot()
        {
            _instance = new IOSlot();
        }

        private IOSlot() { }

        public static IOSlot Instance
        {
            get
            {
                return _instance;
            }	
        }

        /// <summary>
        /// Returns false without sending anything for an empty node or a negative input number.
        /// Otherwise it returns true only when the reply has no error and its data is exactly the
        /// string "true", so "True" or any failure gives false.
        /// </summary>
        public bool GetInput(string node, int input)
        {
            if (String.IsNullOrEmpty(node))
                return false;
            if (input < 0)
                return false;

            string reply = Application.Instance.Command(node, "UMF", "CbIOManager.GetInput", "<In>" + input + "</In>");

            switch (ReplyParser.Instance.Error(reply))
            {
                case ReplyParser.ErrorType.Network:
                    LogFile.StoreMessage("Get input " + node + " " + input.ToString() + ConnectionManager.Instance.GetClient(node, "UMF").ErrorMessage);
					break;
				case ReplyParser.ErrorType.Execution:
                    LogFile.StoreMessage("Get input " + node + " " + input.ToString() + ReplyParser.Instance.GetData(reply));
					break;
				case ReplyParser.ErrorType.None:
					if (ReplyParser.Instance.GetData(reply) == "true")
						return true;
					break;
			}
			return false;
        }

        public bool GetOutput(string node, int output)
        {
            // Unlike GetInput, the node and output number are sent without checks.
            string reply = Application.Instance.Command(node, "UMF", "CbIOManager.GetOutput", "<Out>" + output + "</Out>");

			switch (ReplyParser.Instance.Error(reply))
			{
				case ReplyParser.ErrorType.Network:
					LogFile.StoreMessage("Get output " + node + " " + output.ToString() + ConnectionManager.Instance.GetClient(node, "UMF").ErrorMessage);
					break;
				case ReplyParser.ErrorType.Execution:
					LogFile.StoreMessage("Get ouput " + node + " " + output.ToString() + ReplyParser.Instance.GetData(reply));
					break;
				case ReplyParser.ErrorType.None:
					if (ReplyParser.Instance.GetData(reply) == "true")
						return true;
					break;
			}
			return false;
        }

        public void SetOutput(string node, int output, bool state)
        {
			string reply;
			// The two states use distinct commands: true sends SetOutput and false sends
			// ResetOutput, both with the same <Out> argument. Errors are only logged and never
			// reported to the caller.
			if (state)
            {
                reply = Application.Instance.Command(node, "UMF", "CbIOManager.SetOutput", "<Out>" + output + "</Out>");
            }
            else
            {
                reply = Application.Instance.Command(node, "UMF", "CbIOManager.ResetOutput", "<Out>" + output + "</Out>");
            }

			switch (ReplyParser.Instance.Error(reply))
			{
				case ReplyParser.ErrorType.Network:
                    LogFile.StoreMessage("Set output " + node + " " + output.ToString() + " " + state.ToString() + ConnectionManager.Instance.GetClient(node, "UMF").ErrorMessage);
                    break;
				case ReplyParser.ErrorType.Execution:
                    LogFile.StoreMessage("Set output " + node + " " + output.ToString() + " " + state.ToString() + ReplyParser.Instance.GetData(reply));
                    break;
			}
        }

        public void SetOutputTimer(string node, int output, int time_millisec)
        {
            // The argument carries both elements, e.g. output 2 and 500 ms give
            // <Out>2</Out><Time>500</Time>.
            string reply = Application.Instance.Command(node, "UMF", "CbIOManager.SetOutputTimer", "<Out>" + output + "</Out><Time>" + time_millisec + "</Time>");

            switch (ReplyParser.Instance.Error(reply))
            {
                case ReplyParser.ErrorType.Network:
                    LogFile.StoreMessage("Set output " + node + " " + output.ToString() + " " + time_millisec.ToString() + ConnectionManager.Instance.GetClient(node, "UMF").ErrorMessage);
                    break;
                case ReplyParser.ErrorType.Execution:
                    LogFile.StoreMessage("Set output " + node + " " + output.ToString() + " " + time_millisec.ToString() + ReplyParser.Instance.GetData(reply));
                    break;
            }
        }

        /// <summary>
        /// Subscribe input change event
        /// </summary>
        /// <param name="node">Node name</param>
        /// <param name="eventHandler">Event handler which is called on input change event occurance</param>
        /// <returns>true if subscribed</returns>
        /// <remarks>
        /// Input number and new input state available from input event argument object
        /// </remarks>
        public bool SubscribeInputEdge(string node, EventHandler<ObjectEventArgs> eventHandler)
        {
            return CheckEventReply(EventExecutive.Instance.Subscribe(node, "UMF", "CbIOManager.InputEdge", eventHandler), node);
        }

        /// <summary>
        /// Maps the subscribe reply to a flag: network and execution errors are logged and give
        /// false, while no error and any other error type give true.
        /// </summary>
        private bool CheckEventReply(string reply, string node)
        {
            switch (ReplyParser.Instance.Error(reply))
            {
                case ReplyParser.ErrorType.Network:
                    LogFile.StoreMessage(ConnectionManager.Instance.GetClient(node, "UMF").ErrorMessage);
                    return false;
                case ReplyParser.ErrorType.Execution:
                    LogFile.StoreMessage(ReplyParser.Instance.GetData(reply));
                    return false;
            }
            return true;
        }

        #region Parsing

        public static bool ParseInputEvent(ObjectEventArgs eventArgs, ref string pInputStr, ref int pInputNr, ref bool pInputState)
        {
            string SourceCode = System.Convert.ToString(eventArgs.Argument);
            // Wrapping the argument in a root element lets a fragment of sibling elements be read
            // as one XML document.
            SourceCode = "<root>" + SourceCode + "</root>";

            Xml xml = null;
            System.Xml.XmlReader reader = null;

            try
            {
                xml = new Xml();
                reader = xml.CreateStringReader(SourceCode);

                // Reads the In element and then whatever element follows it. For <In>3</In>
                // followed by an element holding true, pInputStr becomes "3", pInputNr 3 and
                // pInputState true.
                reader.ReadToFollowing("In");
                string inputString = reader.ReadElementContentAsString();
                // pInputStr is assigned before conversion, so if the number or state fails to
                // convert, the caller's refs may already hold partial results while the method
                // returns false.
                pInputStr = inputString;
                pInputNr = Convert.ToInt32(inputString.ToLower());

                string inputState = reader.ReadElementContentAsString();
                pInputState = Convert.ToBoolean(inputState);
            }
            catch (Exception err)
            {
                LogFile.StoreError(err);
                return false;
            }
            finally
            {
                // The reader and the Xml wrapper are closed whether parsing succeeded or threw;
                // either may still be null if its creation failed.
                if (reader != null)
                    reader.Close();

                if (xml != null)
                    xml.Close();
            }
            return true;
        }
        #endregion
    }
}
