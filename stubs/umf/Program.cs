// Stand-in for the device's native core (UMF, "CbEngine"), framework.exe.
//
// Ports: it answers the managed programs' commands on TCP 127.0.0.1:5001 (UTF-8 XML and one 0 byte;
// replies <ResultOperation><Ok>...</Ok></ResultOperation> or <ResultOperation><Error>...</Error></ResultOperation>
// and one 0 byte), the NativeCore scale queue on 127.0.0.1:5010 (environment variable UMF_QUEUE_PORT), and it
// sends <UMFStart> and the subscribed events to ManagedFramework's server on 127.0.0.1:5005.
//
// Commands of its own, for runs and tests, sent like any other command on port 5001:
//   Emulator.SetWeight  <Scale Value="A"/><Weight Value="1.250"/>[<Stable Value="False"/>]
//       sets the gross weight (main unit, before zero) that the emulated scale A measures.
//       <Command><Name>Emulator.SetWeight</Name><Data><Scale Value="A"/><Weight Value="1.250"/></Data></Command>
//   Emulator.SetInput   <In Value="1"/><Status Value="True"/>
//       sets the state of input 1; a change pushes CbIOManager.InputEdge to its subscribers.
//       <Command><Name>Emulator.SetInput</Name><Data><In Value="1"/><Status Value="True"/></Data></Command>
//   Emulator.Badge      <Number Value="1234"/><IstanceName Value="Reader"/>
//       a card read on the badge reader: pushes CBReader.Badge with that data.
//       <Command><Name>Emulator.Badge</Name><Data><Number Value="1234"/><IstanceName Value="Reader"/></Data></Command>
//
// Files (device tree): Public\nativeframework\Core.xml (scales, board serial, seal and counters),
// Public\nativeframework\Config\ (ConfigSchema.xml and <Component>.<Instance>.xml for READCONF/WRITECONF,
// _COMn.txt, logcfg.txt, diagnostic.txt), Public\nativeframework\Printer\<printer>.txt (what is printed),
// Extern\NativeErrorLog.txt (or the folder logcfg.txt names), System\statistics\ (scale statistics).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace Umf
{
    /// <summary>An error reply: IndexError is "UMF_" and the code, as the printer driver reads it.</summary>
    class UmfException : Exception
    {
        public readonly int Code;
        public UmfException(int code, string message) : base(message) { Code = code; }
    }

    static class Program
    {
        public const int UmfPort = 5001;
        public const int MfPort = 5005;
        public static readonly object Sync = new object();
        static TcpListener pListener;

        static void Main(string[] args)
        {
            // A core that is exiting frees the port within moments; another running core keeps it.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    pListener = new TcpListener(IPAddress.Loopback, UmfPort);
                    pListener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    pListener.Start();
                    break;
                }
                catch (SocketException)
                {
                    if (attempt == 20)
                    {
                        Console.Error.WriteLine("framework: port {0} is in use, the native core already runs", UmfPort);
                        return;
                    }
                    Thread.Sleep(250);
                }
            }
            lock (Sync)
            {
                Config.Init();
                State.Load();
            }
            Queue.Start();
            Events.Start();
            Log("native core started");
            while (true)
            {
                TcpClient client;
                try
                {
                    client = pListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Stopped at exit; any other failure is waited out.
                    if (pExit)
                        break;
                    Thread.Sleep(100);
                    continue;
                }
                Thread t = new Thread(Serve);
                t.IsBackground = true;
                t.Start(client);
            }
        }

        /// <summary>Device path: the code's \NAND_Flash\... paths, on this system's separator.</summary>
        public static string Dev(string path)
        {
            return System.IO.Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }

        public static string LogFolder = @"\NAND_Flash\Extern\";

        /// <summary>
        /// Writes a line to the native log the system screens show; while the chosen storage is
        /// missing it goes to Extern.
        /// </summary>
        public static void Log(string text)
        {
            try
            {
                string folder = Dev(LogFolder);
                if (!Directory.Exists(folder))
                {
                    folder = Dev(@"\NAND_Flash\Extern\");
                    Directory.CreateDirectory(folder);
                }
                File.AppendAllText(System.IO.Path.Combine(folder, "NativeErrorLog.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + "\n");
            }
            catch (Exception)
            {
            }
        }

        static void Serve(object state)
        {
            TcpClient client = (TcpClient)state;
            string remoteIp = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
            try
            {
                NetworkStream stream = client.GetStream();
                MemoryStream message = new MemoryStream();
                byte[] buffer = new byte[4096];
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < read; i++)
                    {
                        if (buffer[i] != 0)
                        {
                            message.WriteByte(buffer[i]);
                            continue;
                        }
                        string reply = Handle(Encoding.UTF8.GetString(message.ToArray()), remoteIp);
                        message.SetLength(0);
                        byte[] bytes = Encoding.UTF8.GetBytes(reply + "\0");
                        stream.Write(bytes, 0, bytes.Length);
                        if (pExit)
                        {
                            // The ports are freed first, so a core started next can take them at once.
                            pListener.Stop();
                            Queue.Stop();
                            Environment.Exit(0);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        static volatile bool pExit;

        public static string Ok(string content)
        {
            return "<ResultOperation><Ok>" + content + "</Ok></ResultOperation>";
        }

        static string Error(int code, string message)
        {
            return "<ResultOperation><Error><IndexError>UMF_" + code + "</IndexError><MsgTitle>Native core</MsgTitle><MsgBox>"
                + Escape(message) + "</MsgBox><MsgDetails>" + Escape(message)
                + "</MsgDetails><MsgDetailsExtra></MsgDetailsExtra><Assembly>framework</Assembly></Error></ResultOperation>";
        }

        public static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? string.Empty);
        }

        static string Handle(string text, string remoteIp)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(text);
                XmlElement root = doc.DocumentElement;
                switch (root.Name)
                {
                    case "Command":
                        // A checksum marks a protected command from a remote legal instrument; this
                        // core does not verify checksums, so none is accepted.
                        if (root.HasAttribute("Checksum"))
                            throw new UmfException(4, "Node not authenticated");
                        string name = root["Name"] == null ? string.Empty : root["Name"].InnerText.Trim();
                        string content;
                        lock (Sync)
                        {
                            content = Command(name, root["Data"]);
                        }
                        return Ok(content);
                    case "MFStart":
                        Events.SendUmfStart();
                        return Ok(string.Empty);
                    case "MFPluginStart":
                        return Ok(string.Empty);
                    case "SubscribeEvent":
                    case "UnSubscribeEvent":
                        // Name, then the port of the subscriber's server in the element after it.
                        XmlElement eventName = root["Name"];
                        XmlNode port = root["Port"] ?? (eventName == null ? null : eventName.NextSibling);
                        if (eventName == null || port == null)
                            throw new UmfException(16, "Name and Port expected");
                        Events.Subscribe(eventName.InnerText.Trim(), port.InnerText.Trim(), remoteIp, root.Name == "SubscribeEvent");
                        return Ok(string.Empty);
                }
                throw new UmfException(70, "Unknown request " + root.Name);
            }
            catch (UmfException ex)
            {
                Log(ex.Message);
                return Error(ex.Code, ex.Message);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
                return Error(4, ex.Message);
            }
        }

        /// <summary>Value attribute of a child of Data, e.g. &lt;Scale Value="A"/&gt;.</summary>
        public static string Attr(XmlElement data, string name)
        {
            XmlElement e = data == null ? null : data[name];
            if (e == null || !e.HasAttribute("Value"))
                throw new UmfException(16, "Missing " + name);
            return e.GetAttribute("Value");
        }

        /// <summary>Text of a child of Data, e.g. &lt;Out&gt;1&lt;/Out&gt;.</summary>
        public static string Text(XmlElement data, string name)
        {
            XmlElement e = data == null ? null : data[name];
            if (e == null)
                throw new UmfException(16, "Missing " + name);
            return e.InnerText.Trim();
        }

        static string Command(string name, XmlElement data)
        {
            switch (name)
            {
                // Core
                case "Core.GetCOMList": return Config.GetComList();
                case "Core.LoadCOMConfiguration": Config.LoadCom(Attr(data, "COM")); return string.Empty;
                case "Core.InitLog": Config.InitLog(); return string.Empty;
                case "Core.READCONF": return Config.ReadConf();
                case "Core.WRITECONF": Config.WriteConf(data); return string.Empty;
                case "Core.GetAlias": return Config.GetAlias();
                case "Core.DeleteInstanceFile": Config.DeleteInstance(Attr(data, "Component"), Attr(data, "Instance")); return string.Empty;
                case "Core.SERVICECALL": return Printer.ServiceCall(data);
                case "Core.Exit": Log("exit requested"); pExit = true; return string.Empty;
                case "Core.Authentication": return Config.Authenticate(Attr(data, "IpAddress"), Attr(data, "ID"));
                case "Core.GetLocalAuthenticationList": return Config.LocalAuthenticationList();
                case "Core.GetRemoteAuthenticationList": return string.Empty;
                case "Core.GetLegalInstrument": return State.Legal ? "True" : "False";
                case "Core.SetLegalInstrument": State.Legal = true; State.Save(); return string.Empty;
                case "Core.GetCounter": return State.Counter.ToString();
                case "Core.Sealing": return State.Sealing();
                case "Core.SetSealing": State.SetSealing(data); return string.Empty;
                case "Core.IncrementCounter": State.IncrementCounter(Attr(data, "User")); return string.Empty;
                case "Core.SealManagement": State.SealManagement = Convert.ToBoolean(Attr(data, "Enable")); return string.Empty;
                case "Core.SetUserProtection": State.ProtectionUser = Attr(data, "User"); return string.Empty;
                // Scales
                case "Bilancia.GetScaleList": return Scales.List();
                case "Bilancia.AddInternalScale": return Scales.Add("INTERNAL", null, null, null);
                case "Bilancia.AddSumScale": return Scales.Add("SUM_STD", Attr(data, "SumSetting"), null, null);
                case "Bilancia.AddCfgSumScale": return Scales.Add("SUM_CFG", Attr(data, "SumSetting"), null, null);
                case "Bilancia.AddSerialScale": return Scales.Add("REPEATER", null, Attr(data, "Protocol"), Attr(data, "Port"));
                case "Bilancia.AddEmula": return Scales.Add("EMULA", null, null, Attr(data, "Port"));
                case "Bilancia.AddNetScale": return Scales.AddNet(Attr(data, "Protocol"), Attr(data, "IP"), Attr(data, "Port"), Attr(data, "Alias"));
                case "Bilancia.Delete": Scales.Delete(Attr(data, "Scale")); return string.Empty;
                case "Bilancia.SetSN": State.SerialNumber = Attr(data, "SN"); State.Save(); return string.Empty;
                case "PluginScaleDiag.Start": Scales.DiagnosticStopped = false; return string.Empty;
                case "PluginScaleDiag.Stop": Scales.DiagnosticStopped = true; return string.Empty;
                case "PluginScaleStat.Start": Scales.StatisticStopped = false; return string.Empty;
                case "PluginScaleStat.Stop": Scales.StatisticStopped = true; return string.Empty;
                // I/O
                case "CbIOManager.GetInput": return Io.Get(Io.Inputs, Text(data, "In")) ? "true" : "false";
                case "CbIOManager.GetOutput": return Io.Get(Io.Outputs, Text(data, "Out")) ? "true" : "false";
                case "CbIOManager.SetOutput": Io.SetOutput(Text(data, "Out"), true, 0); return string.Empty;
                case "CbIOManager.ResetOutput": Io.SetOutput(Text(data, "Out"), false, 0); return string.Empty;
                case "CbIOManager.SetOutputTimer": Io.SetOutput(Text(data, "Out"), true, Convert.ToInt32(Text(data, "Time"))); return string.Empty;
                case "CbIOManager.GetInputList": return Io.List(Io.Inputs, "IN", false);
                case "CbIOManager.GetOutputList": return Io.List(Io.Outputs, "OUT", false);
                case "CbIOManager.GetInputListStatus": return Io.List(Io.Inputs, "In", true);
                case "CbIOManager.GetOutputListStatus": return Io.List(Io.Outputs, "Out", true);
                case "CbSetpoint.SaveRangeThreshold": Config.SaveRangeThreshold(data); return string.Empty;
                case "CbSetpoint.SaveSetpointThreshold": Config.SaveSetpointThreshold(data); return string.Empty;
                // Emulator commands for runs and tests
                case "Emulator.SetWeight":
                    Scales.SetWeight(Attr(data, "Scale"), Attr(data, "Weight"), data["Stable"] == null || Convert.ToBoolean(Attr(data, "Stable")));
                    return string.Empty;
                case "Emulator.SetInput": Io.SetInput(Attr(data, "In"), Convert.ToBoolean(Attr(data, "Status"))); return string.Empty;
                case "Emulator.Badge": Events.Push("CBReader.Badge", data == null ? string.Empty : data.InnerXml); return string.Empty;
            }
            // The run-time logic (PLC) manager is not emulated: its commands are acknowledged and logged.
            if (name.StartsWith("CbRTLManager."))
            {
                Log(name + " " + (data == null ? string.Empty : data.InnerXml));
                return string.Empty;
            }
            throw new UmfException(70, "Unknown command " + name);
        }
    }
}
