/*
 * Static helpers that send fixed XML command strings through LocalCommandManager to list COM
 * instances, inputs and outputs, to read or set single I/O points, and to open the configuration
 * forms. Replies are not parsed as XML. Each reply is split at '>', and any fragment containing
 * "Instance" is scanned for double-quoted text. A single-point read counts as true when the reply
 * contains "true" in any letter case.
 */
using System;
using System.Collections.Generic;
using CbCommunication;

namespace CaldaRel
{
    public class Command
    {
        private static readonly string CMD_GET_COM_LIST =
            @"<Command><Name>Core.GetCOMList</Name><Data/></Command>";
        private static readonly string CMD_GET_INPUT_LIST =
            @"<Command><Name>CbIOManager.GetInputList</Name><Data /></Command>";
        private static readonly string CMD_GET_OUTPUT_LIST =
            @"<Command><Name>CbIOManager.GetOutputList</Name><Data /></Command>";
        /// <summary>
        /// {0} is the output or input identifier passed in by the caller; it is inserted without
        /// escaping.
        /// </summary>
        private static readonly string CMD_SET_OUTPUT = @"<Command><Name>CbIOManager.SetOutput</Name><Data><Out>{0}</Out></Data></Command>";
        private static readonly string CMD_RESET_OUTPUT = @"<Command><Name>CbIOManager.ResetOutput</Name><Data><Out>{0}</Out></Data></Command>";
        private static readonly string CMD_GET_OUTPUT = @"<Command><Name>CbIOManager.GetOutput</Name><Data><Out>{0}</Out></Data></Command>";
        private static readonly string CMD_GET_INPUT = @"<Command><Name>CbIOManager.GetInput</Name><Data><In>{0}</In></Data></Command>";
        private static readonly string CMD_GET_INPUT_LIST_STATUS =
            @"<Command><Name>CbIOManager.GetInputListStatus</Name><Data /></Command>";
        private static readonly string CMD_GET_OUTPUT_LIST_STATUS =
            @"<Command><Name>CbIOManager.GetOutputListStatus</Name><Data /></Command>";
        /// <summary>
        /// {0} is the output identifier and {1} the TimeInterval from the int overload of
        /// SetOutput.
        /// </summary>
        private static readonly string CMD_SET_OUTPUT_TIMER =
            @"<Command><Name>CbIOManager.SetOutputTimer</Name><Data><Out>{0}</Out><Time>{1}</Time></Data></Command>";

        /// <summary>
        /// Takes the text between a fragment's first and last double quote. For example, a fragment
        /// &lt;Port Instance="COM1"/ yields COM1. A fragment with more than one quoted attribute
        /// would yield everything between the outer quotes.
        /// </summary>
        public static List<string> GetCOMList()
        {
            List<string> r = new List<string>();

            string xmlres = LocalCommandManager.SendCommand(CMD_GET_COM_LIST);
            string[] res = xmlres.Split('>');
            foreach (string line in res)
            {
                // IndexOf > 0 also rejects a fragment that begins with "Instance"; a fragment with
                // only one quote makes the Substring length negative and throws.
                if (line.IndexOf("Instance") > 0)
                    r.Add(line.Substring(line.IndexOf("\"") + 1, line.LastIndexOf("\"") - line.IndexOf("\"") - 1));
            }
            return r;
        }

        /// <summary>
        /// Builds a fresh configuration from the instance's file, so the result is not modified
        /// until a setter changes it.
        /// </summary>
        public static COMConfiguration GetCOMConfiguration(string name)
        {
            COMConfiguration config = new COMConfiguration();
            config.LoadFromFile(name);
            return config;
        }

        /// <summary>
        /// Fills the list before showing it, then blocks until the user closes the form.
        /// </summary>
        public static void ShowCOMListForm()
        {
            COMListForm listForm = new COMListForm();
            listForm.Init();
            listForm.ShowDialog();
        }

        public static void ShowFrameworkCfgForm()
        {
            FrameworkForm listForm = new FrameworkForm();
            listForm.ShowDialog();
        }

        public static void ShowCOMConfigurationForm(string name)
        {
            COMConfigurationForm listForm = new COMConfigurationForm();
            listForm.Init(name);
            listForm.ShowDialog();
        }

        /// <summary>
        /// Uses the same quote scan as GetCOMList, on the output-list reply.
        /// </summary>
        public static List<string> OutputList()
        {
            List<string> r = new List<string>();

            string xmlres = LocalCommandManager.SendCommand(CMD_GET_OUTPUT_LIST);
            string[] res = xmlres.Split('>');
            foreach (string line in res)
            {
                if (line.IndexOf("Instance") > 0)
                    r.Add(line.Substring(line.IndexOf("\"") + 1, line.LastIndexOf("\"") - line.IndexOf("\"") - 1));
            }
            return r;
        }

        /// <summary>
        /// Uses the same quote scan as GetCOMList, on the input-list reply.
        /// </summary>
        public static List<string> InputList()
        {
            List<string> r = new List<string>();

            string xmlres = LocalCommandManager.SendCommand(CMD_GET_INPUT_LIST);
            string[] res = xmlres.Split('>');
            foreach (string line in res)
            {
                if (line.IndexOf("Instance") > 0)
                    r.Add(line.Substring(line.IndexOf("\"") + 1, line.LastIndexOf("\"") - line.IndexOf("\"") - 1));
            }
            return r;
        }

        public static bool GetInput(string InputID)
        {
            string res = LocalCommandManager.SendCommand(string.Format(CMD_GET_INPUT, InputID));
            // Any occurrence counts, wherever it sits in the reply, and an empty reply gives
            // false.
            if (res.ToLower().Contains("true"))
                return true;
            return false;
        }

        /// <summary>
        /// Splitting a fragment on '"' gives the name at index 1 and the value at index 3. For
        /// example, &lt;In Instance="I1" Value="True"/ splits into 5 parts and gives I1 = true.
        /// Fragments with fewer than two quoted values are skipped, and a repeated name makes Add
        /// throw ArgumentException.
        /// </summary>
        public static Dictionary<string, bool> GetInputs()
        {
            Dictionary<string, bool> r = new Dictionary<string, bool>();
            string xmlres = LocalCommandManager.SendCommand(CMD_GET_INPUT_LIST_STATUS);
            string[] output = xmlres.Split('>');

            foreach (string line in output)
            {
                if (line.IndexOf("Instance") > 0)
                {
                    string[] components = line.Split('"');
                    if (components.Length > 4)
                    {
                        string name = components[1];
                        bool value = (components[3].ToLower().Contains("true"));
                        r.Add(name, value);
                    }
                }
            }
            return r;
        }

        public static bool GetOutput(string OutputID)
        {
            string res = LocalCommandManager.SendCommand(string.Format(CMD_GET_OUTPUT, OutputID));
            if (res.ToLower().Contains("true"))
                return true;
            return false;
        }

        public static Dictionary<string, bool> GetOutputs()
        {
            // Same parsing as GetInputs, applied to the output-status reply.
            Dictionary<string, bool> r = new Dictionary<string, bool>();
            string xmlres = LocalCommandManager.SendCommand(CMD_GET_OUTPUT_LIST_STATUS);
            string[] output = xmlres.Split('>');

            foreach (string line in output)
            {
                if (line.IndexOf("Instance") > 0)
                {
                    string[] components = line.Split('"');
                    if (components.Length > 4)
                    {
                        string name = components[1];
                        bool value = (components[3].ToLower().Contains("true"));
                        r.Add(name, value);
                    }
                }
            }
            return r;
        }

        public static void SetOutput(string OutputID, bool Status)
        {
            // true sends the set command and false sends the reset command, for the same output.
            if (Status)
                LocalCommandManager.SendCommand(string.Format(CMD_SET_OUTPUT, OutputID));
            else
                LocalCommandManager.SendCommand(string.Format(CMD_RESET_OUTPUT, OutputID));
        }

        /// <summary>
        /// The int overload sends the timer command; the call returns without reading the reply.
        /// </summary>
        public static void SetOutput(string OutputID, int TimeInterval)
        {
            LocalCommandManager.SendCommand(string.Format(CMD_SET_OUTPUT_TIMER, OutputID, TimeInterval));
        }
    }
}
