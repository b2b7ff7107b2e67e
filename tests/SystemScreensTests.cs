/*
 * The framework's screens are tested end to end through UiDriver: each test registers a chain of
 * handlers for the forms it expects, calls the entry point that opens the first screen, and each
 * handler acts on its form the way a user would. Handlers reach controls through their private
 * field names, tap them with Touch or call their event methods directly, and store what they read
 * in locals that the test checks after the screens close. Tests that need configuration boot the
 * framework first, and restart the native core if its process is gone. Tests that edit
 * configuration, layout or log files put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The framework's own screens: the system configuration menu and the screens its buttons
    /// open, the hardware configuration, the test menu, the services, setpoints and ranges, and the
    /// log viewer, tour, password, memory and stand-by screens.
    /// </summary>
    [Collection("NativeCore")]
    public class SystemScreensTests : IClassFixture<SystemScreensTests.Server>
    {
        /// <summary>
        /// This is the native core shared by the collection, and it is used only to start the core
        /// again when its process is no longer running.
        /// </summary>
        private readonly NativeCore core;

        /// <summary>
        /// The server fixture is not stored, because it only has to exist while the class's tests
        /// run.
        /// </summary>
        public SystemScreensTests(NativeCore core, Server server)
        {
            this.core = core;
        }

        /// <summary>
        /// The framework's server as Program.Main opens it on the MF port (the native core pushes
        /// the events subscribed to it there), unless this process serves it already; it lets the
        /// port go when the screens' tests are over.
        /// </summary>
        public sealed class Server : IDisposable
        {
            /// <summary>
            /// This stays null when the port was already taken, and Dispose then has nothing to
            /// release.
            /// </summary>
            private readonly ManagedFramework.Net.Sockets.TcpListener listener;

            public Server()
            {
                int port = Path.EnvironmentInfo.Instance.MFServerPortNumber;
                // The server binds its port on its own thread: whether it is free is asked first.
                try
                {
                    // Start throws SocketException if the port is already bound, and Stop frees it
                    // at once so the framework listener can take it next.
                    System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Any, port);
                    probe.Start();
                    probe.Stop();
                }
                catch (System.Net.Sockets.SocketException)
                {
                    // The port is in use, so no listener is made and the one already serving is
                    // left alone.
                    return;
                }
                // The listener gets the protocol provider registered for this same port, so it
                // handles the messages the native core pushes there.
                listener = new ManagedFramework.Net.Sockets.TcpListener(port, ManagedFramework.ServerProtocol.ProtocolProviderFactory.Instance.GetProtocolProvider(port));
            }

            public void Dispose()
            {
                if (listener != null)
                {
                    // Open client connections are closed before the listener stops, so the port is
                    // free for whatever runs next.
                    listener.CloseConnections();
                    listener.Stop();
                }
            }
        }

        private static void Tap(Form form, string element)
        {
            // The element is looked up by its field name on the form, not by a control name.
            Touch.Tap(UiDriver.Field<UIElement>(form, element));
        }

        /// <summary>A tap on the centre of an area of a control.</summary>
        internal static void TapAt(Control c, System.Drawing.Rectangle r)
        {
            // The point is the centre of the rectangle, using integer division: the rectangle (0,
            // 40, 100, 40) gives (50, 60). The event is one left click with no wheel delta.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The protected handlers are called by name, down then up, because the custom controls
            // react to the pair rather than to Click.
            UiDriver.Call(c, "OnMouseDown", e);
            UiDriver.Call(c, "OnMouseUp", e);
        }

        /// <summary>A tap on a button control.</summary>
        private static void Press(Control button)
        {
            // The rectangle starts at the button's own origin, so TapAt lands at its centre in
            // client coordinates.
            TapAt(button, new System.Drawing.Rectangle(System.Drawing.Point.Empty, button.Size));
        }

        /// <summary>A tap on the toolbar item with that index (in the order the items were added).</summary>
        private static void TapToolbar(Form form, string toolbar, int index)
        {
            Control bar = UiDriver.Field<Control>(form, toolbar);
            // The toolbar gives the rectangle of the item with this index, and the tap goes to
            // that rectangle's centre.
            TapAt(bar, (System.Drawing.Rectangle)UiDriver.Call(bar, "ItemBounds", index));
        }

        /// <summary>Runs the steps on the screens call opens; fails when one is not reached.</summary>
        private static void Drive(Action call, Action<UiDriver> steps, int limitMs = 30000)
        {
            using (UiDriver ui = new UiDriver(limitMs))
            {
                // The steps are registered before call runs, because call shows modal screens and
                // returns only once they have all closed.
                steps(ui);
                call();
                ui.Finish();
            }
        }

        [Fact]
        public void SystemMenuButtonsOpenTheirScreens()
        {
            // Each closed screen records its full type name in order, so a button that opens the
            // wrong screen, or none, shows up in the final comparison.
            List<string> opened = new List<string>();
            List<Form> shown = new List<Form>();
            Action<Form> close = f => { opened.Add(f.GetType().FullName); shown.Add(f); f.Close(); };
            string[] buttons = { "pBtnFramework", "pBtnLog", "pBtnAccessLevel", "pBtnCOM", "pBtnHardware", "pBtnDateTime", "pBtnNativeLog", "pBtnScale" };
            // This list runs in parallel with buttons: buttons[i] is expected to open screens[i],
            // and the short names given here are matched when the form appears.
            string[] screens = { "BeeperCfgForm", "LogCfgForm", "AccessLevelForm", "COMListForm", "ConfigurationForm", "DateTimeForm", "FrameworkForm", "MetroMenuForm" };
            Drive(ManagedFramework.GraphicCommand.ShowConfigurationForm, ui =>
            {
                for (int i = 0; i < buttons.Length; i++)
                {
                    // The button name is copied into a local because the lambda runs later, and a
                    // captured for-loop variable would by then equal buttons.Length.
                    string button = buttons[i];
                    // Each pass queues the menu appearing again and the tap on the next button,
                    // then the screen that button opens, which is closed so the menu returns.
                    ui.On<ManagedFramework.Configuration.SystemForm>(f => Tap(f, button)).On(screens[i], close);
                }
                // The mail settings are on the second page.
                ui.On<ManagedFramework.Configuration.SystemForm>(f => { Tap(f, "uiButtonNextPage"); Tap(f, "pBtnMail"); }).On("EmailForm", close);
                // Closing the menu is the last step, and it lets ShowConfigurationForm return.
                ui.On<ManagedFramework.Configuration.SystemForm>(f => Tap(f, "pBtnClose"));
            }, 60000);
            // The screens the menus show without disposing them stop their timers (the metro
            // menu's seal state) with the test.
            foreach (Form f in shown)
                f.Dispose();
            // There are nine entries: the eight buttons in order, then the mail screen. Comparing
            // full names also fixes each screen's namespace.
            Assert.Equal(new[]
            {
                "ManagedFramework.Configuration.BeeperCfgForm", "Log.LogCfgForm", "AccessLvl.Configuration.AccessLevelForm",
                "CaldaRel.COMListForm", "ManagedFramework.ConfigurationSystem.Graphics.ConfigurationForm",
                "AdvUIControls.DateTimeComponent.DateTimeForm", "CaldaRel.FrameworkForm", "CbScaleConfiguration.MetroMenuForm",
                "EMail.Configuration.EmailForm"
            }, opened);
        }

        /// <summary>
        /// The configuration as the program loads it at start (Program.Main): the device services,
        /// the plugins' schemas, the framework's own configuration, then the native core's.
        /// </summary>
        private void LoadConfiguration()
        {
            // A native core another test let go is started again; the framework then connects to
            // it anew (as on a plugin restart) and the core's start message makes the framework
            // subscribe its events there again.
            if (!TaskManager.TaskManager.IsRunning("framework.exe"))
            {
                // The core is started again and the connection refreshed before the framework
                // boots, so the boot finds the core running.
                core.Start();
                ManagedFramework.Sys.ConnectionManager.Instance.Refresh();
                // The condition is never true, so this pumps messages for the full 3 seconds and
                // lets the core's start message be handled.
                Touch.PumpUntil(() => false, 3000);
            }
            InProcessFramework.Boot();
        }

        [Fact]
        public void ConfigurationFormShowsComponentsAndSavesAnEditedParameter()
        {
            LoadConfiguration();
            string file = Path.EnvironmentInfo.Instance.ConfigFolder + "MemorySystem.SingleInstance.xml";
            // The native range file is saved as well, because the device tab writes the edited
            // output number there.
            string saved = File.ReadAllText(file), range = File.ReadAllText(NativeFile("CbSetpoint.Range", "1"));
            // These are filled inside the handler and checked after Drive returns.
            List<string> system = null, hardware = null;
            try
            {
                Drive(ManagedFramework.ConfigurationSystem.ConfigurationManager.ShowForm, ui => ui.On<ManagedFramework.ConfigurationSystem.Graphics.ConfigurationForm>(f =>
                {
                    var page = UiDriver.Field<ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage>(f, "pCatSystem");
                    var tree = UiDriver.Field<ManagedFramework.Windows.Forms.AdvTree>(page, "atComponents");
                    // Each tree node's Component cell names a component, and every root node of
                    // the system tab is collected.
                    system = tree.Nodes.Cast<Resco.Controls.AdvancedTree.Node>().Select(n => (string)n["Component"]).ToList();
                    // Selecting MemorySystem fills the detail view next to the tree with its
                    // parameters.
                    tree.SelectedNode = tree.Nodes.Cast<Resco.Controls.AdvancedTree.Node>().First(n => (string)n["Component"] == "MemorySystem");
                    var view = UiDriver.Field<ManagedFramework.ConfigurationSystem.Graphics.InstanceConfigDetailView>(page, "dvInstance");
                    // The parameter is edited through the detail item's value, and the edit is
                    // written only when Save is tapped later.
                    view.InstanceView.Items.Cast<Resco.Controls.DetailView.Item>().First(i => i.DataMember == "param_DisplayWarning").Value = false;
                    // Toolbar item 1 is the second tab, hardware.
                    TapToolbar(f, "pTabControl", 1);
                    var hw = UiDriver.Field<ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage>(f, "pCatHardware");
                    hardware = UiDriver.Field<ManagedFramework.Windows.Forms.AdvTree>(hw, "atComponents").Nodes.Cast<Resco.Controls.AdvancedTree.Node>().Select(n => (string)n["Component"]).ToList();
                    // Device tab: the first range (the row under "Ranges", rows are 40 high), its
                    // output number typed on the keyboard.
                    TapToolbar(f, "pTabControl", 2);
                    var device = UiDriver.Field<ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage>(f, "pCatDevice");
                    // The tap lands at (50, 60), the middle of the second 40-pixel row, and it
                    // selects that range so its parameters show in the detail view.
                    TapAt(UiDriver.Field<Control>(device, "atComponents"), new System.Drawing.Rectangle(0, 40, 100, 40));
                    var outputs = UiDriver.Field<ManagedFramework.ConfigurationSystem.Graphics.InstanceConfigDetailView>(device, "dvInstance").InstanceView;
                    // The detail view gives the client rectangle of the output number item, and
                    // tapping its centre starts keyboard entry in that field.
                    TapAt(outputs, (System.Drawing.Rectangle)UiDriver.Call(outputs, "ClientBounds", outputs.Items.Cast<Resco.Controls.DetailView.Item>().First(i => i.DataMember == "param_OutputNumber")));
                    // The screen's own keys are used so the value goes through the same editing
                    // path a user would take; the result is checked against the native file below.
                    Touch.Key(f, "<-");
                    Touch.Key(f, "2");
                    Touch.Key(f, "Enter");
                    // Save, then Esc (the third and fourth items).
                    TapToolbar(f, "pToolbar", 2);
                    TapToolbar(f, "pToolbar", 3);
                }));
                Assert.Contains("MemorySystem", system);
                Assert.Contains("CbIOManager.Output", hardware);
                // This is a text check on the saved XML, so it depends on the attribute order and
                // on the boolean being written as False.
                Assert.Contains("Name=\"param_DisplayWarning\" Value=\"False\"", File.ReadAllText(file));
                // The device tab's edit lands in the native core's instance file, not in the
                // framework's local configuration.
                Assert.Equal("2", NativeParameter("CbSetpoint.Range", "1", "param_OutputNumber"));
            }
            finally
            {
                // The in-memory value is reset and saved first, and the original file text is
                // written last, so it is what stays on disk.
                ManagedFramework.ConfigurationSystem.ConfigurationManager.Instance.SetParameter("MemorySystem", "param_DisplayWarning", true);
                ManagedFramework.ConfigurationSystem.ConfigurationManager.Instance.SaveLocalConfiguration();
                File.WriteAllText(file, saved);
                // The native range file is also put back exactly as it was read.
                File.WriteAllText(NativeFile("CbSetpoint.Range", "1"), range);
            }
        }

        /// <summary>Sends a message to a port of this terminal and waits for the reply.</summary>
        private static void Send(int port, string message)
        {
            using (System.Net.Sockets.TcpClient c = new System.Net.Sockets.TcpClient("127.0.0.1", port))
            {
                // The message is sent as UTF-8 and ends with a NUL byte.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(message + "\0");
                c.GetStream().Write(bytes, 0, bytes.Length);
                // Read blocks until the other side sends something, so Send returns only after a
                // reply arrives; the reply bytes are thrown away.
                c.GetStream().Read(new byte[1024], 0, 1024);
            }
        }

        /// <summary>Sends a command to the native core stand-in (its emulator commands).</summary>
        private static void Emulator(string name, string data)
        {
            // Name and data go into the command XML as they are, so data can carry child elements,
            // as the badge command does.
            Send(Path.EnvironmentInfo.Instance.UMFServerPortNumber, "<Command><Name>" + name + "</Name><Data>" + data + "</Data></Command>");
        }

        [Fact]
        public void TestMenuReadsABadgeSetsAnOutputAndOpensTheMailTest()
        {
            LoadConfiguration();
            string card = null;
            List<string> inputs = null;
            bool output = false;
            Drive(ManagedFramework.GraphicCommand.ShowTestMenu, ui => ui
                .On<ManagedFramework.Device.Test.TestMenu>(f => Tap(f, "uiButtonCardReader"))
                .On<ManagedFramework.Device.Test.ReaderForm>(f =>
                {
                    UIElement label = UiDriver.Field<UIElement>(f, "uiCard");
                    // The badge number is pushed to the instance named Reader, and the reader
                    // screen should show it in its card label.
                    Emulator("Emulator.Badge", "<Number Value=\"4711\"/><IstanceName Value=\"Reader\"/>");
                    // This waits up to 10 seconds for the label. If the time runs out, card holds
                    // whatever the label shows and the assertion fails.
                    Touch.PumpUntil(() => label.Text == "4711", 10000);
                    card = label.Text;
                    Tap(f, "uiButtonClose");
                })
                .On<ManagedFramework.Device.Test.TestMenu>(f => Tap(f, "uiButtonIO"))
                .On<ManagedFramework.Device.Test.TestIOForm>(f =>
                {
                    // The texts of every control whose name starts with IN are collected, and one
                    // of them has to be 1.
                    inputs = f.Controls.Cast<Control>().Where(c => c.Name.StartsWith("IN")).Select(c => c.Text).ToList();
                    // The output's state is read before the click, so the test checks that it
                    // changed rather than a fixed value.
                    bool before = ManagedFramework.Device.IO.IOManager.GetOutput("1");
                    UiDriver.Call(f.Controls["OUT1"], "OnClick", EventArgs.Empty);
                    output = ManagedFramework.Device.IO.IOManager.GetOutput("1") != before;
                    // The output is put back, so other tests see it as it was.
                    ManagedFramework.Device.IO.IOManager.SetOutput("1", before);
                    UiDriver.Field<Button>(f, "buttonClose").PerformClick();
                })
                .On<ManagedFramework.Device.Test.TestMenu>(f => Tap(f, "pBtnMail"))
                .On("EmailTestForm", f => f.Close())
                .On<ManagedFramework.Device.Test.TestMenu>(f => Tap(f, "uiButtonClose")), 60000);
            Assert.Equal("4711", card);
            Assert.Contains("1", inputs);
            Assert.True(output);
        }

        [Fact]
        public void TestMenuChecksThePrinterChosen()
        {
            LoadConfiguration();
            string printer = ManagedFramework.Device.Printer.PrinterService.Instance.GetLocalAliasList().First();
            using (UiDriver ui = new UiDriver())
            {
                Form menu = null;
                // The menu is kept because the printer editor is a field of the test menu, not of
                // the editor form that appears.
                ui.On<ManagedFramework.Device.Test.TestMenu>(f => { menu = f; Tap(f, "uiButtonCheckPrinter"); })
                  .On("EditorForm`1", f =>
                  {
                      object editor = UiDriver.Field<object>(menu, "pEditor");
                      var items = UiDriver.Field<System.Collections.IList>(editor, "pItems");
                      ((AdvUIDataManager.ComboBoxItem)items[0]).SelectedItem = printer;
                      // The save-and-close handler is called directly, with a null sender and null
                      // arguments.
                      UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                  })
                  .Answer("OK")
                  .On("EditorForm`1", f => f.Close())
                  .On<ManagedFramework.Device.Test.TestMenu>(f => Tap(f, "uiButtonClose"));
                ManagedFramework.GraphicCommand.ShowTestMenu();
                ui.Finish();
                // The status the native core's printer reports, told in words.
                string status = ManagedFramework.Device.Test.TestMenu.GetMessage(ManagedFramework.Device.Test.TestMenu.GetPrinterIdMessage(
                    ManagedFramework.Device.Printer.PrinterManager.CheckPrinter(printer)));
                Assert.NotNull(status);
                Assert.Equal(new[] { status }, ui.Messages);
            }
        }

        [Fact]
        public void TestMenuPrintsTheLayoutChosenOnThePrinterChosen()
        {
            LoadConfiguration();
            string printer = ManagedFramework.Device.Printer.PrinterService.Instance.GetLocalAliasList().First();
            // The path has no extension, and the two layouts below share it as screentest.bpl and
            // screentest.xml.
            string layout = Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + "\\screentest";
            // The native core's printer writes each job to a text file named after the printer
            // alias, in its Printer folder.
            string printed = Path.EnvironmentInfo.Instance.NativeFrameworkDir + "Printer\\" + printer + ".txt";
            // The program makes the folder at its start.
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder);
            File.WriteAllText(layout + ".bpl",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout Version=\"2\" Description=\"Test\" OptimalWidth=\"40\">" +
                "<PageSetup TopMargin=\"0\" BottomMargin=\"0\" LeftMargin=\"0\" RightMargin=\"0\" Orientation=\"Portrait\" />" +
                "<CommandsList><Command><Text Offset=\"0\" TestLabel=\"Page two\"><Txt Value=\"Page two\" /></Text></Command></CommandsList></Layout>");
            // A version 1 layout.
            File.WriteAllText(layout + ".xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout Name=\"ScreenTest\">" +
                "<PrintModel Name=\"VKP80II\" Type=\"text\" Paper=\"Ticket\" Orientation=\"Portrait\" SizeX=\"80\" SizeY=\"0\" MarginLeft=\"0\" MarginRight=\"0\" MarginTop=\"0\" MarginBottom=\"0\" />" +
                "<CommandsList><Command><SingleField FontName=\"Arial\" FontColor=\"Black\" FontFormat=\"Normal\" FontSize=\"10\" PositionX=\"0\" PositionY=\"0\" Enabled=\"True\" " +
                "Font=\"Normal\" TypeFont=\"Normal\" Margin=\"0\" ExpX=\"1\" ExpY=\"1\" Rotation=\"0\" Justify=\"Left\" Empty=\"False\">" +
                "<Text Name=\"Page one\" /></SingleField></Command></CommandsList></Layout>");
            // The printer file is deleted first, so both page texts found later come from this
            // test's jobs.
            File.Delete(printed);
            try
            {
                using (UiDriver ui = new UiDriver())
                {
                    Form menu = null;
                    // One tap on Print is queued here, and the loop then queues one print job for
                    // each layout filter.
                    ui.On<ManagedFramework.Device.Test.TestMenu>(f => { menu = f; Tap(f, "uiButtonPrint"); });
                    // Each layout is picked from the list the filter gives, as the folder lists it.
                    foreach (string filter in new[] { "*.bpl", "*.xml" })
                    {
                        // With the foreach variable, each iteration's lambda captures its own
                        // filter.
                        ui.On("EditorForm`1", f =>
                          {
                              // The editor items are, in order, the printer, the file filter, and
                              // a control whose tap opens the file list.
                              var items = UiDriver.Field<System.Collections.IList>(UiDriver.Field<object>(menu, "pEditor"), "pItems");
                              ((AdvUIDataManager.ComboBoxItem)items[0]).SelectedItem = printer;
                              ((AdvUIDataManager.ComboBoxItem)items[1]).SelectedItem = filter;
                              Touch.Tap(((AdvUIDataManager.Item)items[2]).UIControl);
                          })
                          .On("StringForm", f => Touch.Tap(UiDriver.Field<AdvUIControls.WrapDataView>(f, "wrapDataView").Children
                              .First(c => ((UIControl)c).DataContext.Equals("screentest" + filter.Substring(1)))))
                          .On("EditorForm`1", f => UiDriver.Call(f, "uiButtonSaveClose_Click", null, null))
                          .Answer("OK");
                    }
                    // After both jobs the editor is closed, then the menu, which lets ShowTestMenu
                    // return.
                    ui.On("EditorForm`1", f => f.Close())
                      .On<ManagedFramework.Device.Test.TestMenu>(f => Tap(f, "uiButtonClose"));
                    ManagedFramework.GraphicCommand.ShowTestMenu();
                    ui.Finish();
                    string ok = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.msg_test_print_ok");
                    // One confirmation per job is expected, in the translated text.
                    Assert.Equal(new[] { ok, ok }, ui.Messages);
                }
                // Both print jobs reached the native core's printer.
                Assert.Contains("Page two", File.ReadAllText(printed));
                Assert.Contains("Page one", File.ReadAllText(printed));
            }
            finally
            {
                File.Delete(layout + ".bpl");
                File.Delete(layout + ".xml");
                File.Delete(printed);
            }
        }

        [Fact]
        public void ServiceFormShowsThePublicCodeAndRefusesAWrongKey()
        {
            List<string> services = null;
            string code = null;
            bool activated = true;
            using (UiDriver ui = new UiDriver())
            {
                ui.On<ManagedFramework.KeyManager.UIServiceForm>(f =>
                {
                    // Every service the section lists is collected, and the list only has to be
                    // non-empty.
                    OptionSection section = UiDriver.Field<OptionSection>(f, "optionSection");
                    services = section.Items.Select(i => i.Text).ToList();
                    AdvUIControls.AdvUIOptionView view = UiDriver.Field<AdvUIControls.AdvUIOptionView>(f, "uiOptionView");
                    // The first row starts below the border and top padding. With a border of 1,
                    // padding of 2 and rows 40 high, for example, the tap goes to y = 23, halfway
                    // across the width.
                    int top = view.BorderThickness + view.Padding.Top;
                    Touch.Tap(view, new System.Drawing.Point(view.Width / 2, top + view.RowHeight / 2));
                })
                .On<ManagedFramework.KeyManager.UIKeyForm>(f =>
                {
                    // The public code is the four value labels joined in order.
                    code = string.Concat(new[] { "pLblValue1", "pLblValue2", "pLblValue3", "pLblValue4" }.Select(n => UiDriver.Field<UIElement>(f, n).Text));
                    UiDriver.Field<UIElement>(f, "uiTextKey").Text = "00000000";
                    Tap(f, "pBtnConfirm");
                })
                .Answer("OK")
                .On<ManagedFramework.KeyManager.UIServiceForm>(f =>
                {
                    // The first option is read as a switch, and after the refused key it has to
                    // stay off.
                    activated = ((OptionSwitchButton)UiDriver.Field<OptionSection>(f, "optionSection").Items[0]).Checked;
                    f.Close();
                });
                // ShowDialog blocks until the last handler closes the form.
                new ManagedFramework.KeyManager.UIServiceForm().ShowDialog();
                ui.Finish();
                // The refusal is told in one box, in words rather than its resource id.
                string refusal = Assert.Single(ui.Messages);
                Assert.Equal(ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.msg_KeyNoValid"), refusal);
                Assert.DoesNotContain("msg_KeyNoValid", refusal);
            }
            Assert.NotEmpty(services);
            // The code is made afresh each time from the terminal's MAC and the service (a random
            // shift told by its first and last letters).
            Assert.Matches("^[a-z]{16}$", code);
            Assert.False(activated);
        }

        private static string NativeFile(string component, string instance)
        {
            // For example, CbSetpoint.Range and 1 give <native dir>\Config\CbSetpoint.Range.1.xml.
            return Path.EnvironmentInfo.Instance.NativeFrameworkDir + "\\Config\\" + component + "." + instance + ".xml";
        }

        /// <summary>A parameter of an instance file of the native core's configuration.</summary>
        private static string NativeParameter(string component, string instance, string name)
        {
            XElement file = XElement.Load(NativeFile(component, instance));
            // First throws if no Param has that name, so a missing parameter fails the test
            // instead of giving null.
            return file.Descendants("Param").First(p => (string)p.Attribute("Name") == name).Attribute("Value").Value;
        }

        /// <summary>Runs act, then puts the instance file of the native core back as it was.</summary>
        private static void KeepingNativeFile(string component, string instance, Action act)
        {
            // The text is read before act runs and is written back in finally, even when an
            // assertion inside act fails.
            string saved = File.ReadAllText(NativeFile(component, instance));
            try
            {
                act();
            }
            finally
            {
                File.WriteAllText(NativeFile(component, instance), saved);
            }
        }

        /// <summary>Picks the first item of the list shown in the form, as a tap on it does.</summary>
        private static void PickFirst(Form form)
        {
            AdvUIControls.WrapDataView list = UiDriver.Field<AdvUIControls.WrapDataView>(form, "wrapDataView");
            // The first item of the data source is selected, then the form's click handler is
            // called with the list as sender, as a real tap would do.
            list.SelectedItem = ((System.Collections.IEnumerable)list.DataSource).Cast<object>().First();
            UiDriver.Call(form, "itemClicked", list, EventArgs.Empty);
        }

        [Fact]
        public void SetpointThresholdEditedInTheListIsSavedToTheNativeCore()
        {
            LoadConfiguration();
            int count = 0;
            KeepingNativeFile("CbSetpoint.Setpoint", "1", () =>
            {
                Drive(ManagedFramework.Device.Setpoint.SetpointList.Show, ui => ui
                    .On("SetpointListForm", f =>
                    {
                        // The number of setpoints is read while the list is open, after the
                        // configuration has loaded.
                        count = ManagedFramework.Device.Setpoint.SetpointManager.Instance.Count;
                        PickFirst(f);
                    })
                    .On("SetpointRecordForm", f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.UPDATE))
                    .On("SetpointEditorForm", f =>
                    {
                        UiDriver.Field<UIElement>(f, "uiTextBoxWeightValue").Text = "12.5";
                        Tap(f, "uiButtonSaveExit");
                    })
                    .On("SetpointRecordForm", f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.CLOSE))
                    .On("SetpointListForm", f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.CLOSE)));
                // Two setpoints are expected in the configuration that is loaded.
                Assert.Equal(2, count);
                Assert.Equal("12.5", NativeParameter("CbSetpoint.Setpoint", "1", "Threshold"));
                // The manager's own row has to carry the new threshold as well as the native file.
                Assert.Equal("12.5", ManagedFramework.Device.Setpoint.SetpointManager.Instance.Rows[0]["Threshold"]);
            });
        }

        [Fact]
        public void RangeThresholdsEditedInTheListAreSavedToTheNativeCore()
        {
            LoadConfiguration();
            KeepingNativeFile("CbSetpoint.Range", "1", () =>
            {
                Drive(ManagedFramework.Device.Range.RangeList.Show, ui => ui
                    .On("RangeListForm", PickFirst)
                    .On("RangeEditorForm", f =>
                    {
                        // The weights are set as text on the elements, and saving passes them to
                        // the native range file.
                        UiDriver.Field<UIElement>(f, "uiTextBoxLowerWeight").Text = "1.5";
                        UiDriver.Field<UIElement>(f, "uiTextBoxUpperWeight").Text = "9.5";
                        Tap(f, "uiButtonSaveExit");
                    })
                    .On("RangeListForm", f => UiDriver.Call(f, "tableCmd_Click", AccessLvl.TableCmd.Button.CLOSE)));
                Assert.Equal("1.5", NativeParameter("CbSetpoint.Range", "1", "WeightMin"));
                Assert.Equal("9.5", NativeParameter("CbSetpoint.Range", "1", "WeightMax"));
            });
        }

        [Fact]
        public void LogViewerShowsTheLogAndEmptiesIt()
        {
            LogSettings.Quiet();
            // The error's message is unique text, so finding it in the viewer shows the file was
            // read.
            Log.LogFile.StoreError(new InvalidOperationException("entry for the log viewer"));
            string shown = null, after = null;
            using (UiDriver ui = new UiDriver())
            {
                ui.On<ManagedFramework.SysManagers.LogManager.UILogForm>(f =>
                {
                    shown = UiDriver.Field<UIElement>(f, "uiTextBoxMF").Text;
                    Tap(f, "uiButtonResetLog");
                })
                .Answer("Yes")
                .On<ManagedFramework.SysManagers.LogManager.UILogForm>(f =>
                {
                    after = UiDriver.Field<UIElement>(f, "uiTextBoxMF").Text;
                    Tap(f, "uiButtonBack");
                });
                new ManagedFramework.SysManagers.LogManager.UILogForm().ShowDialog();
                ui.Finish();
            }
            Assert.Contains("entry for the log viewer", shown);
            // After the reset the viewer shows nothing, and the log file itself is gone.
            Assert.Equal(string.Empty, after);
            Assert.False(File.Exists(Path.EnvironmentInfo.Instance.LogFilePath));
        }

        [Fact]
        public void TourShowsOnePageForEachPictureOfTheTourFolder()
        {
            string folder = Path.EnvironmentInfo.Instance.CustomTourFolder;
            Directory.CreateDirectory(folder);
            string picture = folder + "\\page1.png";
            // A 40×30 PNG is written as the only picture, so exactly one page is expected.
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(40, 30))
            using (MemoryStream png = new MemoryStream())
            {
                b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                File.WriteAllBytes(picture, png.ToArray());
            }
            int pages = 0;
            try
            {
                Drive(() => new ManagedFramework.Help.TourForm().ShowDialog(), ui => ui.On<ManagedFramework.Help.TourForm>(f =>
                {
                    // The page count is read while the tour is open.
                    pages = UiDriver.Field<UIPagePanel>(f, "uiPagePanel").Children.Count;
                    Tap(f, "uiButtonBack");
                }));
            }
            finally
            {
                File.Delete(picture);
            }
            Assert.Equal(1, pages);
        }

        [Fact]
        public void MemoryScreenShowsFreeAndUsedMemory()
        {
            string free = null;
            Drive(ManagedFramework.Utility.TaskManager.ShowMemoryForm, ui => ui.On<ManagedFramework.Windows.Forms.Memory>(f =>
            {
                free = UiDriver.Field<Resco.Controls.DetailView.Item>(f, "itemFree").Text;
                Press(UiDriver.Field<Control>(f, "pBtnEsc"));
            }));
            // The free memory text has to end in a space, a number, byte, a number and a percent
            // sign, as in " 123456 byte 42%".
            Assert.Matches(@" [0-9]+ byte [0-9]+%$", free);
        }

        [Fact]
        public void NoMemoryEventOfTheNativeCoreShowsTheWarning()
        {
            LoadConfiguration();
            // What the framework's plugin start does (Starter.Start).
            ManagedFramework.Utility.TaskManager.Instance.InitMemoryParameters();
            ManagedFramework.Utility.TaskManager.Instance.SubscribeNoMemoryEvent();
            // The native core pushes the event to the framework's server.
            Send(Path.EnvironmentInfo.Instance.MFServerPortNumber, "<Event><Name>UMF.CORE.NoMemory</Name><Data>Over1</Data></Event>");
            // The warning is shown from the thread that handles the event: it is answered there.
            Form box = null;
            // The predicate stores the box it finds, so the box can be used once the wait ends.
            Touch.PumpUntil(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(UiDriver.IsMessageBox)) != null, 10000);
            Assert.NotNull(box);
            // The warning is the labels' texts joined with spaces.
            string text = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text));
            // The box belongs to the thread handling the event, so its first button is clicked on
            // that thread through BeginInvoke.
            box.BeginInvoke(new MethodInvoker(() => box.Controls.OfType<Button>().First().PerformClick()));
            // This waits until no message box is open, so the event thread has finished before the
            // test goes on.
            Assert.True(Touch.PumpUntil(() => !Application.OpenForms.Cast<Form>().Any(UiDriver.IsMessageBox), 10000));
            // Over1 is the low-memory warning (Over2 the out-of-memory one).
            Assert.Equal(ManagedFramework.Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.msg_LowMemory"), text);
        }

        [Fact]
        public void PasswordChangeScreenSavesTheNewPasswordAndRefusesAWrongOldOne()
        {
            LoadConfiguration();
            ManagedFramework.ConfigurationSystem.ConfigurationManager cm = ManagedFramework.ConfigurationSystem.ConfigurationManager.Instance;
            // No shipped component holds a password: the booted framework holds a test one.
            object stored = cm.GetParameter("TestPassword", "param_Password");
            cm.SetParameter("TestPassword", "param_Password", string.Empty);
            // Each change opens the screen, fills the old password and the new one twice, then
            // presses Esc.
            Action<string, string, string> change = (oldPw, newPw1, newPw2) =>
                Drive(() => new ManagedFramework.Password.ChangePasswordForm("TestPassword", "param_Password").ShowDialog(),
                    ui => ui.On<ManagedFramework.Password.ChangePasswordForm>(f =>
                    {
                        UiDriver.Field<Resco.Controls.DetailView.Item>(f, "itemOldPw").Text = oldPw;
                        UiDriver.Field<Resco.Controls.DetailView.Item>(f, "itemNewPw1").Text = newPw1;
                        UiDriver.Field<Resco.Controls.DetailView.Item>(f, "itemNewPw2").Text = newPw2;
                        Press(UiDriver.Field<Control>(f, "pBtnEsc"));
                    }));
            try
            {
                // No password yet: any old one is taken.
                change("", "4711", "4711");
                Assert.True(ManagedFramework.Password.PasswordManager.Instance.VerifyPassword("TestPassword", "param_Password", "4711"));
                // Only the new password verifies, so the value was really replaced.
                Assert.False(ManagedFramework.Password.PasswordManager.Instance.VerifyPassword("TestPassword", "param_Password", "1234"));

                // A wrong old password is told under the screen's title and changes nothing.
                string title = null;
                using (UiDriver ui = new UiDriver())
                {
                    ui.On<ManagedFramework.Password.ChangePasswordForm>(f =>
                    {
                        // The screen's title is captured, because the refusal message starts with
                        // it followed by a space.
                        title = f.Text;
                        UiDriver.Field<Resco.Controls.DetailView.Item>(f, "itemOldPw").Text = "1234";
                        UiDriver.Field<Resco.Controls.DetailView.Item>(f, "itemNewPw1").Text = "9";
                        UiDriver.Field<Resco.Controls.DetailView.Item>(f, "itemNewPw2").Text = "9";
                        Press(UiDriver.Field<Control>(f, "pBtnEsc"));
                    }).Answer("OK");
                    new ManagedFramework.Password.ChangePasswordForm("TestPassword", "param_Password").ShowDialog();
                    ui.Finish();
                    Assert.StartsWith(title + " ", ui.Messages.Single());
                }
                // The password set earlier still verifies after the refused change.
                Assert.True(ManagedFramework.Password.PasswordManager.Instance.VerifyPassword("TestPassword", "param_Password", "4711"));
            }
            finally
            {
                cm.SetParameter("TestPassword", "param_Password", stored);
            }
        }

        [Fact]
        public void StandbyTurnsTheBacklightOffUntilATapWakesTheTerminal()
        {
            // Each backlight change adds a line to this log: off when stand-by starts, on when it
            // wakes.
            string log = Path.EnvironmentInfo.Instance.UtilityDir + "set_backlight.log";
            File.Delete(log);
            string during = null;
            Drive(ManagedFramework.Standby.Manager.Execute, ui => ui.On<ManagedFramework.Standby.WakeUp>(f =>
            {
                // This waits until the log ends with a newline, so the first line is complete
                // before it is read.
                Touch.PumpUntil(() => File.Exists(log) && File.ReadAllText(log).EndsWith("\n"), 10000);
                during = File.ReadAllText(log);
                // Calling the wake screen's click handler stands for the tap that wakes the
                // terminal.
                UiDriver.Call(f, "OnClick", EventArgs.Empty);
            }));
            // This waits for the second line, because the wake-up writes on after the screens
            // close.
            Touch.PumpUntil(() => File.ReadAllLines(log).Length == 2, 10000);
            Assert.Equal("off", during.Trim());
            Assert.Equal(new[] { "off", "on" }, File.ReadAllLines(log));
            File.Delete(log);
        }

        [Fact]
        public void BuzzerSettingIsSavedInBeeperCfg()
        {
            // The manager makes the file with its defaults when the device has none.
            Assert.NotNull(ManagedFramework.Configuration.BeeperCfgManager.Instance);
            string file = Path.EnvironmentInfo.Instance.ConfigFolder + "BeeperCfg.xml";
            string saved = File.ReadAllText(file);
            try
            {
                // The current setting is read before the tap, so the test checks that it was
                // switched rather than a fixed value.
                bool was = bool.Parse(XElement.Load(file).Attribute("Enabled").Value);
                Drive(() => new ManagedFramework.Configuration.BeeperCfgForm().ShowDialog(), ui => ui.On<ManagedFramework.Configuration.BeeperCfgForm>(f =>
                {
                    Tap(f, "pSwitchBeep");
                    Tap(f, "pBtnSave");
                }));
                // bool.ToString gives True or False, the same form the file uses.
                Assert.Equal((!was).ToString(), XElement.Load(file).Attribute("Enabled").Value);
            }
            finally
            {
                // The original file text is written back whatever the outcome.
                File.WriteAllText(file, saved);
            }
        }
    }
}
