using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ManagedFramework.Plugin;
using ManagedFramework.Utility;
using TransmissionManager;
using TransmissionManager.DBStore.PluginTransmissionManager;
using Xunit;

namespace Tests
{
    using Network = TransmissionManager.DBStore.PluginTransmissionManager.Network;

    /// <summary>
    /// The links of the TransmissionManager plugin as its settings in PluginTransmissionManager.sdf
    /// give them: rows written through the plugin's own repositories, the plugin object made as
    /// the plugin manager makes it, peers driven from here.
    /// </summary>
    public static class Links
    {
        public static DataRepository Config
        {
            get
            {
                ConfigFunctions.Instance.Init();
                ConfigFunctions.Instance.CaricaConfigurazione();
                return ConfigFunctions.Instance.ConfigRepository;
            }
        }

        /// <summary>Deletes every link (an empty table lists as null), so a plugin start starts none but those a test adds.</summary>
        public static void Clear()
        {
            DataRepository r = Config;
            foreach (Serial row in r.Serial.ToList() ?? new List<Serial>())
                r.Serial.DeleteByInstance(row.Instance);
            foreach (Network row in r.Network.ToList() ?? new List<Network>())
                r.Network.DeleteByInstance(row.Instance);
            foreach (Fieldbus row in r.Fieldbus.ToList() ?? new List<Fieldbus>())
                r.Fieldbus.DeleteByInstance(row.Instance);
        }

        /// <summary>The plugin's processor, created from its manifest's class name as PluginManager does.</summary>
        public static IPluginProcessor Plugin()
        {
            return (IPluginProcessor)Reflection.Instance.CreateObject(typeof(ConfigFunctions).Assembly, "TransmissionManager.StartPlugin");
        }

        /// <summary>A line (up to LF) read from a peer, or null when none comes in the time.</summary>
        public static string ReadLine(Stream s, int ms)
        {
            StringBuilder line = new StringBuilder();
            Stopwatch sw = Stopwatch.StartNew();
            byte[] one = new byte[1];
            while (sw.ElapsedMilliseconds < ms)
            {
                int n;
                try
                {
                    n = s.Read(one, 0, 1);
                }
                catch (IOException)
                {
                    continue;
                }
                if (n <= 0)
                    return null;
                line.Append((char)one[0]);
                if (one[0] == '\n')
                    return line.ToString();
            }
            return null;
        }

        /// <summary>Lines from the peer until one matches, or null.</summary>
        public static string ReadUntil(Stream s, Func<string, bool> match, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                string line = ReadLine(s, (int)Math.Max(1, ms - sw.ElapsedMilliseconds));
                if (line != null && match(line))
                    return line;
            }
            return null;
        }

        public static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
            s.Flush();
        }

        public static TcpClient Connect(int port, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    TcpClient c = new TcpClient("127.0.0.1", port);
                    c.ReceiveTimeout = 500;
                    return c;
                }
                catch (SocketException)
                {
                    if (sw.ElapsedMilliseconds > ms)
                        throw;
                    Thread.Sleep(250);
                }
            }
        }
    }

    [Collection("NativeCore")]
    public class TransmissionTests : IDisposable
    {
        private readonly string scale;

        public TransmissionTests(NativeCore core)
        {
            LogSettings.Quiet();
            Scales.Clear();
            scale = Scales.AddInternal();
            Scales.SetWeight(scale, "1.250");
            Links.Clear();
        }

        public void Dispose()
        {
            Links.Clear();
            Scales.Clear();
        }

        /// <summary>
        /// The program as the device starts it: ManagedFramework.exe loads the plugin from its
        /// Manifest.xml, which checks PluginTransmissionManager.sdf and starts the network link it
        /// holds; a peer on 127.0.0.1 gets the weight string cyclically and an answer to XB.
        /// </summary>
        [Fact]
        public void ProgramStartsThePluginAndItsNetworkLinkAnswersAPeer()
        {
            const int port = 40711;
            Links.Config.Network.Create("NetRun", scale, port, 300, 1, "ExtendedString", "Ciclico", false, "val_point", false, null, null, null, false);
            string app = Path.EnvironmentInfo.Instance.ApplicationFolder;
            ProcessStartInfo info = new ProcessStartInfo("mono", "ManagedFramework.exe")
            {
                WorkingDirectory = app.Replace('\\', '/'),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process program = Process.Start(info))
            {
                program.OutputDataReceived += delegate { };
                program.ErrorDataReceived += delegate { };
                program.BeginOutputReadLine();
                program.BeginErrorReadLine();
                try
                {
                    using (TcpClient peer = Links.Connect(port, 120000))
                    {
                        Stream s = peer.GetStream();
                        string weight = Links.ReadUntil(s, l => l.StartsWith("$"), 10000);
                        Assert.NotNull(weight);
                        Assert.Contains("1.250", weight);
                        Links.Write(s, "XB\r");
                        string gross = Links.ReadUntil(s, l => l.EndsWith(" B\r\n"), 10000);
                        Assert.NotNull(gross);
                        Assert.Contains("1.250", gross);
                    }
                }
                finally
                {
                    program.Kill();
                    program.WaitForExit(10000);
                }
            }
        }

        /// <summary>
        /// A serial link on a pty pair (the port's settings from its native port file): a string on
        /// request with its checksum, and a remote command with checksum answered with one.
        /// </summary>
        [Fact]
        public void SerialLinkSendsOnRequestAndAnswersCommandsWithChecksum()
        {
            string dir = Directory.GetCurrentDirectory();
            File.Delete(dir + "/COM4");
            File.Delete(dir + "/COM4peer");
            Process pty = Process.Start("socat", "pty,link=" + dir + "/COM4,raw,echo=0 pty,link=" + dir + "/COM4peer,raw,echo=0");
            IPluginProcessor plugin = Links.Plugin();
            try
            {
                Assert.True(Touch.PumpUntil(() => File.Exists(dir + "/COM4") && File.Exists(dir + "/COM4peer"), 5000));
                Links.Config.Serial.Create("SerTest", scale, "COM4", 200, "ExtendedString", "ARichiesta", true, "val_point", null, null, null, null, false);
                plugin.Start();
                using (System.IO.Ports.SerialPort peer = new System.IO.Ports.SerialPort("COM4peer", 9600))
                {
                    peer.ReadTimeout = 5000;
                    peer.Open();
                    TransmissionManager.TransmissionManager.Instance.SendString();
                    string weight = Links.ReadUntil(peer.BaseStream, l => l.StartsWith("$"), 5000);
                    Assert.NotNull(weight);
                    Assert.Contains("1.250", weight);

                    Links.Write(peer.BaseStream, "XB" + RemoteCommands.Instance.CalculateChecksum("XB") + "\r");
                    string gross = Links.ReadLine(peer.BaseStream, 5000);
                    Assert.NotNull(gross);
                    string text = gross.Substring(0, gross.Length - 4);
                    Assert.EndsWith(" B", text);
                    Assert.Contains("1.250", text);
                    Assert.Equal(RemoteCommands.Instance.CalculateChecksum(text) + "\r\n", gross.Substring(gross.Length - 4));

                    // A command without its checksum gets no answer; an unknown one "??".
                    Links.Write(peer.BaseStream, "XB\r");
                    Links.Write(peer.BaseStream, "QQ" + RemoteCommands.Instance.CalculateChecksum("QQ") + "\r");
                    Assert.Equal("??\r\n", Links.ReadLine(peer.BaseStream, 5000));
                }
            }
            finally
            {
                plugin.Restart();
                pty.Kill();
            }
        }

        /// <summary>
        /// A fieldbus link on the Profibus card of slot 2 (its dual-port memory a file, as the
        /// device stand-in keeps it): each cyclic frame is a counter and the weight string in the
        /// area the terminal sends; a command the master writes with a new trigger is answered there.
        /// </summary>
        [Fact]
        public void FieldbusLinkSendsFramesAndAnswersTheMaster()
        {
            const string slot = @"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Slot2";
            string memoryDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fieldbus" + Guid.NewGuid().ToString("N"));
            string saved = Environment.GetEnvironmentVariable("DEVICE_MEMORY_DIR");
            Directory.CreateDirectory(memoryDir);
            string card = System.IO.Path.Combine(memoryDir, "OPB2.mem");
            File.WriteAllBytes(card, new byte[0x40000]);
            Microsoft.Win32.Registry.SetValue(slot, "Prefix", "OPB");
            Microsoft.Win32.Registry.SetValue(slot, "ProfibusAddress", 5, Microsoft.Win32.RegistryValueKind.DWord);
            Environment.SetEnvironmentVariable("DEVICE_MEMORY_DIR", memoryDir);
            IPluginProcessor plugin = Links.Plugin();
            try
            {
                // The card list is read once a process; a list made before this card was fitted gets it too.
                MultiFieldBus.Manager.Instance.Start();
                if (!MultiFieldBus.Manager.Instance.Transmissions.Any(d => d.DevName == "ELRIFEN2:"))
                    MultiFieldBus.Manager.Instance.Transmissions.Add(new MultiFieldBus.FieldBusDevice(slot, 2, 5));
                Links.Config.Fieldbus.Create("FbTest", scale, 200, "ExtendedString", "Ciclico", false, "val_point", "ELRIFEN2:", null, null);
                plugin.Start();

                Func<int, string> sent = offset =>
                {
                    using (FileStream fs = new FileStream(card, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        byte[] area = new byte[64];
                        fs.Seek(offset, SeekOrigin.Begin);
                        fs.Read(area, 0, area.Length);
                        return Encoding.ASCII.GetString(area);
                    }
                };
                Assert.True(Touch.PumpUntil(() => sent(0).Substring(1).StartsWith("$"), 5000), sent(0));
                Assert.Contains("1.250", sent(0));
                Assert.InRange((int)sent(0)[0], 1, 127);

                using (FileStream fs = new FileStream(card, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    fs.Seek(0x20000, SeekOrigin.Begin);
                    byte[] command = Encoding.ASCII.GetBytes("7EX\r\0");
                    fs.Write(command, 0, command.Length);
                }
                // EX stops the frames; then XB is answered after the trigger.
                Thread.Sleep(1500);
                using (FileStream fs = new FileStream(card, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    fs.Seek(0x20000, SeekOrigin.Begin);
                    byte[] command = Encoding.ASCII.GetBytes("8XB\r\0");
                    fs.Write(command, 0, command.Length);
                }
                Assert.True(Touch.PumpUntil(() => sent(0).StartsWith("8"), 5000), sent(0));
                Assert.Contains("1.250 kg B\r\n", sent(0));
            }
            finally
            {
                plugin.Restart();
                Environment.SetEnvironmentVariable("DEVICE_MEMORY_DIR", saved);
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Drivers\BuiltIn\Slot2", false);
                Directory.Delete(memoryDir, true);
            }
        }

        private static bool Output(string no)
        {
            return CbCommunication.LocalCommandManager.SendCommand("<Command><Name>CbIOManager.GetOutput</Name><Data><Out>" + no + "</Out></Data></Command>") == "true";
        }

        /// <summary>
        /// A network link with AckNak acknowledgements: the peer's ACK pulses the transmission-OK
        /// output of IO_Manager (output 3 for 2 s); MP on the EVDELIX link stays refused without
        /// its licence key.
        /// </summary>
        [Fact]
        public void AckFromTheNetworkPeerSignalsTransmissionOkAndMpStaysRefused()
        {
            const int port = 40713;
            Links.Config.Network.Create("NetAck", scale, port, 300, 1, "ExtendedString", "AckNak", false, "val_point", false, null, null, null, false);
            ConfigEvdelix evdelix = Links.Config.ConfigEvdelix.SelectByInstance("SingleInstance");
            evdelix.Transmission = "NetAck";
            Links.Config.ConfigEvdelix.Update(evdelix);
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            var ok = IO_Manager.Output.TransmissionOk.Configuration.TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr;
            var cfg = ok.Configuration;
            TcpClient peer = null;
            try
            {
                cfg.OutputNumber = "3";
                cfg.ActivationTimeSec = 2;
                ok.Update(cfg);
                peer = Links.Connect(port, 5000);
                {
                    Stream s = peer.GetStream();
                    // The link takes in new peers once a second.
                    Thread.Sleep(1500);
                    Assert.False(Output("3"));
                    TransmissionManager.TransmissionManager.Instance.SendString();
                    string weight = Links.ReadUntil(s, l => l.StartsWith("$"), 5000);
                    Assert.NotNull(weight);
                    // The link waits for the acknowledgement only once the string is written.
                    Thread.Sleep(300);
                    Links.Write(s, TransmissionManager.TransmissionManager.ACK);
                    Assert.True(Touch.PumpUntil(() => Output("3"), 3000), "the output is not set");
                    Assert.True(Touch.PumpUntil(() => !Output("3"), 5000), "the output stays set");

                    Links.Write(s, "MP\r");
                    Assert.Equal("??\r\n", Links.ReadLine(s, 5000));
                }
            }
            finally
            {
                // Links stop before their peers leave.
                plugin.Restart();
                if (peer != null)
                    peer.Close();
                cfg.OutputNumber = string.Empty;
                cfg.ActivationTimeSec = null;
                ok.Update(cfg);
                evdelix.Transmission = string.Empty;
                Links.Config.ConfigEvdelix.Update(evdelix);
            }
        }

        /// <summary>IO_Manager's transmission-OK editor saves the output and time in its table.</summary>
        [Fact]
        public void TransmissionOkEditorSavesItsTable()
        {
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            var ok = IO_Manager.Output.TransmissionOk.Configuration.TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr;
            try
            {
                using (var driver = new UiDriver())
                {
                    driver.On("EditorForm`1", f =>
                    {
                        var shown = (IO_Manager.Output.TransmissionOk.Configuration.TransmissionOkCfg)f.GetType().GetProperty("DataSource").GetValue(f, null);
                        shown.OutputNumber = "4";
                        shown.ActivationTimeSec = 5;
                        UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                    });
                    IO_Manager.Output.TransmissionOk.Configuration.TransmissionOkEditor.Show();
                    driver.Finish();
                }
                var saved = ok.Configuration;
                Assert.Equal("4", saved.OutputNumber);
                Assert.Equal(5, saved.ActivationTimeSec);
            }
            finally
            {
                var cfg = ok.Configuration;
                cfg.OutputNumber = string.Empty;
                cfg.ActivationTimeSec = null;
                ok.Update(cfg);
                plugin.Restart();
            }
        }

        /// <summary>
        /// The set-up screens as the Tools menu opens them: TransmissionForm stops the links, its
        /// Network list adds a link through the input box and NetworkForm, which saves it in the
        /// .sdf; closing TransmissionForm starts the links again, the new one with them.
        /// </summary>
        [Fact]
        public void SetUpScreensAddANetworkLinkThatStartsWhenTheyClose()
        {
            const int port = 40714;
            string[] listed = null;
            TcpClient peer = null;
            try
            {
                using (var driver = new UiDriver(60000))
                {
                    driver.On<TransmissionManager.Configuration.TransmissionForm>(f =>
                    {
                        Assert.True(TransmissionManager.TransmissionManager.Instance.ConfigWindowOpen);
                        UiDriver.Call(f, "uiButtonNetwork_Click", null, null);
                    })
                    .On("NetworkListForm", f => UiDriver.Call(f, "pBtnAdd_Click", null, null))
                    .On<AdvUIControls.Messagebox.UIInputBox>(box => { box.Value = "NetSetUp"; UiDriver.Call(box, "pBtnConfirm_Click", null, null); })
                    .On("NetworkForm", f =>
                    {
                        // What the operator picks in the form's fields and lists.
                        Network item = UiDriver.Field<Network>(f, "pItem");
                        item.param_Scale = scale;
                        item.param_Port = port;
                        item.param_Sleep = 200;
                        item.param_StringName = "ExtendedString";
                        item.param_Protocol = "Ciclico";
                        UiDriver.Call(f, "pBtnSave_Click", null, null);
                    })
                    .On("NetworkListForm", f =>
                    {
                        listed = ((IEnumerable<Network>)UiDriver.Field<Resco.UIElements.UIListView>(f, "pLstComponent").DataSource).Select(n => n.Instance).ToArray();
                        f.Close();
                    })
                    .On<TransmissionManager.Configuration.TransmissionForm>(f => UiDriver.Call(f, "pBtnClose_Click", null, null));
                    using (var form = new TransmissionManager.Configuration.TransmissionForm())
                        form.ShowDialog();
                    driver.Finish();
                }
                Assert.Equal(new[] { "NetSetUp" }, listed);
                Assert.False(TransmissionManager.TransmissionManager.Instance.ConfigWindowOpen);
                Assert.Equal(port, Links.Config.Network.SelectByInstance("NetSetUp").param_Port);
                // The form's default decimal separator is the comma.
                peer = Links.Connect(port, 5000);
                Assert.Contains("1,250", Links.ReadUntil(peer.GetStream(), l => l.StartsWith("$"), 5000));
            }
            finally
            {
                Links.Plugin().Restart();
                if (peer != null)
                    peer.Close();
            }
        }

        public class EchoCommand : TransmissionManager.ExtensionPoint.ICommand
        {
            public string Process(string dato, string bilancia, string valore, TransmissionManager.Transmissions.ITransmission transmission)
            {
                return "ECHO " + valore;
            }
        }

        public class PlainString : TransmissionManager.ExtensionPoint.AStringBuilder
        {
            public override string Create(string decimalSeparator, string scale, string input)
            {
                return "PLAIN " + CbScale.ScaleDevice.GetGross(scale).sValue + "\r\n";
            }
        }

        private static ManagedFramework.Plugin.Extension Extension(string point, string content)
        {
            return new ManagedFramework.Plugin.Extension
            {
                Plugin = new ManagedFramework.Plugin.Plugin { Assembly = typeof(TransmissionTests).Assembly, Name = "Tests" },
                ExtensionPointName = point,
                Name = point + "Test",
                Content = content,
            };
        }

        /// <summary>
        /// Another plugin's Command and String extensions, handed to the plugin's extension
        /// processors, add a remote command and a string format a link uses.
        /// </summary>
        [Fact]
        public void ExtensionsAddACommandAndAStringFormat()
        {
            new TransmissionManager.ExtensionPoint.CommandExtProcessor().ProcessExtension(Extension("Command",
                "<Function FullClassName=\"Tests.TransmissionTests+EchoCommand\" CommandName=\"ZE\"/>"));
            new TransmissionManager.ExtensionPoint.StringExtProcessor().ProcessExtension(Extension("String",
                "<Function FullClassName=\"Tests.TransmissionTests+PlainString\" StringName=\"Plain\" ReceiveCommands=\"true\"/>"));

            const int port = 40712;
            Links.Config.Network.Create("NetExt", scale, port, 300, 1, "Plain", "ARichiesta", false, "val_point", false, null, null, null, false);
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            TcpClient peer = null;
            try
            {
                peer = Links.Connect(port, 5000);
                {
                    Stream s = peer.GetStream();
                    // The link takes in new peers once a second.
                    Thread.Sleep(1500);
                    TransmissionManager.TransmissionManager.Instance.SendString();
                    string line = Links.ReadUntil(s, l => l.StartsWith("PLAIN"), 5000);
                    Assert.NotNull(line);
                    Assert.Contains("1.250", line);
                    Links.Write(s, "12ZE\r");
                    Assert.Equal("ECHO 12\r\n", Links.ReadUntil(s, l => !l.StartsWith("PLAIN"), 5000));
                }
            }
            finally
            {
                plugin.Restart();
                if (peer != null)
                    peer.Close();
            }
        }
    }
}
