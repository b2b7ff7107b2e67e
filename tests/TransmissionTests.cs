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
                catch (Exception ex) when (ex is IOException || ex is TimeoutException)
                {
                    // A read timed out: wait on until the time is up.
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

        /// <summary>What the peer gets in the time.</summary>
        public static string ReadFor(Stream s, int ms)
        {
            StringBuilder text = new StringBuilder();
            Stopwatch sw = Stopwatch.StartNew();
            byte[] one = new byte[1];
            while (sw.ElapsedMilliseconds < ms)
            {
                try
                {
                    if (s.Read(one, 0, 1) <= 0)
                        break;
                    text.Append((char)one[0]);
                }
                catch (Exception ex) when (ex is IOException || ex is TimeoutException)
                {
                }
            }
            return text.ToString();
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

        /// <summary>
        /// Runs ManagedFramework.exe as the device starts it (DeviceProgram), until its network
        /// link on the port takes peers, and hands a peer to act; the program is ended after.
        /// </summary>
        public static void RunProgram(int port, Action<Stream> act)
        {
            Func<bool> listening = () =>
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            };
            using (new DeviceProgram("", listening))
            using (TcpClient peer = Connect(port, 5000))
                act(peer.GetStream());
        }

        // The links of these tests listen on ports below Linux's ephemeral range (32768 up), which
        // a client socket of another test could be holding.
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
            // Another fixture may have stopped the shared core.
            core.Start();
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
            // The plugin's start reads the fieldbus cards of the registry once a process; the next
            // user reads them again, as the cards it fits.
            MultiFieldBus.Manager.Instance.Transmissions.Clear();
            // With no input function left in the tables, this process stops listening to the inputs.
            IO_Manager.Input.InputManager.Init();
            typeof(MultiFieldBus.Manager).GetField("pStarted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(MultiFieldBus.Manager.Instance, false);
        }

        /// <summary>
        /// The program as the device starts it: ManagedFramework.exe loads the plugin from its
        /// Manifest.xml, which checks PluginTransmissionManager.sdf and starts the network link it
        /// holds; a peer on 127.0.0.1 gets the weight string cyclically and an answer to XB.
        /// </summary>
        [Fact]
        public void ProgramStartsThePluginAndItsNetworkLinkAnswersAPeer()
        {
            const int port = 20711;
            Links.Config.Network.Create("NetRun", scale, port, 300, 1, "ExtendedString", "Ciclico", false, "val_point", false, null, null, null, false);
            Links.RunProgram(port, s =>
            {
                string weight = Links.ReadUntil(s, l => l.StartsWith("$"), 10000);
                Assert.NotNull(weight);
                Assert.Contains("1.250", weight);
                Links.Write(s, "XB\r");
                string gross = Links.ReadUntil(s, l => l.EndsWith(" B\r\n"), 10000);
                Assert.NotNull(gross);
                Assert.Contains("1.250", gross);
            });
        }

        private static void SetInput(string no, bool status)
        {
            CbCommunication.LocalCommandManager.SendCommand("<Command><Name>Emulator.SetInput</Name><Data><In Value=\"" + no
                + "\"/><Status Value=\"" + status + "\"/></Data></Command>");
        }

        /// <summary>
        /// IO_Manager's inputs in the running program, bound by the plugin's start to their tables
        /// in the .sdf: an edge of the transmission-request input sends the string on request, an
        /// edge of the auto-tare input tares the scale and the next clears its tare.
        /// </summary>
        [Fact]
        public void ProgramRunsTheActionsOfInputEdges()
        {
            const int port = 20715;
            Links.Config.Network.Create("NetIn", scale, port, 300, 1, "ExtendedString", "ARichiesta", false, "val_point", false, null, null, null, false);
            // The functions' tables as their set-up saves them.
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            plugin.Restart();
            var tx = IO_Manager.Input.RequestTx.Configuration.InputTxCfgDbManager.InputTxCfgDbMgr;
            var txCfg = tx.Configuration;
            txCfg.InputNumber = "2";
            tx.Update(txCfg);
            var tare = IO_Manager.Input.AutoTare.Configuration.InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr;
            var tareCfg = new IO_Manager.Input.AutoTare.Configuration.InputAutoTareCfg { Instance = "AT1", InputNumber = "1", ScaleAlias = scale };
            tare.Insert(tareCfg);
            try
            {
                Links.RunProgram(port, s =>
                {
                    Thread.Sleep(1500);
                    SetInput("2", true);
                    string weight = Links.ReadUntil(s, l => l.StartsWith("$"), 10000);
                    Assert.NotNull(weight);
                    Assert.Contains("1.250", weight);

                    // The auto-tare input takes a tare, and its next edge clears it.
                    SetInput("1", true);
                    Assert.True(Touch.PumpUntil(() => CbScale.ScaleDevice.GetStatus(scale).TareSet, 5000), "no tare is taken");
                    SetInput("1", false);
                    SetInput("1", true);
                    Assert.True(Touch.PumpUntil(() => !CbScale.ScaleDevice.GetStatus(scale).TareSet, 5000), "the tare stays");
                });
            }
            finally
            {
                SetInput("1", false);
                SetInput("2", false);
                tx.Delete(new List<IO_Manager.Input.RequestTx.Configuration.InputTxCfg> { txCfg });
                tare.Delete(new List<IO_Manager.Input.AutoTare.Configuration.InputAutoTareCfg> { tareCfg });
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

                    // AT tares the scale with the weight on it; XT reads the tare back.
                    Links.Write(peer.BaseStream, "AT" + RemoteCommands.Instance.CalculateChecksum("AT") + "\r");
                    Assert.StartsWith("OK", Links.ReadLine(peer.BaseStream, 5000));
                    Links.Write(peer.BaseStream, "XT" + RemoteCommands.Instance.CalculateChecksum("XT") + "\r");
                    Assert.Contains("1.250 kg TE", Links.ReadLine(peer.BaseStream, 5000));
                }
            }
            finally
            {
                plugin.Restart();
                pty.Kill();
            }
        }

        /// <summary>
        /// A fieldbus link on the Profibus card of slot 2 (the device stand-in's dual-port memory,
        /// its master side written through the card's own driver call): each cyclic frame is a
        /// counter and the weight string in the area the terminal sends; a command the master
        /// writes with a new trigger is answered there.
        /// </summary>
        [Fact]
        public void FieldbusLinkSendsFramesAndAnswersTheMaster()
        {
            const string slot = @"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Slot2";
            Microsoft.Win32.Registry.SetValue(slot, "Prefix", "OPB");
            Microsoft.Win32.Registry.SetValue(slot, "ProfibusAddress", 5, Microsoft.Win32.RegistryValueKind.DWord);
            IPluginProcessor plugin = Links.Plugin();
            try
            {
                // The card list is read once a process; a list made before this card was fitted gets it too.
                MultiFieldBus.Manager.Instance.Start();
                if (!MultiFieldBus.Manager.Instance.Transmissions.Any(d => d.DevName == "ELRIFEN2:"))
                    MultiFieldBus.Manager.Instance.Transmissions.Add(new MultiFieldBus.FieldBusDevice(slot, 2, 5));
                MultiFieldBus.FieldBusDevice card = MultiFieldBus.Manager.Instance.Transmissions.First(d => d.DevName == "ELRIFEN2:");
                System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                Action<string> master = text =>
                {
                    byte[] data = Encoding.ASCII.GetBytes(text.PadRight(64, '\0'));
                    typeof(MultiFieldBus.FieldBusDevice).GetMethod("ELRIFENSet_data", any).Invoke(card,
                        new object[] { typeof(MultiFieldBus.FieldBusDevice).GetField("DATA_RD_AREA", any).GetValue(card), data, data.Length });
                };
                // Both areas start empty, whatever another user of the card left in them.
                master("");
                card.WriteString(new string('\0', 64));
                Links.Config.Fieldbus.Create("FbTest", scale, 200, "ExtendedString", "Ciclico", false, "val_point", "ELRIFEN2:", null, null);
                plugin.Start();

                Func<string> sent = () => card.ReadWRArea(0, 63);
                Assert.True(Touch.PumpUntil(() => sent().Substring(1).StartsWith("$"), 5000), sent());
                Assert.Contains("1.250", sent());
                Assert.InRange((int)sent()[0], 1, 127);

                // EX stops the frames; then XB is answered after the trigger.
                master("7EX\r");
                Thread.Sleep(1500);
                master("8XB\r");
                Assert.True(Touch.PumpUntil(() => sent().StartsWith("8"), 5000), sent());
                Assert.Contains("1.250 kg B\r\n", sent());
            }
            finally
            {
                plugin.Restart();
                try
                {
                    Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Drivers\BuiltIn\Slot2", false);
                }
                catch (IOException)
                {
                    // The registry's folder of the card is gone already.
                }
            }
        }

        private static bool Output(string no)
        {
            return CbCommunication.LocalCommandManager.SendCommand("<Command><Name>CbIOManager.GetOutput</Name><Data><Out>" + no + "</Out></Data></Command>") == "true";
        }

        /// <summary>
        /// A network link with AckNak acknowledgements in the running program, sending on the
        /// transmission-request input: the peer's ACK pulses the transmission-OK output of
        /// IO_Manager (output 3 for 2 s); MP on the EVDELIX link stays refused without its licence
        /// key.
        /// </summary>
        [Fact]
        public void AckFromTheNetworkPeerSignalsTransmissionOkAndMpStaysRefused()
        {
            const int port = 20713;
            Links.Config.Network.Create("NetAck", scale, port, 300, 1, "ExtendedString", "AckNak", false, "val_point", false, null, null, null, false);
            ConfigEvdelix evdelix = Links.Config.ConfigEvdelix.SelectByInstance("SingleInstance");
            evdelix.Transmission = "NetAck";
            Links.Config.ConfigEvdelix.Update(evdelix);
            // The plugin's start binds the functions' tables, as in the program.
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            plugin.Restart();
            var ok = IO_Manager.Output.TransmissionOk.Configuration.TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr;
            var cfg = ok.Configuration;
            var tx = IO_Manager.Input.RequestTx.Configuration.InputTxCfgDbManager.InputTxCfgDbMgr;
            var txCfg = tx.Configuration;
            try
            {
                cfg.OutputNumber = "3";
                cfg.ActivationTimeSec = 2;
                ok.Update(cfg);
                txCfg.InputNumber = "2";
                tx.Update(txCfg);
                Links.RunProgram(port, s =>
                {
                    // The link takes in new peers once a second.
                    Thread.Sleep(1500);
                    Assert.False(Output("3"));
                    SetInput("2", true);
                    string weight = Links.ReadUntil(s, l => l.StartsWith("$"), 5000);
                    Assert.NotNull(weight);
                    Links.Write(s, TransmissionManager.TransmissionManager.ACK);
                    Assert.True(Touch.PumpUntil(() => Output("3"), 3000), "the output is not set");
                    Assert.True(Touch.PumpUntil(() => !Output("3"), 5000), "the output stays set");

                    Links.Write(s, "MP\r");
                    Assert.Equal("??\r\n", Links.ReadLine(s, 5000));
                });
            }
            finally
            {
                SetInput("2", false);
                tx.Delete(new List<IO_Manager.Input.RequestTx.Configuration.InputTxCfg> { txCfg });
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
            const int port = 20714;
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

        /// <summary>
        /// The edit button of the selected row of the Network list opens the link in NetworkForm,
        /// which saves the changed port in the .sdf.
        /// </summary>
        [Fact]
        public void TheEditButtonOfTheSelectedLinkSavesItsChangedPort()
        {
            Links.Config.Network.Create("NetEdit", scale, 20717, 300, 1, "ExtendedString", "Ciclico", false, "val_point", false, null, null, null, false);
            using (var driver = new UiDriver())
            {
                driver.On("NetworkListForm", f =>
                {
                    var list = UiDriver.Field<Resco.UIElements.UIListView>(f, "pLstComponent");
                    // The first tap selects the row, the second taps the edit button the selected row shows.
                    Touch.Tap(list, new System.Drawing.Point(list.Width - 40, 30));
                    Touch.Tap(list, new System.Drawing.Point(list.Width - 40, 30));
                })
                .On("NetworkForm", f =>
                {
                    UiDriver.Field<Network>(f, "pItem").param_Port = 20718;
                    Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(f, "pBtnSave"));
                })
                .On("NetworkListForm", f => f.Close());
                using (var form = new TransmissionManager.Configuration.NetworkListForm())
                    form.ShowDialog();
                driver.Finish();
            }
            Assert.Equal(20718, Links.Config.Network.SelectByInstance("NetEdit").param_Port);
        }

        /// <summary>
        /// IO_Manager's weighing-enable list saves an input for the scale in its table; a network
        /// link that suspends its weight by input then answers XN with the net weight while the
        /// input is off and with ?? while it is on.
        /// </summary>
        [Fact]
        public void WeighingEnableInputFromItsListSuspendsTheNetWeight()
        {
            const int port = 20716;
            const string list = "EditableObjectForm`1";
            Links.Config.Network.Create("NetEn", scale, port, 300, 1, "ExtendedString", "ComandiRemoti", false, "val_point", false, null, null, null, true);
            // The plugin's start binds the functions' tables, as in the program.
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            plugin.Restart();
            var enable = IO_Manager.Input.WeighingEnabled.Configuration.InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr;
            try
            {
                using (var driver = new UiDriver())
                {
                    driver.On(list, f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.INSERT))
                    .On("EditorForm`1", f =>
                    {
                        // What the operator enters and picks in the editor's fields.
                        var row = (IO_Manager.Input.WeighingEnabled.Configuration.InputEnableWeighingCfg)f.GetType().GetProperty("DataSource").GetValue(f, null);
                        row.Instance = "EW1";
                        row.InputNumber = "4";
                        row.ScaleAlias = scale;
                        UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                    })
                    .On(list, f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.CLOSE));
                    IO_Manager.Input.WeighingEnabled.Configuration.InputEnableWeighingList.Show();
                    driver.Finish();
                }
                Assert.Equal(new[] { "4" }, enable.SelectByScaleAlias(scale).Select(r => r.InputNumber).ToArray());

                Links.RunProgram(port, s =>
                {
                    Links.Write(s, "XN\r");
                    Assert.Contains("1.250", Links.ReadLine(s, 5000));
                    SetInput("4", true);
                    Links.Write(s, "XN\r");
                    Assert.Equal("??\r\n", Links.ReadLine(s, 5000));
                });
            }
            finally
            {
                SetInput("4", false);
                List<IO_Manager.Input.WeighingEnabled.Configuration.InputEnableWeighingCfg> rows = enable.SelectByScaleAlias(scale);
                if (rows != null && rows.Count > 0)
                    enable.Delete(rows);
            }
        }

        /// <summary>
        /// IO_Manager's set-tare list: a name longer than the 20 characters of its column is
        /// refused as it is entered, and the name entered after it is saved.
        /// </summary>
        [Fact]
        public void SetTareListRefusesAnOverlongNameAndSavesTheNextOne()
        {
            const string list = "EditableObjectForm`1";
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            var tare = IO_Manager.Input.SetTare.Configuration.InputSetTareCfgDbManager.InputSetTareCfgDbMgr;
            try
            {
                using (var driver = new UiDriver())
                {
                    driver.On(list, f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.INSERT))
                    .On("EditorForm`1", f =>
                    {
                        var row = (IO_Manager.Input.SetTare.Configuration.InputSetTareCfg)f.GetType().GetProperty("DataSource").GetValue(f, null);
                        Assert.Throws<ArgumentException>(() => row.Instance = "Tare input of scale A");
                        row.Instance = "ST1";
                        row.InputNumber = "4";
                        row.ScaleAlias = scale;
                        UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                    })
                    .On(list, f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.CLOSE));
                    IO_Manager.Input.SetTare.Configuration.InputSetTareCfgList.Show();
                    driver.Finish();
                }
                Assert.Equal("4", tare.Repository.Select("WHERE Instance = 'ST1'").InputNumber);
            }
            finally
            {
                var row = tare.Repository.Select("WHERE Instance = 'ST1'");
                if (row != null)
                    tare.Repository.Delete(row);
                plugin.Restart();
            }
        }

        /// <summary>
        /// Each built-in weight string on a network link sent on request: every format gives its
        /// line with the weight in it (BRAMETRO1 also on its ENQ request).
        /// </summary>
        [Fact]
        public void EachBuiltInStringIsSentOnRequest()
        {
            string[] formats = { "ExtendedString", "CB", "ZENDALIA", "Cardinal", "Cardinal 748P", "BRAMETRO1", "Extended-traffic-light" };
            for (int i = 0; i < formats.Length; i++)
                Links.Config.Network.Create("NetF" + i, scale, 20720 + i, 300, 1, formats[i], "ARichiesta", false, "val_point", false, null, null, null, false);
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            List<TcpClient> peers = new List<TcpClient>();
            Dictionary<string, string> lines = new Dictionary<string, string>();
            try
            {
                for (int i = 0; i < formats.Length; i++)
                    peers.Add(Links.Connect(20720 + i, 5000));
                // The link takes in new peers once a second.
                Thread.Sleep(1500);
                TransmissionManager.TransmissionManager.Instance.SendString();
                Links.Write(peers[Array.IndexOf(formats, "BRAMETRO1")].GetStream(), TransmissionManager.TransmissionManager.ENQ);
                Thread.Sleep(2000);
                for (int i = 0; i < formats.Length; i++)
                    lines[formats[i]] = Links.ReadFor(peers[i].GetStream(), 300);
            }
            finally
            {
                plugin.Restart();
                foreach (TcpClient peer in peers)
                    peer.Close();
            }
            string shown = string.Join(" | ", lines.Select(l => l.Key + ": " + l.Value.Replace("\r", "\\r").Replace("\n", "\\n")));
            // CB gives the weight without its decimal point.
            Assert.True(lines.Values.All(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"1\.?250")), shown);
        }

        /// <summary>The terminal number typed in its form is saved in the .sdf.</summary>
        [Fact]
        public void TerminalNumberFormSavesTheNumber()
        {
            TerminalNumber saved = Links.Config.TerminalNumber.SelectByInstance("SingleInstance");
            try
            {
                using (var form = new TransmissionManager.Configuration.TerminalNumberForm())
                {
                    form.Show();
                    UiDriver.Field<AdvUIControls.AdvUITextBox>(form, "pTxtTerminal").Text = "7";
                    UiDriver.Call(form, "pBtnSave_Click", null, null);
                }
                Assert.Equal(7, Links.Config.TerminalNumber.SelectByInstance("SingleInstance").param_TerminalNumber);
            }
            finally
            {
                Links.Config.TerminalNumber.Update(saved);
                ConfigFunctions.Instance.CaricaConfigurazione();
            }
        }

        /// <summary>
        /// A terminal number typed in its form and left with Cancel is dropped: the configuration
        /// in use keeps the stored number.
        /// </summary>
        [Fact]
        public void TerminalNumberFormCancelDropsTheTypedNumber()
        {
            TerminalNumber saved = Links.Config.TerminalNumber.SelectByInstance("SingleInstance");
            try
            {
                using (var form = new TransmissionManager.Configuration.TerminalNumberForm())
                {
                    form.Show();
                    Touch.Tap(UiDriver.Field<AdvUIControls.AdvUITextBox>(form, "pTxtTerminal"));
                    foreach (string key in new[] { "<-", "<-", "4", "2", "Enter" })
                        Touch.Key(form, key);
                    Assert.Equal(42, ConfigFunctions.Instance.ConfigTerminalNumber.param_TerminalNumber);
                    Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(form, "pBtnCancel"));
                }
                Assert.Equal(saved.param_TerminalNumber, ConfigFunctions.Instance.ConfigTerminalNumber.param_TerminalNumber);
            }
            finally
            {
                Links.Config.TerminalNumber.Update(saved);
                ConfigFunctions.Instance.CaricaConfigurazione();
            }
        }

        /// <summary>
        /// With two scales, a remote command whose cell part holds a plus sign ("12ZE1+1": parameters
        /// 12, command ZE, cell 1+, scale 1) reaches its command with its parameters.
        /// </summary>
        [Fact]
        public void MultiscaleCommandWithACellPartReachesItsCommand()
        {
            new TransmissionManager.ExtensionPoint.CommandExtProcessor().ProcessExtension(Extension("Command",
                "<Function FullClassName=\"Tests.TransmissionTests+EchoCommand\" CommandName=\"ZE\"/>"));
            Scales.AddInternal();
            Assert.Equal(new[] { "ECHO 12\r\n" }, AskRemoteCommands("NetCell", 20731, "12ZE1+1"));
        }

        /// <summary>
        /// Sends commands to a remote-command network link of the scale, set up and started for
        /// them, and gives the reply line of each.
        /// </summary>
        private string[] AskRemoteCommands(string name, int port, params string[] commands)
        {
            Links.Config.Network.Create(name, scale, port, 300, 1, "ExtendedString", "ComandiRemoti", false, "val_point", false, null, null, null, false);
            IPluginProcessor plugin = Links.Plugin();
            plugin.Start();
            TcpClient peer = null;
            try
            {
                peer = Links.Connect(port, 5000);
                Stream s = peer.GetStream();
                // The link takes in new peers once a second.
                Thread.Sleep(1500);
                return commands.Select(command =>
                {
                    Links.Write(s, command + "\r");
                    return Links.ReadUntil(s, l => !l.StartsWith("$"), 5000);
                }).ToArray();
            }
            finally
            {
                plugin.Restart();
                if (peer != null)
                    peer.Close();
            }
        }

        /// <summary>
        /// A digital scale set up with thirteen cells, one more than the board reports diagnostics
        /// for: DS lists the status of every cell and DV13 answers "??" for the cell without them.
        /// </summary>
        [Fact]
        public void CellQueriesAnswerForACellWithoutDiagnostics()
        {
            TelriVan.Scale board = RalneNia.ScaleManager.Instance.GetScale(scale);
            board.EnterParamMode();
            board.PARAM_NCELLE = "13";
            board.SaveParameters();
            board.ExitParamMode();
            Assert.Equal(new[] { string.Join("\t", Enumerable.Repeat("0000", 13)) + "\r\n", "??\r\n" }, AskRemoteCommands("NetCells", 20732, "DS", "DV13"));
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

            const int port = 20712;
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
