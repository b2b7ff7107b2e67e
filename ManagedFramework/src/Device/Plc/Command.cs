/*
 * Parses an XML command string into a list of strings and forwards it to the local application as
 * a call on CbRTLManager. The base class validates the string against the schema set up in the
 * constructor. ProcessParameters then yields the command name followed by each Param value in
 * document order, and Exe rebuilds those values as Param XML for the forwarded call.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using MF = ManagedFramework;

namespace ManagedFramework.Device.Plc
{
    class Command : Gui.Command.GuiCommand<List<string>>
    {
        /// <summary>
        /// The schema lives in a subfolder of the plugin folder named after the running assembly,
        /// and the base ValidateArgs checks every incoming argument string against it.
        /// </summary>
        public Command()
        {
            xsdFileName = Path.EnvironmentInfo.Instance.PluginFolder + "\\" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "\\Command\\PlcCommand_setting.xsd";
        }

        protected override List<string> ProcessParameters(string args)
        {
            MF.Utility.Xml x = new MF.Utility.Xml();
            XmlReader reader = x.CreateStringReader(args);
            List<string> cmd = new List<string>();
            try
            {
                reader.ReadToFollowing("Command");
                // Index 0 holds the Command element's Value, which Exe turns into the target name.
                cmd.Add(reader.GetAttribute("Value"));
                reader.ReadToFollowing("Param");
                while (reader.LocalName == "Param")
                {
                    cmd.Add(reader.GetAttribute("Value"));
                    reader.Read();
                    // Skips text, whitespace and end tags until the next element start, a node
                    // named Data (such as the closing Data tag) or end of input; any element other
                    // than Param then ends the outer loop.
                    while (reader.NodeType != XmlNodeType.Element && reader.LocalName != "Data" && !reader.EOF)
                    {
                        reader.Read();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any parse failure is rethrown as a command-parameter exception that keeps the
                // original stack trace, while the finally block still closes both readers.
                Gui.Exception exception = new Gui.Exception(Gui.ExceptionCategory.CommandParameter, Gui.ExceptionDetail.Generic);
                exception.StackTrace = ex.StackTrace;
                throw exception;
            }
            finally
            {
                reader.Close();
                x.Close();
            }
            return cmd;
        }

        protected override string Exe(string senderIP, List<string> parameters)
        {
            if (parameters.Count > 1)
            {
                // Values are escaped so quotes or ampersands cannot break the attribute, e.g.
                // ["Start", "a&b"] becomes target CbRTLManager.Start with <Param
                // Value="a&amp;b"/>.
                string paramXml = "<Param Value=\"" + System.Security.SecurityElement.Escape(parameters[1]) + "\"/>";
                for (int i = 2; i < parameters.Count; i++)
                {
                    paramXml += "<Param Value=\"" + System.Security.SecurityElement.Escape(parameters[i]) + "\"/>";
                }
                return MF.Sys.Application.Instance.Command(Path.NetInfo.LOCALHOST, "UMF", "CbRTLManager." + parameters[0], paramXml);
            }
            else
            {
                // A list holding only the command name uses the overload that sends no parameter
                // XML.
                return MF.Sys.Application.Instance.Command(Path.NetInfo.LOCALHOST, "UMF", "CbRTLManager." + parameters[0]);
            }
        }

    }
}
