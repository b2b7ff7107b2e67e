// Stand-in for the device's native core (UMF): the I/O board (inputs, outputs, output timers) and the
// printer, which writes what is printed to Public\nativeframework\Printer\<printer>.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;

namespace Umf
{
    static class Io
    {
        /// <summary>The main board's four inputs and outputs, then the expansion board's.</summary>
        public static readonly string[] Ids = { "1", "2", "3", "4", "101", "102", "103", "104" };
        public static readonly Dictionary<string, bool> Inputs = NewBank();
        public static readonly Dictionary<string, bool> Outputs = NewBank();
        static readonly Dictionary<string, Timer> pTimers = new Dictionary<string, Timer>();

        static Dictionary<string, bool> NewBank()
        {
            Dictionary<string, bool> bank = new Dictionary<string, bool>();
            foreach (string id in Ids)
                bank[id] = false;
            return bank;
        }

        public static bool Get(Dictionary<string, bool> bank, string id)
        {
            if (!bank.ContainsKey(id))
                throw new UmfException(21, "Unknown I/O " + id);
            return bank[id];
        }

        /// <summary>GetInputList/GetOutputList (IN/OUT Instance) or the ...ListStatus replies (In/Out Instance Status).</summary>
        public static string List(Dictionary<string, bool> bank, string element, bool status)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string id in Ids)
                sb.Append("<" + element + " Instance=\"" + id + "\"" + (status ? " Status=\"" + bank[id] + "\"" : string.Empty) + " />");
            return sb.ToString();
        }

        /// <summary>Sets or resets an output; milliseconds above 0 reset it again after that time.</summary>
        public static void SetOutput(string id, bool on, int milliseconds)
        {
            Get(Outputs, id);
            Timer timer;
            if (pTimers.TryGetValue(id, out timer))
            {
                timer.Dispose();
                pTimers.Remove(id);
            }
            Outputs[id] = on;
            if (milliseconds > 0)
                pTimers[id] = new Timer(delegate
                {
                    lock (Program.Sync)
                    {
                        Outputs[id] = false;
                        pTimers.Remove(id);
                    }
                }, null, milliseconds, Timeout.Infinite);
        }

        /// <summary>Emulator.SetInput: an input that changes pushes CbIOManager.InputEdge.</summary>
        public static void SetInput(string id, bool on)
        {
            if (Get(Inputs, id) == on)
                return;
            Inputs[id] = on;
            Events.Push("CbIOManager.InputEdge", "<In>" + id + "</In><Status>" + on + "</Status>");
        }
    }

    static class Printer
    {
        const string Service = "CBPrinter.PrinterCB";
        const int Width = 40;
        static readonly Dictionary<string, StringBuilder> pJobs = new Dictionary<string, StringBuilder>();

        /// <summary>
        /// Core.SERVICECALL: &lt;Service/&gt;&lt;Instance/&gt;&lt;COMMAND&gt; and its Items: INIT_PRINTER,
        /// STOP_PRINTER, CHECK, START_PRINT, NEWPRINT (one printed element), STOP_PRINT (the job is written).
        /// </summary>
        public static string ServiceCall(XmlElement data)
        {
            string service = Program.Text(data, "Service");
            string instance = Program.Text(data, "Instance");
            // An unknown printer reports OFF_LINE (3), as the printer driver reads the error index.
            if (service != Service || !Config.HasInstance(Service, instance))
                throw new UmfException(3, "Printer " + service + "." + instance + " is not connected");
            XmlElement command = data["COMMAND"];
            if (command == null)
                throw new UmfException(16, "Missing COMMAND");
            StringBuilder job;
            if (!pJobs.TryGetValue(instance, out job))
                pJobs[instance] = job = new StringBuilder();
            foreach (XmlNode node in command.ChildNodes)
            {
                XmlElement item = node as XmlElement;
                if (item != null && item.Name == "CMD")
                    RenderV2(item.GetAttribute("Value"), job);
                if (item == null || item.Name != "Item")
                    continue;
                switch (item.GetAttribute("CommandName"))
                {
                    case "INIT_PRINTER":
                    case "STOP_PRINTER":
                    case "CHECK":
                        break;
                    case "START_PRINT":
                        job.Length = 0;
                        break;
                    case "NEWPRINT":
                        foreach (XmlNode e in item.ChildNodes)
                            if (e is XmlElement)
                                Render((XmlElement)e, job);
                        break;
                    case "STOP_PRINT":
                        string folder = Program.Dev(@"\NAND_Flash\Public\nativeframework\Printer\");
                        Directory.CreateDirectory(folder);
                        File.AppendAllText(folder + instance + ".txt", job.ToString(), new UTF8Encoding(false));
                        job.Length = 0;
                        break;
                    default:
                        throw new UmfException(70, "Unknown printer command " + item.GetAttribute("CommandName"));
                }
            }
            return string.Empty;
        }

        static string Margin(XmlElement e)
        {
            int margin;
            int.TryParse(e.GetAttribute("Margin"), out margin);
            return new string(' ', Math.Max(0, Math.Min(margin, Width)));
        }

        static string Child(XmlElement e, string name)
        {
            return e[name] == null ? string.Empty : e[name].InnerText;
        }

        /// <summary>One printed element as text lines.</summary>
        /// <summary>
        /// A version 2 layout's printer line (&lt;CMD Value=".."/&gt;): "1T" text, whose value starts at
        /// 14 after anchor, offset, font, size, rotation, filler and its place in the line (1 or 3
        /// ends the line); "1C" a cut. Other lines print nothing.
        /// </summary>
        static void RenderV2(string value, StringBuilder job)
        {
            if (value.StartsWith("1T") && value.Length >= 14)
            {
                job.Append(value.Substring(14));
                if (value[13] == '1' || value[13] == '3')
                    job.Append("\r\n");
            }
            else if (value.StartsWith("1C"))
                job.Append(value == "1CP" ? "[Partial]\r\n" : "[Full]\r\n");
        }

        static void Render(XmlElement e, StringBuilder job)
        {
            switch (e.Name)
            {
                case "SingleField":
                case "MobileField":
                    job.Append(Margin(e)).Append(Child(e, "Field")).Append("\r\n");
                    break;
                case "DoubleField":
                    string left = Margin(e) + Child(e, "LeftField");
                    string right = Child(e, "RightField");
                    string fill = e.GetAttribute("Char").Length > 0 ? e.GetAttribute("Char") : " ";
                    job.Append(left);
                    for (int i = left.Length + right.Length; i < Width; i++)
                        job.Append(fill[0]);
                    job.Append(right).Append("\r\n");
                    break;
                case "Line":
                    job.Append(Margin(e)).Append(e.GetAttribute("Char")).Append("\r\n");
                    break;
                case "Barcode":
                case "MobileBarcode":
                    job.Append("[BARCODE ").Append(e.GetAttribute("Type")).Append("] ").Append(e.InnerText).Append("\r\n");
                    break;
                case "Logo":
                    job.Append("[LOGO ").Append(e.GetAttribute("FileName")).Append("]\r\n");
                    break;
                case "Linefeed":
                    int lines;
                    int.TryParse(e.GetAttribute("Value"), out lines);
                    for (int i = 0; i < lines; i++)
                        job.Append("\r\n");
                    break;
                case "Cut":
                    job.Append("[").Append(e.GetAttribute("Type")).Append("]\r\n");
                    break;
                default:
                    throw new UmfException(70, "Unknown print element " + e.Name);
            }
        }
    }
}
