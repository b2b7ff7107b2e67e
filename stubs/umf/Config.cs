// Stand-in for the device's native core (UMF): its configuration files, COM ports and log settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Umf
{
    static class Config
    {
        public const string Folder = @"\NAND_Flash\Public\nativeframework\Config\";
        const string SchemaFile = "ConfigSchema.xml";
        const string AliasComponent = "__UMF.ALIAS";
        const string PrinterComponent = "CBPrinter.PrinterCB";
        const string RangeComponent = "CbSetpoint.Range";
        const string SetpointComponent = "CbSetpoint.Setpoint";
        const string HostsComponent = "Core.Hosts";

        /// <summary>The serial ports of this terminal and the protocols each supports (1=232, 2=422, 4=485).</summary>
        static readonly string[] Ports = { "COM1", "COM2", "COM3", "COM4" };
        static readonly int[] PortProtocols = { 1, 1, 7, 4 };

        static string Dir { get { return Program.Dev(Folder); } }

        /// <summary>
        /// First start: writes the configuration schema and the factory instances; creates each
        /// missing port file. Files already there are the device's and are kept.
        /// </summary>
        public static void Init()
        {
            Directory.CreateDirectory(Dir);
            if (!File.Exists(Dir + SchemaFile))
            {
                using (Stream s = typeof(Config).Assembly.GetManifestResourceStream(SchemaFile))
                using (FileStream f = File.Create(Dir + SchemaFile))
                    s.CopyTo(f);
                foreach (string id in Io.Ids)
                {
                    WriteInstance("CbIOManager.Input", id, string.Empty);
                    WriteInstance("CbIOManager.Output", id, string.Empty);
                }
                WriteInstance(PrinterComponent, "Printer", Param("Modello", "VKP80II"));
                WriteInstance(AliasComponent, "UMF." + PrinterComponent + ".Printer", Param("Alias", "Printer"));
                for (int i = 1; i <= 2; i++)
                {
                    WriteInstance(RangeComponent, i.ToString(), Param("param_OutputNumber", i.ToString()) + Param("WeightMin", "0") + Param("WeightMax", "0"));
                    WriteInstance(SetpointComponent, i.ToString(), Param("param_OutputNumber", i.ToString()) + Param("Threshold", "0"));
                }
            }
            for (int i = 0; i < Ports.Length; i++)
            {
                string file = ComFile(Ports[i]);
                if (!File.Exists(file))
                    File.WriteAllText(file, string.Format("Baud=9600;\r\nStop=1;\r\nParity=NO;\r\nBits=8;\r\nHandshake=None;\r\nProtocol={0};\r\nSupportedProtocols={1};\r\n",
                        PortProtocols[i] == 4 ? "485" : "232", PortProtocols[i]));
                LoadCom(Ports[i]);
            }
            InitLog();
        }

        static string Param(string name, string value)
        {
            return "<Param Name=\"" + Program.Escape(name) + "\" Value=\"" + Program.Escape(value) + "\"/>";
        }

        static string InstanceFile(string component, string instance)
        {
            if (string.IsNullOrEmpty(component) || string.IsNullOrEmpty(instance) ||
                (component + instance).IndexOfAny(new char[] { '\\', '/', ':' }) >= 0 || (component + instance).Contains(".."))
                throw new UmfException(16, "Invalid component or instance name");
            return Dir + component + "." + instance + ".xml";
        }

        static void WriteInstance(string component, string instance, string parameters)
        {
            File.WriteAllText(InstanceFile(component, instance), "<Configuration><Instance Component=\"" + Program.Escape(component) + "\">"
                + Param("Instance", instance) + parameters + "</Instance></Configuration>", new UTF8Encoding(false));
        }

        /// <summary>The child elements of the Configuration root of a file.</summary>
        static string Inner(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(file);
            return doc.DocumentElement.InnerXml;
        }

        /// <summary>Instance files, sorted, leaving out the schema.</summary>
        static List<string> InstanceFiles(string component)
        {
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(Dir, (component == null ? "*" : component + ".*") + ".xml"))
                if (System.IO.Path.GetFileName(file) != SchemaFile)
                    files.Add(file);
            files.Sort(Natural);
            return files;
        }

        /// <summary>Names in natural order: "Input.2" before "Input.101".</summary>
        static int Natural(string a, string b)
        {
            string[] x = System.Text.RegularExpressions.Regex.Split(a, "([0-9]+)");
            string[] y = System.Text.RegularExpressions.Regex.Split(b, "([0-9]+)");
            for (int i = 0; i < x.Length && i < y.Length; i++)
            {
                int c = i % 2 == 1 && x[i].Length != y[i].Length ? x[i].Length - y[i].Length : string.CompareOrdinal(x[i], y[i]);
                if (c != 0)
                    return c;
            }
            return x.Length - y.Length;
        }

        /// <summary>Core.READCONF: the component definitions, then every instance.</summary>
        public static string ReadConf()
        {
            StringBuilder sb = new StringBuilder("<Configuration>");
            sb.Append(Inner(Dir + SchemaFile));
            foreach (string file in InstanceFiles(null))
            {
                try
                {
                    sb.Append(Inner(file));
                }
                catch (XmlException ex)
                {
                    Program.Log("unreadable configuration file " + file + ": " + ex.Message);
                }
            }
            return sb.Append("</Configuration>").ToString();
        }

        /// <summary>Core.WRITECONF: each Instance element is stored as &lt;Component&gt;.&lt;Instance&gt;.xml.</summary>
        public static void WriteConf(XmlElement data)
        {
            XmlElement configuration = data == null ? null : data["Configuration"];
            if (configuration == null)
                throw new UmfException(16, "Missing Configuration");
            foreach (XmlNode node in configuration.ChildNodes)
            {
                XmlElement instance = node as XmlElement;
                if (instance == null || instance.Name != "Instance")
                    continue;
                string name = null;
                foreach (XmlNode param in instance.ChildNodes)
                {
                    XmlElement p = param as XmlElement;
                    if (p != null && p.GetAttribute("Name") == "Instance")
                        name = p.GetAttribute("Value");
                }
                // An Instance without parameters only tells that rows were deleted; those files go
                // through Core.DeleteInstanceFile.
                if (name == null)
                    continue;
                File.WriteAllText(InstanceFile(instance.GetAttribute("Component"), name), "<Configuration>" + instance.OuterXml + "</Configuration>", new UTF8Encoding(false));
            }
        }

        public static void DeleteInstance(string component, string instance)
        {
            string file = InstanceFile(component, instance);
            if (File.Exists(file))
                File.Delete(file);
        }

        /// <summary>Core.GetAlias: one Item per native alias.</summary>
        public static string GetAlias()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string file in InstanceFiles(AliasComponent))
            {
                Dictionary<string, string> values = Values(file);
                string instance, alias;
                values.TryGetValue("Instance", out instance);
                values.TryGetValue("Alias", out alias);
                sb.Append("<Item Instance=\"" + Program.Escape(instance) + "\" Alias=\"" + Program.Escape(alias) + "\" />");
            }
            return sb.ToString();
        }

        /// <summary>Param Name/Value pairs of an instance file.</summary>
        static Dictionary<string, string> Values(string file)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(file);
            foreach (XmlElement p in doc.GetElementsByTagName("Param"))
                values[p.GetAttribute("Name")] = p.GetAttribute("Value");
            return values;
        }

        public static bool HasInstance(string component, string instance)
        {
            return File.Exists(InstanceFile(component, instance));
        }

        /// <summary>CbSetpoint.SaveRangeThreshold: Params instance, minimum and maximum weight.</summary>
        public static void SaveRangeThreshold(XmlElement data)
        {
            XmlNodeList p = data == null ? null : data.GetElementsByTagName("Param");
            if (p == null || p.Count < 3)
                throw new UmfException(16, "Range: instance, minimum and maximum expected");
            string instance = ((XmlElement)p[0]).GetAttribute("Value");
            string file = InstanceFile(RangeComponent, instance);
            if (!File.Exists(file))
                throw new UmfException(21, "Unknown range " + instance);
            Dictionary<string, string> values = Values(file);
            values["WeightMin"] = ((XmlElement)p[1]).GetAttribute("Value").Trim();
            values["WeightMax"] = ((XmlElement)p[2]).GetAttribute("Value").Trim();
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> v in values)
                if (v.Key != "Instance")
                    sb.Append(Param(v.Key, v.Value));
            WriteInstance(RangeComponent, instance, sb.ToString());
        }

        /// <summary>CbSetpoint.SaveSetpointThreshold: Params instance and threshold weight.</summary>
        public static void SaveSetpointThreshold(XmlElement data)
        {
            XmlNodeList p = data == null ? null : data.GetElementsByTagName("Param");
            if (p == null || p.Count < 2)
                throw new UmfException(16, "Setpoint: instance and threshold expected");
            string instance = ((XmlElement)p[0]).GetAttribute("Value");
            string file = InstanceFile(SetpointComponent, instance);
            if (!File.Exists(file))
                throw new UmfException(21, "Unknown setpoint " + instance);
            Dictionary<string, string> values = Values(file);
            values["Threshold"] = ((XmlElement)p[1]).GetAttribute("Value").Trim();
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> v in values)
                if (v.Key != "Instance")
                    sb.Append(Param(v.Key, v.Value));
            WriteInstance(SetpointComponent, instance, sb.ToString());
        }

        /// <summary>Key of each node authenticated here (Core.Authentication), by its host name, while the core runs.</summary>
        static readonly Dictionary<string, int> pNodeKeys = new Dictionary<string, int>();
        static readonly Random pRandom = new Random();

        static string NodeKey(string host)
        {
            return "<Node Address=\"" + Program.Escape(host) + "\" Key=\"" + pNodeKeys[host] + "\" />";
        }

        /// <summary>
        /// Core.Authentication: the node at the address must be a host of Core.Hosts with that ID.
        /// It gets a new key, the one the checksums of its commands are made with; the answer, also
        /// pushed as CORE.Authentication, is &lt;Node Address="host" Key=".."/&gt;.
        /// </summary>
        public static string Authenticate(string ip, string id)
        {
            foreach (string file in InstanceFiles(HostsComponent))
            {
                Dictionary<string, string> values = Values(file);
                string value;
                if (values.TryGetValue("param_IP", out value) && value == ip && values.TryGetValue("param_ID", out value) && value == id)
                {
                    string host = values["Instance"];
                    pNodeKeys[host] = pRandom.Next(1, int.MaxValue);
                    Events.Push("CORE.Authentication", NodeKey(host));
                    Program.Log("node " + host + " authenticated from " + ip);
                    return NodeKey(host);
                }
            }
            throw new UmfException(4, "Authentication refused: no host " + ip + " with ID " + id);
        }

        /// <summary>Core.GetLocalAuthenticationList: the nodes authenticated here and their keys.</summary>
        public static string LocalAuthenticationList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string host in pNodeKeys.Keys)
                sb.Append(NodeKey(host));
            return sb.ToString();
        }

        static string ComFile(string port)
        {
            return Dir + "_" + port + ".txt";
        }

        public static string GetComList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string port in Ports)
                sb.Append("<COM Instance=\"" + port + "\" />");
            return sb.ToString();
        }

        /// <summary>
        /// Core.LoadCOMConfiguration: the port takes its settings again from its file, which must
        /// hold Key=Value; lines.
        /// </summary>
        public static void LoadCom(string port)
        {
            if (Array.IndexOf(Ports, port) < 0 || !File.Exists(ComFile(port)))
                throw new UmfException(71, "Unknown port " + port);
            foreach (string line in File.ReadAllLines(ComFile(port)))
                if (line.Length > 0 && line.IndexOf('=') <= 0)
                    throw new UmfException(16, "Bad line in " + ComFile(port) + ": " + line);
        }

        /// <summary>Core.InitLog: the native log goes to the folder named in logcfg.txt (first start: Extern).</summary>
        public static void InitLog()
        {
            string file = Dir + "logcfg.txt";
            if (!File.Exists(file))
                File.WriteAllText(file, @"\NAND_Flash\Extern\");
            string folder = File.ReadAllText(file).Trim();
            Program.LogFolder = folder.Length == 0 ? @"\NAND_Flash\Extern\" : folder.TrimEnd('\\') + "\\";
        }
    }
}
