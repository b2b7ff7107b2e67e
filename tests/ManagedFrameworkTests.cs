/*
 * These tests run the framework in two ways. One launches ManagedFramework.exe under Mono from the
 * device folder and checks its log and the replies of its MF server. The other boots the framework
 * once inside the test process and calls its managers directly. DeviceProgram owns the child
 * process: before the launch it records whether the native core was running, the log settings text
 * and the log length, and on dispose it uses them to restore things. BootedDevice and
 * FrameworkHost are xUnit fixtures built on these two ways. Clients on both the MF and UMF ports
 * send XML ending in a NUL byte and read a reply framed the same way.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ManagedFramework.ConfigurationSystem;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ManagedFramework.exe started from the device tree as start.sh starts it (its folder, Mono
    /// with MONO_IOMAP), the log at INFO so each boot step is written. The native core it starts
    /// is asked to exit at the end when it was not running before.
    /// </summary>
    public sealed class DeviceProgram : IDisposable
    {
        /// <summary>
        /// The mono child process. Dispose kills it if it is still running and then releases it.
        /// </summary>
        private readonly Process process;
        /// <summary>
        /// Recorded before anything is launched, so Dispose asks the native core to stop only when
        /// it was not already running.
        /// </summary>
        private readonly bool coreWasRunning;
        /// <summary>
        /// The log settings text from before the constructor rewrote it, or null when the file did
        /// not exist. In the null case Dispose leaves the INFO settings in place.
        /// </summary>
        private readonly string logConfig;
        /// <summary>
        /// Byte length of the log file just before the launch, or 0 when there is no log yet. Log
        /// starts reading here, so output from earlier runs is excluded.
        /// </summary>
        private readonly long logStart;

        /// <summary>
        /// The started predicate is polled every 250 ms until it returns true, the process exits or
        /// 90 s pass, which is at most 360 polls. The constructor returns quietly in all three
        /// cases, so callers must assert on the outcome themselves.
        /// </summary>
        public DeviceProgram(string args, Func<bool> started)
        {
            coreWasRunning = TaskManager.TaskManager.IsRunning("framework.exe");
            logConfig = File.Exists(LogSettings.ConfigFile) ? File.ReadAllText(LogSettings.ConfigFile) : null;
            // This must come before Process.Start so the child reads INFO when it starts. The
            // previous text was saved just above for Dispose.
            LogSettings.Write("", "INFO", "", false, "");
            // Measured after the settings are written and before the launch, so only the child's
            // lines lie past this offset.
            logStart = File.Exists(LogSettings.LogFile) ? new FileInfo(LogSettings.LogFile).Length : 0;

            ProcessStartInfo info = new ProcessStartInfo("mono", "ManagedFramework.exe " + args);
            // The folder is stored with backslashes. They are turned into '/' for the working
            // directory that Mono gets.
            info.WorkingDirectory = Path.EnvironmentInfo.Instance.ApplicationFolder.Replace('\\', '/');
            // With UseShellExecute false, "mono" starts directly and WorkingDirectory becomes the
            // child's current folder. That folder is what the relative "ManagedFramework.exe"
            // argument is resolved against.
            info.UseShellExecute = false;
            process = Process.Start(info);
            Stopwatch sw = Stopwatch.StartNew();
            // The loop stops on the first of three conditions: the predicate is met, the child has
            // died, or the 90000 ms budget has run out.
            while (!started() && !process.HasExited && sw.ElapsedMilliseconds < 90000)
                Thread.Sleep(250);
        }

        /// <summary>
        /// Binds the port briefly on every interface. It returns true if the bind succeeds and
        /// false on a SocketException, which covers a port that is already held. Other exceptions
        /// propagate.
        /// </summary>
        internal static bool PortIsFree(int port)
        {
            try
            {
                TcpListener probe = new TcpListener(IPAddress.Any, port);
                probe.Start();
                probe.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>What the program wrote to its log since it was started.</summary>
        public string Log
        {
            get
            {
                // FileShare.ReadWrite lets the log be opened while the running program still holds
                // it open for writing.
                using (FileStream f = new FileStream(LogSettings.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // Skips everything written before the launch, using the offset taken in the
                    // constructor.
                    f.Seek(logStart, SeekOrigin.Begin);
                    // StreamReader decodes as UTF-8 by default. The rest of the file from the
                    // offset is returned as one string.
                    return new StreamReader(f).ReadToEnd();
                }
            }
        }

        public void Dispose()
        {
            // Kill is called only while the process still runs. It then waits up to 10 s for the
            // exit before the handle is released.
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit(10000);
            process.Dispose();
            // Stops the native core only when this instance found it not running, so a core that
            // was up beforehand keeps running.
            if (!coreWasRunning)
                new NativeCore().Stop();
            // Puts back the saved settings text. When there was no file before, the INFO settings
            // written in the constructor stay.
            if (logConfig != null)
                File.WriteAllText(LogSettings.ConfigFile, logConfig);
        }
    }

    /// <summary>
    /// The device booted by ManagedFramework.exe, with a plugin folder whose manifest lacks its
    /// Version laid beside the shipped ones.
    /// </summary>
    public sealed class BootedDevice : IDisposable
    {
        /// <summary>
        /// Exposed so the boot tests can read the log of this run.
        /// </summary>
        public readonly DeviceProgram Program;
        /// <summary>
        /// Subfolder "Broken" of the plugin folder, joined with a backslash. It is created before
        /// the launch and deleted on dispose.
        /// </summary>
        private readonly string badPlugin = Path.EnvironmentInfo.Instance.PluginFolder + "\\Broken";
        /// <summary>
        /// The file the program writes when the boot is done. ExternFolder is concatenated
        /// directly, so the code relies on it ending with a separator.
        /// </summary>
        private static string InfoFile { get { return Path.EnvironmentInfo.Instance.ExternFolder + "info.txt"; } }

        /// <summary>
        /// The bad plugin is planted and info.txt is deleted before the launch, so the file
        /// appearing means this run wrote it.
        /// </summary>
        public BootedDevice()
        {
            Directory.CreateDirectory(badPlugin);
            // The manifest has a Name but no Version element. The boot test expects an exception
            // logged for this folder and no started line for it.
            File.WriteAllText(badPlugin + "\\Manifest.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Plugin><Name Value=\"Broken\" /></Plugin>");
            File.Delete(InfoFile);
            // The version info is written last, once the plugins have started.
            Program = new DeviceProgram("", () => File.Exists(InfoFile));
        }

        public void Dispose()
        {
            // The program is stopped before its plugin folder is deleted recursively.
            Program.Dispose();
            Directory.Delete(badPlugin, true);
        }
    }

    /// <summary>
    /// As an IClassFixture, one BootedDevice is shared by every test in this class. It is built
    /// before the first test and disposed after the last.
    /// </summary>
    public class ManagedFrameworkBootTests : IClassFixture<BootedDevice>
    {
        private readonly BootedDevice device;

        public ManagedFrameworkBootTests(BootedDevice device)
        {
            this.device = device;
        }

        /// <summary>Sends one request to the MF server as its clients do and returns the reply.</summary>
        internal static string Send(string request)
        {
            // A new loopback connection to the configured MF server port for each request.
            using (TcpClient c = new TcpClient("127.0.0.1", Path.EnvironmentInfo.Instance.MFServerPortNumber))
            {
                // The request is terminated by a NUL byte, which is the framing the server reads
                // up to.
                byte[] data = Encoding.UTF8.GetBytes(request + "\0");
                c.GetStream().Write(data, 0, data.Length);
                return ReadMessage(c);
            }
        }

        /// <summary>
        /// Reads one byte at a time until a 0 byte or the end of the stream. ReadByte returns -1 at
        /// the end, which also fails the "&gt; 0" test. The terminator is not kept, so the bytes
        /// "Ok\0" give "Ok". With the 20 s receive timeout, a silent peer makes the read throw
        /// instead of hanging.
        /// </summary>
        internal static string ReadMessage(TcpClient c)
        {
            c.ReceiveTimeout = 20000;
            // The raw bytes are collected and decoded once at the end, so a multi-byte UTF-8
            // character is never split.
            MemoryStream reply = new MemoryStream();
            int b;
            while ((b = c.GetStream().ReadByte()) > 0)
                reply.WriteByte((byte)b);
            return Encoding.UTF8.GetString(reply.ToArray());
        }

        [Fact]
        public void Boot_LogsEachStepStartsThePluginsAndSkipsABadManifest()
        {
            string log = device.Program.Log;
            // Holds the index of the last matched step. Each step is searched from there, so the
            // steps must appear in the log in this order.
            int at = 0;
            foreach (string step in new[] { "Booting...", "Device switch on", "Loading Plugin", "Loading configuration (MF)",
                                             "Loading configuration (UMF)", "Starting network server...",
                                             "Processing extensions...", "Extension CbTest -> TestProcedure processed",
                                             "Starting plugins...", "Plugin CbTest started" })
            {
                int i = log.IndexOf(step, at, StringComparison.Ordinal);
                Assert.True(i >= 0, step + " missing after position " + at + ":\n" + log);
                at = i;
            }
            // These four only need to appear somewhere in the log, in any order.
            foreach (string plugin in new[] { "ManagedFramework", "TransmissionManager", "SyneRia", "CbConfiguration" })
                Assert.Contains("Plugin " + plugin + " started", log);
            // Matches an "ERROR - EXCEPTION" line followed by a line that names Plugin/Broken or
            // Plugin\Broken. Either path separator is accepted.
            Assert.Matches(new Regex(@"ERROR - EXCEPTION[^\n]*\n[^\n]*Plugin[\\/]Broken"), log);
            // The rejected manifest means this plugin never logs a started line.
            Assert.DoesNotContain("Plugin Broken", log);
            // The boot creates the custom keys folder. KeyManager_RefusesAMissingOrWrongKey also
            // creates it before storing a key.
            Assert.True(Directory.Exists(Path.EnvironmentInfo.Instance.CustomKeysFolder));
            // Read from the file whose appearance ended the wait in BootedDevice.
            Assert.Contains("Software = ManagedFramework [ ", File.ReadAllText(Path.EnvironmentInfo.Instance.ExternFolder + "info.txt"));
        }

        [Fact]
        public void MfServer_RepliesOkOrErrorToEachRequest()
        {
            // Every successful reply starts with this prefix. Failures start with
            // "<ResultOperation><Error>" instead.
            const string ok = "<ResultOperation><Ok>";
            // Each request uses its own connection. Only the replies are checked here, not whether
            // any event is delivered to port 5099.
            Assert.StartsWith(ok, Send("<UMFStart></UMFStart>"));
            Assert.StartsWith(ok, Send("<SubscribeEvent><Name>Test.Event</Name><Port>5099</Port></SubscribeEvent>"));
            Assert.StartsWith(ok, Send("<Event><Name>Test.Event</Name><Data>1</Data></Event>"));
            Assert.StartsWith(ok, Send("<UnSubscribeEvent><Name>Test.Event</Name><Port>5099</Port></UnSubscribeEvent>"));
            // The ReadConf reply carries the configuration itself, which includes the MemorySystem
            // component.
            string conf = Send("<Command><Name>ManagedFramework.ReadConf</Name></Command>");
            Assert.StartsWith(ok, conf);
            Assert.Contains("Component Name=\"MemorySystem\"", conf);
            // An unregistered command name gives an Error reply rather than a dropped connection.
            Assert.StartsWith("<ResultOperation><Error>", Send("<Command><Name>ManagedFramework.NoSuchCommand</Name></Command>"));
        }

        [Fact]
        public void MfServer_RunsTheCommandsTheFrameworkRegistersAtBoot()
        {
            // The backlight log is deleted first, so after the stand-by it holds exactly the lines
            // written by switching off and then on.
            string backlight = Path.EnvironmentInfo.Instance.UtilityDir + "set_backlight.log";
            string host = Path.EnvironmentInfo.Instance.NativeConfigFolder + "Core.Hosts.Peer.xml";
            File.Delete(backlight);
            // Stand-by answers once a tap on the wake-up screen has woken the terminal.
            System.Threading.Tasks.Task<string> standby = System.Threading.Tasks.Task.Run(() => Send("<Command><Name>ManagedFramework.Standby</Name></Command>"));
            // With --sync, xdotool waits for a visible window named exactly WakeUp, then clicks at
            // 50,50 inside it. The test waits up to 20 s for xdotool to finish.
            using (Process tap = Process.Start("xdotool", "search --sync --onlyvisible --name ^WakeUp$ mousemove --window %1 50 50 click 1"))
                tap.WaitForExit(20000);
            // Result blocks until the stand-by reply arrives, within ReadMessage's 20 s read
            // timeout.
            Assert.Equal("<ResultOperation><Ok>True</Ok></ResultOperation>", standby.Result);
            // Pumps the UI messages until the log has two lines or 10 s pass. The next assert
            // checks the order of those lines.
            Touch.PumpUntil(() => File.ReadAllLines(backlight).Length == 2, 10000);
            Assert.Equal(new[] { "off", "on" }, File.ReadAllLines(backlight));
            // The current UI language applied again.
            Assert.Equal("<ResultOperation><Ok>" + System.Globalization.CultureInfo.CurrentCulture.Name + "</Ok></ResultOperation>",
                Send("<Command><Name>ManagedFramework.UpdateResources</Name></Command>"));
            // A PLC command goes to the native core's run-time logic manager.
            Assert.Equal("<ResultOperation><Ok><ResultOperation><Ok></Ok></ResultOperation></Ok></ResultOperation>",
                Send("<Command><Name>ManagedFramework.PlcCommand</Name><Data><Command Value=\"Start\"/><Param Value=\"1\"/></Data></Command>"));
            // The forwarded call is checked in the native core's own log file.
            Assert.Contains("CbRTLManager.Start <Param Value=\"1\" />", File.ReadAllText(Path.EnvironmentInfo.Instance.NativeFrameworkLOGPath));
            // The native core authenticates a host of its configuration (address and ID) with a new key.
            File.WriteAllText(host, "<Configuration><Instance Component=\"Core.Hosts\"><Param Name=\"Instance\" Value=\"Peer\"/><Param Name=\"param_ID\" Value=\"7\"/>" +
                "<Param Name=\"param_Type\" Value=\"Network\"/><Param Name=\"param_IP\" Value=\"127.0.0.1\"/></Instance></Configuration>");
            try
            {
                // The outer ResultOperation comes from the MF server and the inner one from the
                // native core. The key must be all digits.
                Assert.Matches("^<ResultOperation><Ok><ResultOperation><Ok><Node Address=\"Peer\" Key=\"[0-9]+\" />",
                    Send("<Command><Name>ManagedFramework.Authentication</Name><Data><ID Value=\"7\"/></Data></Command>"));
            }
            finally
            {
                File.Delete(host);
            }
        }
    }

    /// <summary>
    /// The framework booted once in the test process as Program.Main boots it (without its
    /// server): the device services, the plugins of the device tree, the MF configuration and the
    /// native core's, the printers, and a test component holding a password, read in through the
    /// schema reader beside the plugins' components.
    /// </summary>
    public static class InProcessFramework
    {
        /// <summary>
        /// Static, so the first Boot call in the test process does the whole start. Later calls
        /// only make sure the native core can be reached.
        /// </summary>
        private static bool booted;

        /// <summary>
        /// The start steps run in a fixed order: the IO, printer and scale services, then plugin
        /// processing, then the MF configuration is loaded and applied, then the UMF configuration,
        /// and last the printer init once the configuration is known.
        /// </summary>
        public static void Boot()
        {
            ConfigurationManager cm = ConfigurationManager.Instance;
            if (!booted)
            {
                // Set before the steps run, so a step that throws is not tried again on a later
                // Boot call.
                booted = true;
                ManagedFramework.Device.InputOutput.IOService.Instance.Start();
                ManagedFramework.Device.Printer.PrinterService.Instance.Start();
                ManagedFramework.Device.ScaleService.Instance.Start();
                ManagedFramework.Plugin.Processor.Instance.Process();
                cm.LoadLocalMF();
                cm.Configure();
                cm.LoadLocalUMF();
                ManagedFramework.Device.Printer.PrinterService.Instance.Init();
                // The start-up progress screen the loading opened closes when the start is over,
                // as at the end of Program.Main (message boxes show on the thread of the first form).
                if (Touch.PumpUntil(() => System.Windows.Forms.Application.OpenForms.OfType<ManagedFramework.Load.StartForm>().Any(), 5000))
                    ManagedFramework.Load.Start.EndStart = true;
                Touch.PumpUntil(() => !System.Windows.Forms.Application.OpenForms.OfType<ManagedFramework.Load.StartForm>().Any(), 5000);
                // Registers a TestPassword component in the MF scope of the MemorySystem data set.
                // It has one non-symmetric Password field with an empty default, which the
                // PasswordManager test relies on.
                SchemaReader.ParseXMLConfiguration(
                    "<Configuration><ConfigurationElement><Component Name=\"TestPassword\" Category=\"System\" Caption=\"Password\" Visible=\"true\">" +
                    "<Multiplicity><Single /></Multiplicity><FieldsList>" +
                    "<Field Name=\"param_Password\" Type=\"Password\" AccessLevel=\"SETUP\" DisplayLevel=\"SETUP\" Caption=\"Password\">" +
                    "<Password Symmetric=\"false\"><DefaultValue Value=\"\" /></Password></Field>" +
                    "</FieldsList></Component></ConfigurationElement></Configuration>",
                    "MF", cm.GetComponent("MemorySystem").DataSet, false);
                ((ConfigComponentSingleInstance)cm.GetConfigComponent("TestPassword")).Configure();
                // AcceptChanges commits the rows that Configure added, so they are no longer
                // pending changes in the data set.
                cm.GetComponent("TestPassword").DataSet.AcceptChanges();
            }
            // The native core runs (another test may have let it go).
            new NativeCore();
            // Sends a GetOutput for output 1 to the UMF host. It counts as reached only when the
            // reply parses with no error.
            Func<bool> reached = () => ManagedFramework.Protocol.ReplyParser.Instance.Error(ManagedFramework.Sys.Application.Instance.Command(
                "localhost", "UMF", "CbIOManager.GetOutput", "<Out>1</Out>")) == ManagedFramework.Protocol.ReplyParser.ErrorType.None;
            // If the client already reaches the core, nothing more is done.
            if (!reached())
            {
                // A native core started afresh since: the framework connects to it anew (as on a
                // plugin restart) and is reached once its client has.
                ManagedFramework.Sys.ConnectionManager.Instance.Refresh();
                // Retries for up to 30 s. The predicate of PumpUntil is always false, so each
                // pause pumps messages for the full 500 ms. Boot returns even if the core is never
                // reached.
                Stopwatch sw = Stopwatch.StartNew();
                while (!reached() && sw.ElapsedMilliseconds < 30000)
                    Touch.PumpUntil(() => false, 500);
            }
        }
    }

    /// <summary>
    /// The framework in this process (InProcessFramework) with the native core running and the MF
    /// server on its port (where the native core pushes its events) unless this process serves it
    /// already.
    /// </summary>
    public sealed class FrameworkHost : IDisposable
    {
        /// <summary>
        /// Null when the MF port was already bound at construction, and in that case Dispose has
        /// nothing to close.
        /// </summary>
        private readonly ManagedFramework.Net.Sockets.TcpListener listener;

        public FrameworkHost()
        {
            // The native core is started before the listener and the in-process boot.
            new NativeCore();
            int port = Path.EnvironmentInfo.Instance.MFServerPortNumber;
            // The listener is opened only when the port is free. Otherwise the tests rely on
            // whichever server already holds the port.
            if (DeviceProgram.PortIsFree(port))
                listener = new ManagedFramework.Net.Sockets.TcpListener(port,
                    ManagedFramework.ServerProtocol.ProtocolProviderFactory.Instance.GetProtocolProvider(port));
            // The boot runs after the listener step, whether or not this fixture created a
            // listener.
            InProcessFramework.Boot();
        }

        public void Dispose()
        {
            // Only a listener this fixture opened is closed, first its connections and then the
            // listener itself.
            if (listener != null)
            {
                listener.CloseConnections();
                listener.Stop();
            }
            // The native core is left running: the framework's client in this process stays
            // connected to it for the tests that follow.
        }
    }

    /// <summary>
    /// xUnit does not run test classes of the same collection in parallel, so classes that share
    /// the native core here run one after another.
    /// </summary>
    [Collection("NativeCore")]
    public class ManagedFrameworkServiceTests : IClassFixture<FrameworkHost>
    {
        /// <summary>
        /// The fixture parameter is unused. Asking for it is what makes xUnit create FrameworkHost
        /// before the first test.
        /// </summary>
        public ManagedFrameworkServiceTests(FrameworkHost host)
        {
        }

        /// <summary>
        /// Sends one NUL-terminated Command to the UMF port and returns the reply, read by the same
        /// reader the MF client uses.
        /// </summary>
        private static string Emulator(string name, string data)
        {
            using (TcpClient c = new TcpClient("127.0.0.1", Path.EnvironmentInfo.Instance.UMFServerPortNumber))
            {
                byte[] command = Encoding.UTF8.GetBytes("<Command><Name>" + name + "</Name><Data>" + data + "</Data></Command>\0");
                c.GetStream().Write(command, 0, command.Length);
                return ManagedFrameworkBootTests.ReadMessage(c);
            }
        }

        /// <summary>
        /// Polls every 100 ms for up to 15 s, then checks once more, so a condition met right at
        /// the deadline still counts.
        /// </summary>
        private static bool WaitFor(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 15000)
                Thread.Sleep(100);
            return done();
        }

        [Fact]
        public void Configuration_ReadsSetsRollsBackAndSavesAParameter()
        {
            ConfigurationManager cm = ConfigurationManager.Instance;
            string file = Path.EnvironmentInfo.Instance.ConfigFolder + "MemorySystem.SingleInstance.xml";
            // The current value is read first, so the test can flip it and restore it afterwards.
            bool value = Convert.ToBoolean(cm.GetParameter("MemorySystem", "param_DisplayWarning"));
            cm.SetParameter("MemorySystem", "param_DisplayWarning", !value);
            // The rollback drops the unsaved change, so the value read back equals the original.
            cm.RollbackLocalConfiguration();
            Assert.Equal(value, Convert.ToBoolean(cm.GetParameter("MemorySystem", "param_DisplayWarning")));
            try
            {
                cm.SetParameter("MemorySystem", "param_DisplayWarning", !value);
                // Save writes the component file. After that, both the file and the ReadConf
                // output must carry the flipped value, formatted as bool's "True" or "False".
                Assert.True(cm.GetConfigComponent("MemorySystem").Save());
                Assert.Contains("Name=\"param_DisplayWarning\" Value=\"" + !value + "\"", File.ReadAllText(file));
                // Runs the registered command directly instead of going through the server, with a
                // client address as its argument.
                string conf = ManagedFramework.Command.CommandList.Instance["ManagedFramework.ReadConf"].Execute("127.0.0.1");
                Assert.Contains("<Component Name=\"MemorySystem\"", conf);
                Assert.Contains("Name=\"param_DisplayWarning\" Value=\"" + !value + "\"", conf);
            }
            finally
            {
                // The original value is set and saved again, so the file ends up as it was before
                // the test.
                cm.SetParameter("MemorySystem", "param_DisplayWarning", value);
                cm.GetConfigComponent("MemorySystem").Save();
            }
        }

        [Fact]
        public void Configuration_SavesATextWithQuotesAmpersandAndBrackets()
        {
            ConfigurationManager cm = ConfigurationManager.Instance;
            string file = Path.EnvironmentInfo.Instance.ConfigFolder + "TestText.SingleInstance.xml";
            // Registers a TestText component with a 30-character string field. The value used
            // below has 19 characters.
            SchemaReader.ParseXMLConfiguration(
                "<Configuration><ConfigurationElement><Component Name=\"TestText\" Category=\"System\" Caption=\"Text\" Visible=\"true\">" +
                "<Multiplicity><Single /></Multiplicity><FieldsList>" +
                "<Field Name=\"param_Text\" Type=\"String\" AccessLevel=\"SETUP\" DisplayLevel=\"SETUP\" Caption=\"Text\">" +
                "<String><Len Value=\"30\"/><DefaultValue Value=\"\" /></String></Field>" +
                "</FieldsList></Component></ConfigurationElement></Configuration>",
                "MF", cm.GetComponent("MemorySystem").DataSet, false);
            ((ConfigComponentSingleInstance)cm.GetConfigComponent("TestText")).Configure();
            try
            {
                cm.SetParameter("TestText", "param_Text", "Salt & \"Pepper\" <1>");
                Assert.True(cm.GetConfigComponent("TestText").Save());
                // The saved file is parsed with XDocument, so the compared attribute is unescaped.
                // It must round-trip &, the quotes and the angle brackets exactly.
                Assert.Equal("Salt & \"Pepper\" <1>", System.Xml.Linq.XDocument.Parse(File.ReadAllText(file)).Descendants("Param")
                    .Single(p => (string)p.Attribute("Name") == "param_Text").Attribute("Value").Value);
            }
            finally
            {
                // Only the saved file is removed. The TestText component stays registered in
                // memory.
                File.Delete(file);
            }
        }

        [Fact]
        public void MfServer_PushesASubscribedEventThroughEventExecutive()
        {
            // A loopback listener on 5099, the port the subscription below names, acts as the
            // subscriber the server connects to.
            TcpListener subscriber = new TcpListener(IPAddress.Loopback, 5099);
            subscriber.Start();
            try
            {
                Assert.StartsWith("<ResultOperation><Ok>",
                    ManagedFrameworkBootTests.Send("<SubscribeEvent><Name>Test.Pushed</Name><Port>5099</Port></SubscribeEvent>"));
                // The signal uses the name with the "MF." prefix, while the subscription used
                // "Test.Pushed". The asserts below require that the event still reaches this
                // subscriber.
                ManagedFramework.Sys.EventExecutive.Instance.Signal("MF.Test.Pushed", "<Value>7</Value>");
                // Socket.Poll takes microseconds, so 15000000 waits up to 15 s for an incoming
                // connection.
                Assert.True(subscriber.Server.Poll(15000000, SelectMode.SelectRead), "no event pushed");
                using (TcpClient c = subscriber.AcceptTcpClient())
                {
                    // The pushed event uses the same NUL framing as the replies.
                    string pushed = ManagedFrameworkBootTests.ReadMessage(c);
                    Assert.Contains("Test.Pushed", pushed);
                    Assert.Contains("<Value>7</Value>", pushed);
                }
                Assert.StartsWith("<ResultOperation><Ok>",
                    ManagedFrameworkBootTests.Send("<UnSubscribeEvent><Name>Test.Pushed</Name><Port>5099</Port></UnSubscribeEvent>"));
            }
            finally
            {
                // Stopped in finally, so port 5099 is freed even when an assert fails.
                subscriber.Stop();
            }
        }

        [Fact]
        public void IOManager_SetsResetsOutputsAndRaisesStatusChangedOnAnInputEdge()
        {
            // Output 2 is set and then reset, and each state is read back.
            ManagedFramework.Device.IO.IOManager.SetOutput("2", true);
            Assert.True(ManagedFramework.Device.IO.IOManager.GetOutput("2"));
            ManagedFramework.Device.IO.IOManager.SetOutput("2", false);
            Assert.False(ManagedFramework.Device.IO.IOManager.GetOutput("2"));

            List<string> edges = new List<string>();
            // The list is locked because the handler and the WaitFor check can run on different
            // threads. Each entry is stored as "id=state".
            ManagedFramework.Device.IO.IOManager.StatusChangedHandler handler = (id, state) => { lock (edges) edges.Add(id + "=" + state); };
            ManagedFramework.Device.IO.IOManager.StatusChanged += handler;
            try
            {
                // The emulator drives input 3 high in the native core, and the framework must
                // report that change to the handler.
                Emulator("Emulator.SetInput", "<In Value=\"3\"/><Status Value=\"True\"/>");
                Assert.True(WaitFor(() => { lock (edges) return edges.Contains("3=True"); }));
                Assert.True(ManagedFramework.Device.IO.IOManager.GetInput("3"));
            }
            finally
            {
                ManagedFramework.Device.IO.IOManager.StatusChanged -= handler;
                // Input 3 is returned to False after the handler is removed, so the next run
                // starts with the input low.
                Emulator("Emulator.SetInput", "<In Value=\"3\"/><Status Value=\"False\"/>");
            }
        }

        [Fact]
        public void PrinterManager_PrintsALayoutOnTheNativeCorePrinter()
        {
            string layout = Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + "\\testticket.xml";
            // The native core's printer writes its output to this text file. It is deleted before
            // and after the test.
            string printed = Path.EnvironmentInfo.Instance.NativeFrameworkDir + "Printer\\Printer.txt";
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder);
            // A version-1 layout: one field printing Article with Unit from the VIRTUAL catalog
            // appended on the right after a space, followed by a full cut.
            File.WriteAllText(layout,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout Name=\"TestTicket\">" +
                "<PrintModel Name=\"VKP80II\" Type=\"text\" Paper=\"Ticket\" Orientation=\"Portrait\" SizeX=\"80\" SizeY=\"0\" MarginLeft=\"0\" MarginRight=\"0\" MarginTop=\"0\" MarginBottom=\"0\" />" +
                "<CommandsList><Command><SingleField FontName=\"Arial\" FontColor=\"Black\" FontFormat=\"Normal\" FontSize=\"10\" PositionX=\"0\" PositionY=\"0\" Enabled=\"True\" " +
                "Font=\"Normal\" TypeFont=\"Normal\" Margin=\"0\" ExpX=\"1\" ExpY=\"1\" Rotation=\"0\" Justify=\"Left\" Empty=\"False\">" +
                "<Value Name=\"Article\" Catalog=\"VIRTUAL\"><Append><Choice><AppendResource Catalog=\"VIRTUAL\" Value=\"Unit\" Position=\"Right\" Separator=\" \" /></Choice></Append></Value></SingleField></Command>" +
                "<Command><Cut Type=\"Full\" Enabled=\"True\" /></Command></CommandsList></Layout>");
            string layout2 = Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + "\\testticket.bpl";
            File.WriteAllText(layout2,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout Version=\"2\" Description=\"Test\" OptimalWidth=\"40\">" +
                "<PageSetup TopMargin=\"0\" BottomMargin=\"0\" LeftMargin=\"0\" RightMargin=\"0\" Orientation=\"Portrait\" />" +
                "<CommandsList><Command><Text Offset=\"0\"><Dbs Catalog=\"VIRTUAL\" Column=\"Article\" /></Text></Command></CommandsList></Layout>");
            File.Delete(printed);
            try
            {
                // The layouts are reloaded after both files are written, so the print calls find
                // them by file name.
                ManagedFramework.Device.Printer.LayoutManager.Instance.LoadPrintLayouts();

                Assert.Equal(ManagedFramework.Device.Printer.PrinterCheckType.OK, ManagedFramework.Device.Printer.PrinterManager.Print("Printer", "testticket.xml",
                    new Dictionary<string, string> { { "Article", "Apples" }, { "Unit", null } }, true));
                // An appended column without a value leaves the field's own value.
                Assert.Contains("Apples", File.ReadAllText(printed));
                // A version 2 layout.
                Assert.Equal(ManagedFramework.Device.Printer.PrinterCheckType.OK, ManagedFramework.Device.Printer.PrinterManager.Print("Printer", "testticket.bpl",
                    new Dictionary<string, string> { { "Article", "Pears" } }, true));
                Assert.Contains("Pears", File.ReadAllText(printed));
            }
            finally
            {
                File.Delete(layout);
                File.Delete(layout2);
                File.Delete(printed);
            }
        }

        [Fact]
        public void PrinterManager_PrintsAVersion2LayoutWithoutCommands()
        {
            string layout = Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + "\\empty.bpl";
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder);
            File.WriteAllText(layout, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout Version=\"2\" Description=\"Empty\" OptimalWidth=\"40\" />");
            try
            {
                // Runs on a task so a hang becomes a failed assert after 30 s instead of blocking
                // the run. The task is left running in that case.
                System.Threading.Tasks.Task<ManagedFramework.Device.Printer.PrinterCheckType> print = System.Threading.Tasks.Task.Run(() =>
                    ManagedFramework.Device.Printer.PrinterManager.Print("Printer", "empty.bpl", new Dictionary<string, string>(), true));
                Assert.True(print.Wait(30000), "printing an empty layout does not end");
            }
            finally
            {
                File.Delete(layout);
            }
        }

        [Fact]
        public void CardReader_RaisesNewCardOnABadge()
        {
            string card = null;
            // The handler keeps the last card value raised.
            ManagedFramework.Device.Reader.Manager.NewCardHandler handler = v => card = v;
            ManagedFramework.Device.Reader.Manager.Instance.NewCard += handler;
            try
            {
                // The emulator reports badge 4711 on the instance named Reader.
                Emulator("Emulator.Badge", "<Number Value=\"4711\"/><IstanceName Value=\"Reader\"/>");
                Assert.True(WaitFor(() => card != null));
                // Contains rather than Equal, so the card value may carry more than the number.
                Assert.Contains("4711", card);
            }
            finally
            {
                ManagedFramework.Device.Reader.Manager.Instance.NewCard -= handler;
            }
        }

        [Fact]
        public void ScaleService_ListsTheScalesAliases()
        {
            // The scales are cleared before and after, so the list holds only the one internal
            // scale added here.
            Scales.Clear();
            try
            {
                string scale = Scales.AddInternal();
                // The alias list must be exactly that one alias.
                Assert.Equal(new[] { scale }, ManagedFramework.Device.ScaleService.Instance.GetLocalAliasList());
            }
            finally
            {
                Scales.Clear();
            }
        }

        [Fact]
        public void Translator_ResolvesResourceParameterAndFunctionTags()
        {
            ManagedFramework.Utility.RetrieveResource r = ManagedFramework.Utility.RetrieveResource.Instance;
            // A RESOURCE:: tag must resolve to non-empty text that differs from the tag itself.
            string text = (string)r.RetrieveObject("RESOURCE::ManagedFramework.CLOSE_COM");
            Assert.False(string.IsNullOrEmpty(text));
            Assert.NotEqual("RESOURCE::ManagedFramework.CLOSE_COM", text);
            // The PARAMETER:: tag gives scope, component, instance kind and parameter name, and
            // must return the same value as GetParameter.
            Assert.Equal(ConfigurationManager.Instance.GetParameter("MemorySystem", "param_DisplayWarning"),
                r.RetrieveObject("PARAMETER::MF.MemorySystem.SingleInstance.param_DisplayWarning"));
            // In the FUNCTION:: tag the method path comes first and the argument after "::".
            // IsDigit of "123" must return true.
            Assert.Equal(true, r.RetrieveObject("FUNCTION::ManagedFramework.ManagedFramework.Utility.CB_String.IsDigit::123"));
        }

        [Fact]
        public void PasswordManager_ChecksAndChangesAConfigurationPassword()
        {
            ManagedFramework.Password.PasswordManager p = ManagedFramework.Password.PasswordManager.Instance;
            // The stored password still has its empty default, and in that state any input is
            // accepted.
            Assert.True(p.VerifyPassword("TestPassword", "param_Password", "anything"));
            p.SavePassword("TestPassword", "param_Password", "secret");
            // Once saved, the stored value is not the plain text that was given.
            Assert.NotEqual("secret", ConfigurationManager.Instance.GetParameter("TestPassword", "param_Password"));
            Assert.True(p.VerifyPassword("TestPassword", "param_Password", "secret"));
            Assert.False(p.VerifyPassword("TestPassword", "param_Password", "wrong"));
            // Once a password is set, an empty input is refused.
            Assert.False(p.VerifyPassword("TestPassword", "param_Password", ""));
        }

        [Fact]
        public void KeyManager_RefusesAMissingOrWrongKey()
        {
            const byte code = 0x32;
            string file = Path.EnvironmentInfo.Instance.CustomKeysFolder + "\\32.kxx";
            // Precondition: no key file exists for this code, so the first check runs against a
            // missing key.
            Assert.False(File.Exists(file));
            Assert.False(ManagedFramework.KeyManager.KeyManager.CheckStoredKey(code));
            // The keys folder as the boot creates it; the key is stored as the key form stores it.
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomKeysFolder);
            // The key is stored the same way the key form stores it. CheckStoredKey must still
            // refuse "12345" as a wrong key.
            ManagedFramework.KeyManager.KeyManager.StoreKey(code, "12345");
            try
            {
                Assert.True(File.Exists(file));
                Assert.False(ManagedFramework.KeyManager.KeyManager.CheckStoredKey(code));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CB_Convert_ReadsDotGroupsAndCommaDecimalsOnACommaCultureDevice()
        {
            // CurrentCulture is per thread, so the old culture is saved here and restored in
            // finally for later tests on this thread.
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            try
            {
                // Under it-IT, '.' groups digits and ',' marks the decimals, so "1.234,5" reads as
                // 1234.5.
                Assert.Equal(1234.5m, ManagedFramework.Utility.CB_Convert.ToDecimalNumber("1.234,5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CB_Convert_ReadsCommaGroupsAndDotDecimalsOnADotCultureDevice()
        {
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                // Under en-US, ',' groups digits, giving 1234.5. The next assert expects "0,5", a
                // comma with one digit after it, to be read as 0.5 rather than 5.
                Assert.Equal(1234.5m, ManagedFramework.Utility.CB_Convert.ToDecimalNumber("1,234.5"));
                Assert.Equal(0.5m, ManagedFramework.Utility.CB_Convert.ToDecimalNumber("0,5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MathStr_GetWeight_KeepsEveryDigitBeforeAOneLetterUnit()
        {
            // The space and the one-letter unit ("g", "t") are dropped, and the digits and the
            // decimal point are kept.
            Assert.Equal("5", ManagedFramework.Utility.MathStr.GetWeight("5 g"));
            Assert.Equal("12.5", ManagedFramework.Utility.MathStr.GetWeight("12.5 t"));
        }
    }

    public class ManagedFrameworkPartsTests
    {
        [Fact]
        public void Boot_WithTheServerPortInUse_LogsItAndCarriesOn()
        {
            // info.txt still appears when the server failed to bind, which shows the boot went on
            // to the end.
            string info = Path.EnvironmentInfo.Instance.ExternFolder + "info.txt";
            // Holds the MF port on every interface, so the program's own server cannot bind it.
            TcpListener holder = new TcpListener(IPAddress.Any, Path.EnvironmentInfo.Instance.MFServerPortNumber);
            holder.Start();
            try
            {
                File.Delete(info);
                // Returns when info.txt appears, when the program exits, or after 90 s. The
                // asserts tell these cases apart.
                using (DeviceProgram program = new DeviceProgram("", () => File.Exists(info)))
                {
                    // The program's log is the failure message, so a failed boot shows what it
                    // wrote.
                    Assert.True(File.Exists(info), program.Log);
                    // The bind failure must be in the log while the boot still finishes.
                    Assert.Contains("Address already in use", program.Log);
                }
            }
            finally
            {
                holder.Stop();
            }
        }

        [Fact]
        public void DetailView_WeightKeysSetTheUnitAndKeysOnAReadOnlyItemAfterItLeaveItsText()
        {
            // A 640×480 form built on the test thread, with no fixture and no native core needed.
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form { ClientSize = new System.Drawing.Size(640, 480) })
            {
                ManagedFramework.Windows.Forms.AdvDetailView view = new ManagedFramework.Windows.Forms.AdvDetailView { Dock = System.Windows.Forms.DockStyle.Fill };
                ManagedFramework.Windows.Forms.ItemWeight weight = new ManagedFramework.Windows.Forms.ItemWeight { Label = "Weight" };
                Resco.Controls.DetailView.ItemTextBox name = new Resco.Controls.DetailView.ItemTextBox { Label = "Name", Text = "Scale A", ReadOnly = true };
                view.Add(weight);
                view.Add(name);
                form.Controls.Add(view);
                // The keyboard is attached to the form, and Touch.Key presses its keys.
                view.VirtualKeyboard = new AdvUIControls.AdvKeyboard(form);
                form.Show();
                // Lets the form lay out and paint before the taps hit the item bounds.
                System.Windows.Forms.Application.DoEvents();

                // The tap focuses the weight item. Then "5" and the "kg" key must build "5 kg".
                Tap(view, weight);
                Touch.Key(form, "5");
                Assert.Equal("5", weight.Text);
                Touch.Key(form, "kg");
                Assert.Equal("5 kg", weight.Text);
                // The name item is read-only. Tapping it and keying "1" must leave "Scale A"
                // unchanged.
                Tap(view, name);
                Touch.Key(form, "1");

                Assert.Equal("Scale A", name.Text);
            }
        }

        /// <summary>
        /// Taps at the item's rectangle as returned by the view's ClientBounds for that item, then
        /// processes the click with DoEvents.
        /// </summary>
        private static void Tap(Resco.Controls.DetailView.DetailView view, Resco.Controls.DetailView.Item item)
        {
            // The Rectangle cast assumes the call returns a System.Drawing.Rectangle in view
            // coordinates.
            SystemScreensTests.TapAt(view, (System.Drawing.Rectangle)UiDriver.Call(view, "ClientBounds", item));
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
