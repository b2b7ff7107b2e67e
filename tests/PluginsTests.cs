/*
 * Tests the plugins end to end: the Tools menu and its refusals at lower access levels, the
 * weighing screen's live weights and buttons, the PC variant of that screen, and the test
 * procedure's output toggling. Access control is set by writing the Manager singleton's private
 * pEnabled and pLevel fields. The values captured when the class is constructed are written back
 * in Dispose, and the scales are cleared before and after each test. Xlib window titles show
 * whether a separately started program has opened Tools.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AccessLvl;
using CbCommunication;
using CbWeightViewer.GraphicControls;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The plugins the framework starts from their manifests: CbConfiguration's Tools menu (-config), CbTest's
    /// weighing screen (no option) and its test procedure (-test). The starts run the deployed
    /// ManagedFramework.exe (DeviceProgram); the screens are driven in this process, opened as the
    /// plugins open them.
    /// </summary>
    [Collection("NativeCore")]
    public class PluginsTests : IDisposable
    {
        /// <summary>
        /// These flags match only non-public instance fields, which is where Manager keeps its
        /// access state.
        /// </summary>
        private const System.Reflection.BindingFlags Own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        /// <summary>
        /// Field initializers run before the constructor body, so the access state is captured
        /// before any test changes it.
        /// </summary>
        private readonly bool pAccessEnabled = Get<bool>("pEnabled");
        private readonly int pAccessLevel = Get<int>("pLevel");

        public PluginsTests(NativeCore core)
        {
            Scales.Clear();
            LogSettings.Quiet();
        }

        public void Dispose()
        {
            AccessControl(pAccessEnabled, pAccessLevel);
            Scales.Clear();
        }

        private static T Get<T>(string field)
        {
            // Reads a private field of the Manager singleton; the cast fails if the field is not
            // of type T.
            return (T)typeof(Manager).GetField(field, Own).GetValue(Manager.Instance);
        }

        /// <summary>The access control as its settings would have it, and the level the operator is at.</summary>
        private static void AccessControl(bool enabled, int level)
        {
            typeof(Manager).GetField("pEnabled", Own).SetValue(Manager.Instance, enabled);
            typeof(Manager).GetField("pLevel", Own).SetValue(Manager.Instance, level);
        }

        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] private static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11")] private static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);
        [DllImport("libX11")] private static extern int XFree(IntPtr data);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>The titles of the windows on the screen (of every program on the display).</summary>
        private static List<string> WindowTitles()
        {
            List<string> titles = new List<string>();
            // A null display name makes XOpenDisplay use the DISPLAY environment variable.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            IntPtr root, parent, children;
            int count;
            // Only direct children of the root window are queried, so nested windows' titles are
            // not listed. children points to count window IDs, each read at i * IntPtr.Size.
            XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
            for (int i = 0; i < count; i++)
            {
                IntPtr name;
                // Windows without a title give a null name and are skipped. Each fetched name is
                // freed right after it is copied.
                if (XFetchName(display, Marshal.ReadIntPtr(children, i * IntPtr.Size), out name) != 0 && name != IntPtr.Zero)
                {
                    titles.Add(Marshal.PtrToStringAnsi(name));
                    XFree(name);
                }
            }
            // The children array belongs to Xlib and is freed here, and the display is closed
            // before returning.
            if (children != IntPtr.Zero)
                XFree(children);
            XCloseDisplay(display);
            return titles;
        }

        /// <summary>
        /// Closes a weighing screen. On the device it is never left, so its viewers poll the scales
        /// until stopped: they are stopped here, as the screen stops them while Tools is open.
        /// </summary>
        private static void CloseWeighing(Form screen)
        {
            // GetFields does not return private fields declared on base classes, so only viewers
            // that are fields of the screen's own type are found and stopped before Close.
            foreach (System.Reflection.FieldInfo f in screen.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (f.FieldType == typeof(UIWeightViewer))
                    ((UIWeightViewer)f.GetValue(screen)).Stop();
            screen.Close();
        }

        /// <summary>A step of Screens.Steps: closes the screen of that type and taps the next button of Tools.</summary>
        private static Func<Form, bool> Closes(string type, Func<Form> tools, string next)
        {
            // The step matches by type name, closes that screen and posts a tap on the Tools
            // button named next. tools is a Func because the Tools form is only stored once the
            // first step runs, after every Closes call has been made.
            return f =>
            {
                if (f.GetType().Name != type)
                    return false;
                f.Close();
                return Screens.Tap(tools(), next);
            };
        }

        [Fact]
        public void ConfigStartOpensTheToolsMenu()
        {
            // Checking first that Tools is absent shows that the window the assertion finds comes
            // from the started program.
            Assert.DoesNotContain("Tools", WindowTitles());
            using (new DeviceProgram("-config", () => WindowTitles().Contains("Tools")))
                Assert.Contains("Tools", WindowTitles());
        }

        [Fact]
        public void EachToolsButtonOpensItsScreen()
        {
            // With access control off, every Tools button must open its screen. Each screen is
            // closed before the next button is tapped, ending with Close on Tools.
            AccessControl(false, 1);
            Form tools = null;
            Screens.Steps(CbConfiguration.GraphicCommand.ShowTool,
                f =>
                {
                    if (f.GetType().Name != "Tools")
                        return false;
                    tools = f;
                    return Screens.Tap(f, "uiButtonSystemConfig");
                },
                Closes("SystemForm", () => tools, "uiButtonServiceActivation"),
                Closes("UIServiceForm", () => tools, "uiButtonTransmission"),
                Closes("TransmissionForm", () => tools, "uiButtonPrinter"),
                Closes("SyneRiaerForm", () => tools, "uiButtonTest"),
                Closes("TestMenu", () => tools, "uiButtonAccessLevel"),
                Closes("UIFormLevel", () => tools, "uiButtonColor"),
                Closes("ColorsetForm", () => tools, "pBtnMetroInfo"),
                Closes("MetroMenuForm", () => tools, "uiButtonClose"));
            // The last tap is Tools' own close button, which must leave the form hidden.
            Assert.False(tools.Visible);
        }

        [Fact]
        public void BelowSetupLevelSystemTransmissionAndPrinterAreRefused()
        {
            // At ADVANCED level with control on, System, Transmission and Printer each bring up
            // the refusal box. After each OK the next button is tapped on the stored Tools form,
            // and Test still opens TestMenu.
            AccessControl(true, (int)AccessLevelEnum.ADVANCED);
            Form tools = null;
            string refused = "Operation not allowed at this access level.";
            Screens.Steps(CbConfiguration.GraphicCommand.ShowTool,
                f =>
                {
                    if (f.GetType().Name != "Tools")
                        return false;
                    tools = f;
                    return Screens.Tap(f, "uiButtonSystemConfig");
                },
                f => Screens.Answer(f, refused, "OK") && Screens.Tap(tools, "uiButtonTransmission"),
                f => Screens.Answer(f, refused, "OK") && Screens.Tap(tools, "uiButtonPrinter"),
                f => Screens.Answer(f, refused, "OK") && Screens.Tap(tools, "uiButtonTest"),
                Closes("TestMenu", () => tools, "uiButtonClose"));
        }

        [Fact]
        public void TheWeighingScreenShowsLiveWeightsSelectsTaresZeroesAndOpensDiagnosticAndTools()
        {
            string a = Scales.AddInternal();
            string b = Scales.AddInternal();
            Scales.SetWeight(a, "1.250");
            Scales.SetWeight(b, "0.500");
            // The plugin as the plugin manager makes it from its manifest; its start screen as its
            // start thread runs it (the terminal's FormStart5 for the model the device reports).
            object plugin = Activator.CreateInstance(typeof(ManagedFramework.GraphicCommand).Assembly.GetType("CbTest.StartPlugin"));
            ((ManagedFramework.Plugin.IPluginProcessor)plugin).SetUp();
            bool shown = false;
            // The 90-second limit covers the plugin's start and every check made inside this one
            // window step.
            Modal.Drive(() => UiDriver.Call(plugin, "startApplication"), f =>
            {
                if (f.GetType().FullName != "CbTest.FormStart5")
                    return false;
                shown = true;
                try
                {
                    UIWeightViewer viewerA = Screens.Field<UIWeightViewer>(f, "uiWeightViewerA");
                    UIWeightViewer viewerB = Screens.Field<UIWeightViewer>(f, "uiWeightViewerB");
                    Func<UIWeightViewer, string> net = v => Screens.Text(v, "uiLabelNetValue");
                    // The viewers poll the scales, so the values are pumped for up to 10 seconds;
                    // on timeout the message shows both net texts.
                    Assert.True(Touch.PumpUntil(() => net(viewerA) == "1.250" && net(viewerB) == "0.500", 10000), net(viewerA) + " " + net(viewerB));

                    // Tapping viewer B must make its scale the current one, so the tare and zero
                    // buttons act on B alone.
                    Touch.Tap(viewerB);
                    Assert.Equal(b, TransmissionManager.TransmissionManager.CurrentScale);

                    // Auto tare toggles: the first tap tares B to 0.000, and the second clears the
                    // tare back to 0.500.
                    Touch.Tap(Screens.Field<UIElement>(f, "uiButtonAutoTara"));
                    Assert.True(Touch.PumpUntil(() => net(viewerB) == "0.000", 10000), "autotare: " + net(viewerB));
                    Touch.Tap(Screens.Field<UIElement>(f, "uiButtonAutoTara"));
                    Assert.True(Touch.PumpUntil(() => net(viewerB) == "0.500", 10000), "tare cleared: " + net(viewerB));

                    Scales.SetWeight(b, "0.100");
                    Assert.True(Touch.PumpUntil(() => net(viewerB) == "0.100", 10000));
                    // Zeroing after the weight is set to 0.100 brings B's net to 0.000, while A
                    // keeps 1.250, so zero acted only on the selected scale.
                    Touch.Tap(Screens.Field<UIElement>(f, "uiButtonResetWeight"));
                    Assert.True(Touch.PumpUntil(() => net(viewerB) == "0.000", 10000), "zero: " + net(viewerB));
                    Assert.Equal("1.250", net(viewerA));

                    List<string> opened = new List<string>();
                    // Each is left with its own close button, which on the diagnostic screen also
                    // stops its polling of the scale.
                    Func<Form, bool> close = d =>
                    {
                        opened.Add(d.GetType().Name);
                        return Screens.Tap(d, d.GetType().Name == "DiagnosticForm" ? "pBtnClose" : "uiButtonClose");
                    };
                    // Each button opens its screen inside a nested Drive, which records the
                    // screen's type and taps its close button.
                    Modal.Drive(() => Touch.Tap(Screens.Field<UIElement>(f, "uiButtonDiagnostic")), close);
                    Modal.Drive(() => Touch.Tap(Screens.Field<UIElement>(f, "uiButtonTools")), close);
                    Assert.Equal(new[] { "DiagnosticForm", "Tools" }, opened);
                }
                finally
                {
                    // The viewers are stopped and the screen closed even when an assertion fails,
                    // so no polling carries over into later tests.
                    CloseWeighing(f);
                }
                return true;
            }, 90000);
            Assert.True(shown);
        }

        [Fact]
        public void OnAPcTheWeighingScreenIsFormStartWithItsViewersOnTheFirstThreeScales()
        {
            // Three scales are added in order, and the PC screen must show them in viewers A, B
            // and S in that same order.
            string[] scales = { Scales.AddInternal(), Scales.AddInternal(), Scales.AddInternal() };
            object plugin = Activator.CreateInstance(typeof(ManagedFramework.GraphicCommand).Assembly.GetType("CbTest.StartPlugin"));
            ((ManagedFramework.Plugin.IPluginProcessor)plugin).SetUp();
            string[] shown = null;
            // The terminal model the native framework library reports (stubs/native/README.md).
            Environment.SetEnvironmentVariable("DEVICE_TYPE", "PC");
            try
            {
                Modal.Drive(() => UiDriver.Call(plugin, "startApplication"), f =>
                {
                    if (f.GetType().FullName != "CbTest.FormStart")
                        return false;
                    shown = new[] { "A", "B", "S" }.Select(v => Screens.Field<UIWeightViewer>(f, "uiWeightViewer" + v).ScaleInstanceName).ToArray();
                    CloseWeighing(f);
                    return true;
                }, 30000);
            }
            finally
            {
                // DEVICE_TYPE is removed in finally, so later tests see the device model again.
                Environment.SetEnvironmentVariable("DEVICE_TYPE", null);
            }
            Assert.Equal(scales, shown);
        }

        [Fact]
        public void TestStartTogglesOutputsOneTwoAndHundredTwo()
        {
            string[] outputs = { "1", "2", "102" };
            // Each output gets a set of the distinct answers GetOutput has given, so repeated
            // reads of the same state count once.
            Dictionary<string, HashSet<string>> seen = outputs.ToDictionary(o => o, o => new HashSet<string>());
            string log;
            try
            {
                using (DeviceProgram program = new DeviceProgram("-test", () =>
                {
                    foreach (string o in outputs)
                        seen[o].Add(LocalCommandManager.SendCommand("<Command><Name>CbIOManager.GetOutput</Name><Data><Out>" + o + "</Out></Data></Command>"));
                    // The program's run ends once every output has been seen in two states, which
                    // happens only if the procedure toggles each one.
                    return seen.Values.All(v => v.Count == 2);
                }))
                    log = program.Log;
            }
            finally
            {
                // The outputs are reset whatever the outcome, so no output is left switched on for
                // the following tests.
                foreach (string o in outputs)
                    LocalCommandManager.SendCommand("<Command><Name>CbIOManager.ResetOutput</Name><Data><Out>" + o + "</Out></Data></Command>");
            }
            foreach (string o in outputs)
                Assert.Equal(new[] { "false", "true" }, seen[o].OrderBy(v => v));
            // The reads of the inputs and outputs that follow each toggle failed in none of the loops
            // (a failure is logged with its stack, through the loop).
            Assert.DoesNotContain("at CbTest.TestProcedure.IOTest", log);
        }
    }
}
