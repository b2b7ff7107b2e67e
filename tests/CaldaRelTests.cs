/*
 * Tests for the COM-port setup program CaldaRel against the native core held by the NativeCore
 * fixture. Reflection helpers read private fields and call handlers. OnModal acts on a modal
 * screen when its message loop goes idle, and OnUiThread runs each screen test on its own STA
 * thread. Port files are written before a test and restored afterwards, and the core is told to
 * reload them. Results are checked both in the files and through Command's calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CaldaRel;
using CbCommunication;
using Resco.UIElements.Controls;
using Xunit;
using EnvironmentInfo = Path.EnvironmentInfo;

namespace Tests
{
    /// <summary>
    /// CaldaRel, the COM-port set-up: its program start, its screens (driven through their own
    /// handlers; a modal screen is answered from the message loop it runs) and Command's calls,
    /// against the native core the programs start (the NativeCore fixture).
    /// </summary>
    [Collection("NativeCore")]
    public class CaldaRelTests
    {
        /// <summary>
        /// The ports the core is expected to list, shown by COMListForm and UICOMComboBox.
        /// </summary>
        private static readonly string[] Ports = { "COM1", "COM2", "COM3", "COM4" };
        /// <summary>
        /// Unlike the other test file's flags, these include static members.
        /// </summary>
        private static readonly BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Fixture owning the native core; tests can stop and restart it.
        /// </summary>
        private readonly NativeCore core;

        public CaldaRelTests(NativeCore core)
        {
            this.core = core;
        }

        private static object Get(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            // Event handlers are called directly, for example with null sender and null arguments.
            o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        private static bool WaitFor(Func<bool> done, int ms)
        {
            // Polls every 50 ms for at most ms/50 rounds (3000 ms gives 60), then checks once
            // more.
            for (int i = 0; i < ms / 50 && !done(); i++)
                Thread.Sleep(50);
            return done();
        }

        /// <summary>
        /// Runs act on the first visible form of the named type once the message loop of a modal
        /// screen is idle; an error closes the form and is thrown again by Check.
        /// </summary>
        private sealed class OnModal
        {
            private bool done;
            private Exception error;
            private EventHandler idle;

            public OnModal(string typeName, Action<Form> act)
            {
                // The handler is kept in a field so that both it and `Check` can unsubscribe it.
                idle = delegate
                {
                    // Idle is raised on this thread whenever its queue empties, also inside a
                    // modal loop, so each check takes the last visible form with that full type
                    // name.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().FullName == typeName && x.Visible);
                    if (f == null)
                        return;
                    // Unsubscribed before act, so act runs once even if it pumps messages.
                    Application.Idle -= idle;
                    done = true;
                    try
                    {
                        act(f);
                    }
                    catch (Exception ex)
                    {
                        // Failures from reflection calls are unwrapped to the handler's own
                        // exception; closing the form lets the blocked `ShowDialog` return.
                        error = ex is TargetInvocationException ? ex.InnerException : ex;
                        f.Close();
                    }
                };
                Application.Idle += idle;
            }

            public void Check()
            {
                // Removes the handler in case no matching screen ever appeared, then reports the
                // saved error, or fails if act never ran.
                Application.Idle -= idle;
                if (error != null)
                    throw new Exception("modal screen: " + error.Message, error);
                Assert.True(done, "the screen did not open");
            }
        }

        /// <summary>
        /// Runs a screen's test on a thread of its own, so its message loops run only its own
        /// screens and timers; an error is thrown again here.
        /// </summary>
        private static void OnUiThread(Action test)
        {
            // Forms need an STA thread; a background thread cannot keep the process alive if a
            // screen hangs, and the join gives up after 60 s.
            Exception error = null;
            Thread t = new Thread(delegate()
            {
                try
                {
                    test();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(60000), "the screen did not close");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        private static string PortFile(string port)
        {
            // For example, COM3 maps to the native config folder followed by _COM3.txt.
            return EnvironmentInfo.Instance.NativeConfigFolder + "_" + port + ".txt";
        }

        /// <summary>Puts the port's file back as the device had it, and the core's settings with it.</summary>
        private static void RestorePort(string port, string text)
        {
            File.WriteAllText(PortFile(port), text);
            // The core rereads the port's file, so its settings match the restored text.
            LocalCommandManager.SendCommand("<Command><Name>Core.LoadCOMConfiguration</Name><Data><COM Value=\"" + port + "\"/></Data></Command>");
        }

        private static void WritePort(string port, string baud, string parity, string bits, string protocol, int supported)
        {
            // Writes key=value; pairs ending in CRLF, with stop bits 1 and no handshake.
            File.WriteAllText(PortFile(port), "Baud=" + baud + ";\r\nStop=1;\r\nParity=" + parity + ";\r\nBits=" + bits
                + ";\r\nHandshake=None;\r\nProtocol=" + protocol + ";\r\nSupportedProtocols=" + supported + ";\r\n");
        }

        [Fact]
        public void StartRunsTheNativeCoreAndListsItsPorts()
        {
            // Stopped so that `Program.Main` starts a core of its own.
            core.Stop();
            MethodInfo main = Assembly.Load("CaldaRel").GetType("CaldaRel.Program").GetMethod("Main", Any);
            List<string> shown = null;
            OnUiThread(delegate
            {
                OnModal list = new OnModal("CaldaRel.COMListForm", f =>
                {
                    shown = (List<string>)((Resco.UIElements.UIListView)Get(f, "pLstComponent")).DataSource;
                    f.Close();
                });
                // `Main` blocks in the list screen until the OnModal act has read its data source
                // and closed it.
                main.Invoke(null, null);
                list.Check();
            });
            Assert.True(TaskManager.TaskManager.IsRunning("framework.exe"));
            Assert.Equal(Ports, shown);
            // The core the program started gives way to the one the tests own.
            core.Stop();
            core.Start();
        }

        [Fact]
        public void TappingAPortShowsItsFileAndSaveRewritesItForTheCore()
        {
            string device = File.ReadAllText(PortFile("COM3"));
            try
            {
                // The test writes a port file whose values the screen must show.
                WritePort("COM3", "19200", "EVEN", "7", "422", 7);
                OnUiThread(delegate
                {
                    // The list screen is created by type name from CaldaRel's assembly and
                    // initialised before being shown.
                    Form list = (Form)Activator.CreateInstance(typeof(Command).Assembly.GetType("CaldaRel.COMListForm"));
                    Call(list, "Init");
                    list.Show();
                    string[] shown = null;
                    string[] protocols = null;
                    OnModal dialog = new OnModal("CaldaRel.COMConfigurationForm", f =>
                    {
                        shown = new[] { "pComboBaud", "pComboStop", "pComboParity", "pComboBits", "pComboHandshake", "pComboProtocol" }
                            .Select(c => (string)((Resco.UIElements.UIComboBox)Get(f, c)).SelectedItem).ToArray();
                        // With SupportedProtocols 7 the protocol list is expected to hold 232, 422
                        // and 485.
                        protocols = (string[])((Resco.UIElements.UIComboBox)Get(f, "pComboProtocol")).DataSource;
                        ((Resco.UIElements.UIComboBox)Get(f, "pComboBaud")).SelectedItem = "38400";
                        // Saves with the baud changed to 38400; the file should keep every other
                        // value.
                        Call(f, "uiButton1_Click", null, null);
                    });
                    ((Resco.UIElements.UIListView)Get(list, "pLstComponent")).SelectedItem = "COM3";
                    // Setting the selected port opens the dialog modally, so this line runs only
                    // after it closes.
                    dialog.Check();
                    Assert.Equal(new[] { "19200", "1", "EVEN", "7", "None", "422" }, shown);
                    Assert.Equal(new[] { "232", "422", "485" }, protocols);
                    list.Close();
                });
                Assert.Equal("Baud=38400;\r\nStop=1;\r\nParity=EVEN;\r\nBits=7;\r\nHandshake=None;\r\nProtocol=422;\r\nSupportedProtocols=7;\r\n",
                    File.ReadAllText(PortFile("COM3")));
                // The core reports the new baud as well, so the save reached the core.
                Assert.Equal("38400", Command.GetCOMConfiguration("COM3").Baud);
            }
            finally
            {
                // The device's own file and the core's settings are restored even after a failure.
                RestorePort("COM3", device);
            }
        }

        [Fact]
        public void ClosingAChangedPortAsksAndSavesOnYes()
        {
            string device = File.ReadAllText(PortFile("COM2"));
            try
            {
                WritePort("COM2", "9600", "NO", "8", "232", 1);
                OnUiThread(delegate
                {
                    OnModal dialog = new OnModal("CaldaRel.COMConfigurationForm", f =>
                    {
                        ((Resco.UIElements.UIComboBox)Get(f, "pComboParity")).SelectedItem = "ODD";
                        // Registered inside the dialog's act before Close, so the question box is
                        // answered from its own loop; it is matched as a plain Form with a Yes
                        // button.
                        OnModal ask = new OnModal("System.Windows.Forms.Form", box =>
                            box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick());
                        Call(f, "pBtnClose_Click", null, null);
                        ask.Check();
                    });
                    Command.ShowCOMConfigurationForm("COM2");
                    dialog.Check();
                });
                // Answering Yes saved the changed parity, and the core reports it.
                Assert.Equal("ODD", Command.GetCOMConfiguration("COM2").Parity);
            }
            finally
            {
                RestorePort("COM2", device);
            }
        }

        [Fact]
        public void FrameworkScreenPointsTheNativeLogAtTheChosenFolder()
        {
            string config = EnvironmentInfo.Instance.NativeConfigFolder + "logcfg.txt";
            string before = File.ReadAllText(config);
            // The storage folder chosen on the screen is created first.
            string disk = Path.StorageDevice.HARD_DISK;
            Directory.CreateDirectory(disk);
            try
            {
                OnUiThread(delegate
                {
                    OnModal dialog = new OnModal("CaldaRel.FrameworkForm", f =>
                    {
                        ((Resco.UIElements.UIComboBox)Get(f, "pComboPath")).SelectedItem = disk;
                        Call(f, "uiButton1_Click", null, null);
                    });
                    Command.ShowFrameworkCfgForm();
                    dialog.Check();
                });
                // The log configuration file holds just the chosen folder.
                Assert.Equal(disk, File.ReadAllText(config));
                // The core now logs there: a command it does not know is logged.
                Assert.ThrowsAny<Exception>(() => LocalCommandManager.SendCommand("<Command><Name>Core.NoSuchCommand</Name><Data/></Command>"));
                Assert.Contains("Core.NoSuchCommand", File.ReadAllText(disk + "\\NativeErrorLog.txt"));
            }
            finally
            {
                File.WriteAllText(config, before);
                // The core reloads the restored log configuration before the folder is deleted.
                LocalCommandManager.SendCommand("<Command><Name>Core.InitLog</Name><Data/></Command>");
                Directory.Delete(disk, true);
            }
        }

        [Fact]
        public void IoCallsReturnWhatTheNativeCoreHolds()
        {
            // The eight inputs and outputs the core is expected to hold.
            string[] ids = { "1", "2", "3", "4", "101", "102", "103", "104" };
            Assert.Equal(ids, Command.InputList());
            Assert.Equal(ids, Command.OutputList());
            try
            {
                // The emulator sets input 102, so exactly that input reads true.
                LocalCommandManager.SendCommand("<Command><Name>Emulator.SetInput</Name><Data><In Value=\"102\"/><Status Value=\"True\"/></Data></Command>");
                Assert.True(Command.GetInput("102"));
                Assert.False(Command.GetInput("2"));
                Assert.Equal(ids.Select(i => i == "102"), ids.Select(i => Command.GetInputs()[i]));
                Command.SetOutput("3", true);
                Assert.True(Command.GetOutput("3"));
                Assert.Equal(ids.Select(i => i == "3"), ids.Select(i => Command.GetOutputs()[i]));
                Command.SetOutput("3", false);
                Assert.False(Command.GetOutput("3"));
                // With 300 the output is on at once and must turn off on its own within 3000 ms.
                Command.SetOutput("4", 300);
                Assert.True(Command.GetOutput("4"));
                Assert.True(WaitFor(() => !Command.GetOutput("4"), 3000));
            }
            finally
            {
                // Input 102 is cleared even after a failure.
                LocalCommandManager.SendCommand("<Command><Name>Emulator.SetInput</Name><Data><In Value=\"102\"/><Status Value=\"False\"/></Data></Command>");
            }
        }

        [Fact]
        public void PortComboFillsItselfOncePlacedOnAScreen()
        {
            using (UIElementPanelControl screen = new UIElementPanelControl())
            {
                UICOMComboBox combo = new UICOMComboBox();
                // The combo has no data until it is placed on a screen, and it then fills itself
                // with the port list.
                Assert.Null(combo.DataSource);
                screen.Children.Add(combo);
                Assert.Equal(Ports, (string[])combo.DataSource);
            }
        }
    }
}
