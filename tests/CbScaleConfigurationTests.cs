/*
 * Drives the scale set-up program's screens from xUnit and checks what they store through the
 * scale manager and the scale API. Screens.Steps shows a dialog and hands each step the form in
 * front. A step returns false while that form is not the one it expects, and true once it has
 * acted. ScaleList, Add, Sum, Pick, Walk and Leave build such steps and chain them, so each test
 * reads as a walk through the menus. The constructor and Dispose clear the scales and switch the
 * configuration password off around every test. The static started flag keeps the framework's
 * start to a single time per run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CbScaleConfiguration;
using CbScaleConfiguration.Form;
using CbWeightViewer.GraphicControls;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The scale set-up and diagnostics program (CbScaleConfiguration.exe): its start screen with
    /// the live weights, the metro menu and the scale list with the settings of each scale, the
    /// public scale API of CbScale and the memory devices (MemoryDevices).
    /// </summary>
    [Collection("NativeCore")]
    public class CbScaleConfigurationTests : IDisposable
    {
        /// <summary>
        /// Reflection flags wide enough to reach private and static fields and methods of the
        /// screens, which the tests tap and read directly.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The native core shared by the NativeCore collection. Only the program-start test stops
        /// it and starts it again.
        /// </summary>
        private readonly NativeCore core;

        /// <summary>
        /// xUnit builds a fresh instance for each test, so this set-up runs before every test in
        /// the class.
        /// </summary>
        public CbScaleConfigurationTests(NativeCore core)
        {
            this.core = core;
            // The tests rely on an empty scale list. For example, the scale-list test expects the
            // four scales it adds through the screens to be named A to D.
            Scales.Clear();
            LogSettings.Quiet();
            // The device's folder of keys and settings.
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.SystemFolder);
            // With the password off, ScaleList's tap on Scale opens the scale list directly. The
            // password test turns it on, and Dispose turns it off again.
            VersionManager.ConfigurationPasswordEnabled = false;
        }

        /// <summary>
        /// Runs after each test, even a failing one, so no scales and no password are left for the
        /// next collection.
        /// </summary>
        public void Dispose()
        {
            Scales.Clear();
            VersionManager.ConfigurationPasswordEnabled = false;
        }

        /// <summary>Lets the screens run until the condition holds (at most 10 s).</summary>
        private static bool RunUntil(Func<bool> condition)
        {
            // Polls every 20 ms until the condition holds or 10000 ms pass.
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < 10000)
            {
                // Pumps this thread's message queue, so the screens' timers and queued invokes run
                // while the test waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The condition is read once more after the loop, so one that becomes true right at
            // the deadline still reports true. The callers in this file ignore the result and
            // assert afterwards.
            return condition();
        }

        /// <summary>Calls a handler of the screen once the step returns (a tap on an element that is no button).</summary>
        private static bool Post(Form form, object owner, string method)
        {
            // The method is looked up on the owner's type with private members included. The call
            // passes null or default for every parameter, so a handler taking (sender, e) gets two
            // nulls.
            MethodInfo m = owner.GetType().GetMethod(method, Any);
            // Queued on the form's thread rather than called in place. A handler that opens a
            // modal dialog would otherwise block inside the step, and the next step could never
            // see the new dialog.
            form.BeginInvoke(new Action(() => m.Invoke(owner, new object[m.GetParameters().Length])));
            return true;
        }

        private static string Net(Form form, string viewer)
        {
            // Reads the net-weight label of the named weight-viewer field on the form.
            return Screens.Text(Screens.Field<UIWeightViewer>(form, viewer), "uiLabelNetValue");
        }

        /// <summary>The scale list as the metro menu's Scale opens it (no configuration password set).</summary>
        private static void ScaleList(params Func<Form, bool>[] steps)
        {
            // The caller's steps run between the tap on Scale and the closing of the scale list
            // and metro menu. They must therefore end with the scale list back in front.
            Screens.Steps(() => new MetroMenuForm().ShowDialog(),
                new Func<Form, bool>[] { f => f is MetroMenuForm && Screens.Tap(f, "pBtnScale") }
                    .Concat(steps)
                    .Concat(new Func<Form, bool>[]
                    {
                        f => f is ScaleListForm && Screens.Tap(f, "pBtnClose"),
                        f => f is MetroMenuForm && Screens.Tap(f, "pBtnClose")
                    }).ToArray());
        }

        /// <summary>The kind of scale the new-scale screen adds: its radio button is chosen and confirmed.</summary>
        private static Func<Form, bool>[] Add(string kind)
        {
            // Two steps: tap Add on the scale list, then pick the kind on the new-scale screen.
            // The caller adds any steps for the screen that confirming opens.
            return new Func<Form, bool>[]
            {
                f => f is ScaleListForm && Screens.Tap(f, "pBtnAdd"),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.NewScaleForm))
                        return false;
                    // A kind the screen no longer offers fails the test here, instead of being
                    // checked while disabled.
                    Assert.True(Screens.Field<UIRadioButton>(f, kind).Enabled);
                    Screens.Field<UIRadioButton>(f, kind).Checked = true;
                    return Screens.Tap(f, "pBtnConfirm");
                }
            };
        }

        /// <summary>The sum setting screen: the check boxes of the scales of setting are tapped and confirmed.</summary>
        private static Func<Form, bool> Sum(params string[] setting)
        {
            // Rows are taken to be all of the template's height. Each item whose name is in
            // setting is tapped at x 40 and the middle of its row. With height 50, the third item
            // is row 2, so y = 2 * 50 + 25 = 125.
            return f =>
            {
                if (!(f is CbScaleConfiguration.Form.Scale.SumSettingForm))
                    return false;
                // The list sits inside the check panel, so it is reached through two field reads.
                UIListView list = Screens.Field<UIListView>(Screens.Field<object>(f, "checkScalePanel1"), "ScaleList");
                int row = 0, height = list.DataTemplate.Height;
                // The row counter advances for every item, so tap positions follow the data
                // source's order whether or not an item is tapped.
                foreach (object item in (System.Collections.IEnumerable)list.DataSource)
                {
                    // The item type is not known here, so its Name property is read by reflection.
                    if (setting.Contains((string)item.GetType().GetProperty("Name").GetValue(item, null)))
                        Touch.Tap(list, new System.Drawing.Point(40, row * height + height / 2));
                    row++;
                }
                return Screens.Tap(f, "pBtnConfirm");
            };
        }

        /// <summary>Taps a button of a panel of the screen once the step returns.</summary>
        private static bool TapIn(Form form, string panel, string button)
        {
            // The button lives on a panel of the screen, not on the screen itself.
            UIButton target = Screens.Field<UIButton>(Screens.Field<object>(form, panel), button);
            // PerformClick is queued, like Post, so a screen the button opens does not block the
            // step.
            form.BeginInvoke(new Action(target.PerformClick));
            return true;
        }

        /// <summary>Picks a scale of the scale list, which opens its menu of settings.</summary>
        private static Func<Form, bool> Pick(string scale)
        {
            // The step does nothing until the scale list is in front.
            return f =>
            {
                if (!(f is ScaleListForm))
                    return false;
                object panel = Screens.Field<object>(f, "pPnlScaleList");
                UIListView list = Screens.Field<UIListView>(panel, "pLstComponent");
                // The index comes from the scale manager's list, so this assumes the list view
                // shows the scales in that order. An unknown name gives FindIndex's -1.
                list.SelectedIndex = RalneNia.ScaleManager.Instance.ScaleList.FindIndex(s => s.InstanceName.ToString() == scale);
                // A selection in the list is no button, so the panel's private handler is invoked
                // to act on it.
                return Post(f, panel, "manageSelection");
            };
        }

        /// <summary>The framework's start, once for the run (its subscriptions stay).</summary>
        private static bool started;

        private static bool Has(object owner, string name)
        {
            // Walks up the base types because reflection does not return a base class's private
            // fields when asked on the derived type.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, Any) != null)
                    return true;
            return false;
        }

        /// <summary>Leaves a settings screen unchanged, by its close or cancel button.</summary>
        private static bool Leave(Form form)
        {
            // The first of these buttons the screen declares is tapped. A screen with only OK
            // falls through to uiButtonOk.
            foreach (string button in new[] { "pBtnClose", "uiButtonCancel", "pBtnCancel", "uiButtonOk" })
                if (Has(form, button))
                    return Screens.Tap(form, button);
            // A screen with none of the buttons is left through the cancel handler of its data
            // panel, called on the form by name.
            return Post(form, form, "dataCurrentGenericScalePanel1_ButtonCancel_Click");
        }

        /// <summary>Each button of a menu (on the menu screen or its panel) opens its screen, which is left unchanged.</summary>
        private static Func<Form, bool>[] Walk(Type menu, string panel, params object[] buttonsAndScreens)
        {
            // Arguments come in pairs of button name and screen type. An odd count makes the i + 1
            // read throw.
            System.Collections.Generic.List<Func<Form, bool>> steps = new System.Collections.Generic.List<Func<Form, bool>>();
            // Button and screen are declared inside the loop, so each pair of lambdas captures its
            // own values rather than the last pair's.
            for (int i = 0; i < buttonsAndScreens.Length; i += 2)
            {
                string button = (string)buttonsAndScreens[i];
                Type screen = (Type)buttonsAndScreens[i + 1];
                // The menu's type must match exactly, so a screen derived from the menu type does
                // not pass. A null panel means the button sits on the menu form itself.
                steps.Add(f => f.GetType() == menu && (panel == null ? Screens.Tap(f, button) : TapIn(f, panel, button)));
                // Each opened screen is left at once, which brings the menu back in front for the
                // next pair.
                steps.Add(f => f.GetType() == screen && Leave(f));
            }
            return steps.ToArray();
        }

        /// <summary>
        /// Runs the program's own Main and checks its start screen: the first three of four scales
        /// appear in viewers A, B and S with the weights set for them.
        /// </summary>
        [Fact]
        public void TheProgramStartsTheCoreAndShowsTheLiveWeightsOfTheFirstThreeScales()
        {
            // Four scales, so the test can show that only the first three reach the viewers.
            string[] names = { Scales.AddInternal(), Scales.AddInternal(), Scales.AddInternal(), Scales.AddInternal() };
            // Stopped so the program starts a core of its own, which the framework task check
            // later confirms.
            core.Stop();
            // The Program type is found by name and Main may be private, hence the Any flags.
            // Invoke passes no arguments.
            MethodInfo main = Assembly.Load("CbScaleConfiguration").GetType("CbScaleConfiguration.Program").GetMethod("Main", Any);
            string[] shown = null, weights = null;
            bool visible = false;

            Screens.Steps(() => main.Invoke(null, null),
                f =>
                {
                    if (!(f is FormStart3))
                        return false;
                    // Scale i gets i + 1 kg: 1.000, 2.000 and 3.000. The fourth keeps its weight.
                    for (int i = 0; i < 3; i++)
                        Scales.SetWeight(names[i], (i + 1) + ".000");
                    string[] viewers = { "uiWeightViewerA", "uiWeightViewerB", "uiWeightViewerS" };
                    // Waits on viewer S because its weight is set last. Once it shows 3.000, the
                    // other two are read as well.
                    RunUntil(() => Net(f, "uiWeightViewerS") == "3.000");
                    // Scale names are read from the viewers in the order A, B, S, to match the
                    // first three names.
                    shown = viewers.Select(v => Screens.Field<UIWeightViewer>(f, v).ScaleInstanceName).ToArray();
                    weights = viewers.Select(v => Net(f, v)).ToArray();
                    // The weights are drawn in the colour set's colour, not left transparent.
                    visible = Screens.Field<UILabel>(Screens.Field<UIWeightViewer>(f, "uiWeightViewerA"), "uiLabelNetValue").ForeColor.A != 0;
                    return Screens.Tap(f, "uiButtonExit");
                });

            // Checked after the exit button closed the program, so the framework it started keeps
            // running beyond its window.
            Assert.True(TaskManager.TaskManager.IsRunning("framework.exe"));
            Assert.Equal(names.Take(3), shown);
            Assert.Equal(new[] { "1.000", "2.000", "3.000" }, weights);
            Assert.True(visible);
            // The core the program started gives way to the one the tests own.
            core.Stop();
            // Restarts the tests' own core, so later tests in the collection find it running.
            core.Start();
        }

        /// <summary>
        /// Exercises three start-screen controls: zero on viewer A, unit change on viewer B, and a
        /// tap on viewer S that opens a scale picker whose choice replaces that viewer's scale.
        /// </summary>
        [Fact]
        public void TheStartScreenZeroesChangesUnitAndTappingAViewerPicksAnotherScale()
        {
            string a = Scales.AddInternal(), b = Scales.AddInternal(), c = Scales.AddInternal(), d = Scales.AddInternal();
            // A non-zero weight on A, so zeroing has something to bring to 0.
            Scales.SetWeight(a, "0.100");
            string picked = null;

            Screens.Steps(() => new FormStart3().ShowDialog(),
                f =>
                {
                    if (!(f is FormStart3))
                        return false;
                    // Clicked in place because neither button opens a dialog, so the results can
                    // be asserted right after.
                    Screens.Field<UIButton>(f, "pBtnZeroA").PerformClick();
                    Assert.Equal(0f, EVDELIX.Scale.GetGross(a).fValue);
                    Screens.Field<UIButton>(f, "pBtnChangeUMB").PerformClick();
                    Assert.Equal("lb", EVDELIX.Scale.GetMeasureUnit(b));
                    UIWeightViewer viewer = Screens.Field<UIWeightViewer>(f, "uiWeightViewerS");
                    // The tap opens the modal scale picker, so it is queued and the step returns.
                    f.BeginInvoke(new Action(() => Touch.Tap(viewer)));
                    return true;
                },
                f =>
                {
                    if (!(f is SelectScaleForm))
                        return false;
                    // The picker opens on the scale viewer S showed, the third one added.
                    Assert.Equal(c, Screens.Field<UIListView>(f, "pLstComponent").SelectedItem);
                    // Setting the list's selected item picks the scale. The next step expects the
                    // start screen back, with d in viewer S.
                    f.BeginInvoke(new Action(() => Screens.Field<UIListView>(f, "pLstComponent").SelectedItem = d));
                    return true;
                },
                f =>
                {
                    if (!(f is FormStart3))
                        return false;
                    picked = Screens.Field<UIWeightViewer>(f, "uiWeightViewerS").ScaleInstanceName;
                    return Screens.Tap(f, "uiButtonExit");
                });

            Assert.Equal(d, picked);
            // Changes b's unit again, after the screens are closed.
            EVDELIX.Scale.ChangeUnit(b);
        }

        /// <summary>
        /// Opens viewer A's diagnostic screen and reads its title, the visibility of its cells and
        /// errors buttons, and the serial shown by the cells panel.
        /// </summary>
        [Fact]
        public void DiagnosticShowsTheInfoCellsAndErrorsOfAScale()
        {
            string a = Scales.AddInternal();
            // The weight is cleared to 0 at the end of the test.
            Scales.SetWeight(a, "100");
            string title = null, serial = null;
            bool cells = false, errors = false;

            Screens.Steps(() => new FormStart3().ShowDialog(),
                f => f is FormStart3 && Screens.Tap(f, "pBtnDiagnosticA"),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.DiagnosticForm))
                        return false;
                    title = Screens.Text(f, "pLblTitle");
                    cells = Screens.Field<UIButton>(f, "pBtnCells").Visible;
                    errors = Screens.Field<UIButton>(f, "pBtnError").Visible;
                    // Clicked in place so the cells panel is filled before its serial label is
                    // read.
                    Screens.Field<UIButton>(f, "pBtnCells").PerformClick();
                    serial = Screens.Text(Screens.Field<object>(f, "cellDiagnosticPanel1"), "pLblSerialCellValue");
                    return Screens.Tap(f, "pBtnClose");
                },
                f => f is FormStart3 && Screens.Tap(f, "uiButtonExit"));

            Assert.Equal("Diagnostic > " + a, title);
            Assert.True(cells);
            Assert.True(errors);
            // The serial is the letter C, the scale's name and 00001.
            Assert.Equal("C" + a + "00001", serial);
            Scales.SetWeight(a, "0");
        }

        [Fact]
        public void ComOpensThePortListAndToolsTheMetroMenu()
        {
            Scales.AddInternal();
            // COMListForm is matched by its full type name rather than by a type reference.
            Screens.Steps(() => new FormStart3().ShowDialog(),
                f => f is FormStart3 && Screens.Tap(f, "pBtnCOM"),
                f => f.GetType().FullName == "CaldaRel.COMListForm" && Screens.Tap(f, "pBtnClose"),
                f => f is FormStart3 && Screens.Tap(f, "uiButtonTools"),
                f => f is MetroMenuForm && Screens.Tap(f, "pBtnClose"),
                f => f is FormStart3 && Screens.Tap(f, "uiButtonExit"));
        }

        /// <summary>
        /// Adds one scale of each kind through the new-scale screen, then checks that the list
        /// offers only summing scales and what each added scale stored.
        /// </summary>
        [Fact]
        public void TheScaleListAddsInternalEmulatedSerialAndNetworkScales()
        {
            ScaleList(Add("pBtnInternal")
                .Concat(Add("pBtnEmulaAD"))
                .Concat(new Func<Form, bool>[]
                {
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Scale.Emula.EmulaForm))
                            return false;
                        // The emulating board is set to the CMA protocol on COM3.
                        Screens.Field<UIComboBox>(f, "pComboProtocol").SelectedItem = "CMA";
                        Screens.Field<UIComboBox>(f, "pComboPort").SelectedItem = "COM3";
                        return Screens.Tap(f, "pBtnConfirm");
                    }
                })
                .Concat(Add("pBtnSerial"))
                .Concat(new Func<Form, bool>[]
                {
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Scale.SerialScale.SerialScaleForm))
                            return false;
                        // The serial screen's protocol list holds 11 entries.
                        Assert.Equal(11, ((string[])Screens.Field<UIComboBox>(f, "pComboProtocol").DataSource).Length);
                        Screens.Field<UIComboBox>(f, "pComboProtocol").SelectedItem = "PGE_EHP";
                        Screens.Field<UIComboBox>(f, "pComboPort").SelectedItem = "COM2";
                        return Screens.Tap(f, "pBtnConfirm");
                    }
                })
                .Concat(Add("pBtnNetwork"))
                .Concat(new Func<Form, bool>[]
                {
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Scale.NetScale.NetScaleForm))
                            return false;
                        // The network scale is given the loopback address and the first protocol,
                        // and is stored by pSave rather than confirm.
                        Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtIP").Text = "127.0.0.1";
                        Screens.Field<UIComboBox>(f, "pComboProtocol").SelectedIndex = 0;
                        return Screens.Tap(f, "pSave");
                    },
                    f =>
                    {
                        if (!(f is ScaleListForm))
                            return false;
                        // All four scale names are taken: only summing scales can be added.
                        return Screens.Tap(f, "pBtnAdd");
                    },
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Scale.NewScaleForm))
                            return false;
                        // With all four names taken, internal scales can no longer be added while
                        // sum scales still can.
                        Assert.False(Screens.Field<UIRadioButton>(f, "pBtnInternal").Enabled);
                        Assert.True(Screens.Field<UIRadioButton>(f, "pBtnSum").Enabled);
                        // Cancelled, so no fifth scale is added.
                        return Screens.Tap(f, "pBtnCancel");
                    }
                }).ToArray());

            // The emulated scale, added second, is checked as B and reports INTERNAL like the
            // first.
            Assert.Equal(ScaleDefinition.ScaleType.INTERNAL, EVDELIX.Scale.GetScaleType("A"));
            Assert.Equal(ScaleDefinition.ScaleType.INTERNAL, EVDELIX.Scale.GetScaleType("B"));
            TelriVan.Scale serial = RalneNia.ScaleManager.Instance.GetScale("C");
            // Parameters are loaded from storage before the PARAM properties are compared.
            serial.LoadParameters();
            Assert.Equal(ScaleDefinition.ScaleType.REPEATER, serial.Type);
            Assert.Equal("PGE_EHP", serial.PARAM_PROTOCOL);
            Assert.Equal("COM2", serial.PARAM_PORT);
            TelriVan.Scale net = RalneNia.ScaleManager.Instance.GetScale("D");
            net.LoadParameters();
            Assert.Equal(ScaleDefinition.ScaleType.REMOTE, net.Type);
            Assert.Equal("127.0.0.1", net.PARAM_NET_IP);
        }

        /// <summary>
        /// Adds a standard sum of two scales, deletes it as the last scale, then adds a configured
        /// sum of the same two.
        /// </summary>
        [Fact]
        public void TheScaleListAddsSumScalesAndDeletesTheLastScale()
        {
            string a = Scales.AddInternal(), b = Scales.AddInternal();
            string sum = null;
            ScaleList(Add("pBtnSum")
                .Concat(new Func<Form, bool>[]
                {
                    Sum(a, b),
                    f =>
                    {
                        // Returns false until the sum has joined the two internal scales in the
                        // manager's name list.
                        if (!(f is ScaleListForm) || RalneNia.ScaleManager.Instance.ScaleNameList.Count < 3)
                            return false;
                        // The greatest name in ordinal order is the newest scale. S sorts after A
                        // and B.
                        sum = RalneNia.ScaleManager.Instance.ScaleNameList.Max();
                        Assert.Equal("S", sum);
                        // The sum setting joins the scale names with a plus, for example A+B.
                        Assert.Equal(a + "+" + b, EVDELIX.Scale.GetSumSetting(sum));
                        Assert.Equal(ScaleDefinition.ScaleType.SUM_STD, EVDELIX.Scale.GetScaleType(sum));
                        // Deleting asks for confirmation, which the next step answers Yes.
                        return Screens.Tap(f, "pBtnDel");
                    },
                    f => Screens.Answer(f, "Delete scale " + sum + "?", "Yes")
                })
                .Concat(Add("pBtnSumCfg"))
                .Concat(new Func<Form, bool>[] { Sum(a, b) }).ToArray());

            // After the delete and the second add there are again three scales, and the newest is
            // the configured sum.
            Assert.Equal(3, RalneNia.ScaleManager.Instance.ScaleNameList.Count);
            string cfgSum = RalneNia.ScaleManager.Instance.ScaleNameList.Max();
            Assert.Equal(ScaleDefinition.ScaleType.SUM_CFG, EVDELIX.Scale.GetScaleType(cfgSum));
            Assert.Equal(a + "+" + b, EVDELIX.Scale.GetSumSetting(cfgSum));
        }

        /// <summary>
        /// With the configuration password on, a wrong year password followed by cancel must never
        /// let the scale list open.
        /// </summary>
        [Fact]
        public void TheScaleOfTheMetroMenuAsksTheYearPasswordWhenTheConfigurationPasswordIsOn()
        {
            Scales.AddInternal();
            VersionManager.ConfigurationPasswordEnabled = true;
            bool listed = false;
            Screens.Steps(() => new MetroMenuForm().ShowDialog(),
                f => f is MetroMenuForm && Screens.Tap(f, "pBtnScale"),
                f =>
                {
                    if (!(f is RalneNia.Graphic.YearPwdForm))
                        return false;
                    // A user and password the screen refuses with "Wrong password.".
                    Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtUser").Text = "1234";
                    Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtPwd").Text = "1111";
                    return Screens.Tap(f, "pBtnConfirm");
                },
                f => Screens.Answer(f, "Wrong password.", "OK"),
                f => f is RalneNia.Graphic.YearPwdForm && Screens.Tap(f, "pBtnCancel"),
                f =>
                {
                    // Records whether the scale list showed up in front at any call of this step,
                    // while waiting for the metro menu.
                    listed |= f is ScaleListForm;
                    return f is MetroMenuForm && Screens.Tap(f, "pBtnClose");
                });
            Assert.False(listed);
        }

        /// <summary>
        /// Reads the type label of the scale list's row template for one internal scale.
        /// </summary>
        [Fact]
        public void TheScaleListShowsTheTypeOfEachScale()
        {
            Scales.AddInternal();
            string type = null;
            // The list is drawn once the screen is up; its row template then holds the scale's values.
            ScaleList(f => f is ScaleListForm, f =>
            {
                if (!(f is ScaleListForm))
                    return false;
                UIListView list = Screens.Field<UIListView>(Screens.Field<object>(f, "pPnlScaleList"), "pLstComponent");
                // The label is read from the data template, not from a drawn row.
                type = Screens.Text(list.DataTemplate, "pLblType");
                return true;
            });
            Assert.Equal("INTERNAL", type);
        }

        /// <summary>
        /// Changes an internal scale's capacity from 30 to 60 on the features screen. The change is
        /// stored only when closing the scale's menu asks to save and the answer is Yes.
        /// </summary>
        [Fact]
        public void TheSettingsOfAnInternalScaleAreLoadedAndSavedAtTheMenusClose()
        {
            string a = Scales.AddInternal();
            string shown = null;
            ScaleList(
                Pick(a),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && TapIn(f, "internalScaleMenu1", "pBtnFeautures"),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.FeaturesForm))
                        return false;
                    AdvUIControls.AdvUITextBox capacity = Screens.Field<AdvUIControls.AdvUITextBox>(Screens.Field<object>(f, "feauturesPanel1"), "pTxtCapacity");
                    shown = capacity.Text;
                    // Only the box changes here. Nothing is stored until the menu's close.
                    capacity.Text = "60";
                    return Screens.Tap(f, "pBtnClose");
                },
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && Screens.Tap(f, "pBtnClose"),
                f => Screens.Answer(f, "Save the changes?", "Yes"),
                f => Screens.Answer(f, "Saved.", "OK"));

            Assert.Equal("30", shown);
            // A new MetroScale object for the same name, so the value comes from storage and not
            // from an object the screens held.
            TelriVan.Scale again = new RalneNia.ScaleDevice.MetroScale(a);
            again.LoadParameters();
            Assert.Equal("60", again.PARAM_MAX);
        }

        /// <summary>
        /// Adds CMA and PGE_EHP serial scales through the manager. Picking each opens the form for
        /// its protocol, and the PGE_EHP channel is saved from that form.
        /// </summary>
        [Fact]
        public void ASerialScaleOpensTheParametersOfItsProtocolAndSavesThem()
        {
            string cma = RalneNia.ScaleManager.Instance.AddSerialScale("CMA", "COM3").InstanceName.ToString();
            string pge = RalneNia.ScaleManager.Instance.AddSerialScale("PGE_EHP", "COM2").InstanceName.ToString();
            ScaleList(
                Pick(cma),
                f => f is CbScaleConfiguration.Form.Scale.SerialScale.CmaForm && Screens.Tap(f, "pBtnClose"),
                Pick(pge),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.SerialScale.PgeEhpForm))
                        return false;
                    object panel = Screens.Field<object>(f, "pgeehpPanel1");
                    // The port given when adding the scale is shown preselected.
                    Assert.Equal("COM2", Screens.Field<UIComboBox>(panel, "pComboPort").SelectedItem);
                    Screens.Field<AdvUIControls.AdvUITextBox>(panel, "pTxtCanale").Text = "3";
                    // pSave stores at once and reports "Saved.". The form stays open until
                    // pBtnClose.
                    return Screens.Tap(f, "pSave");
                },
                f => Screens.Answer(f, "Saved.", "OK"),
                f => f is CbScaleConfiguration.Form.Scale.SerialScale.PgeEhpForm && Screens.Tap(f, "pBtnClose"));

            TelriVan.Scale again = new RalneNia.ScaleDevice.MetroScale(pge);
            again.LoadParameters();
            // A fresh scale object reads the saved channel back from storage.
            Assert.Equal("3", again.PARAM_NCANALEPGE);
        }

        /// <summary>
        /// Records zero and full scale from the calibration menu, with the scale's weight set for
        /// each point, and reads the stored calibration back.
        /// </summary>
        [Fact]
        public void ZeroAndFullScaleCalibrationIsRecordedFromTheCalibrationMenu()
        {
            string a = Scales.AddInternal();
            ScaleList(
                Pick(a),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && TapIn(f, "internalScaleMenu1", "pBtnCalibrationProcedure"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.CalibrationMenu && Screens.Tap(f, "uiButtonZeroFullScale"),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.InternalScale.FormZeroFullScale))
                        return false;
                    // The empty scale, then the full scale loaded with 10 kg, each button tapped
                    // where the form lays it out.
                    Func<string, string, UIElement> button = (panel, name) => Screens.Field<UIElement>(Screens.Field<object>(f, panel), name);
                    // All the taps run in one queued action on the form's thread, in this order:
                    // zero at 0 kg, full scale at 10 kg, then confirm. The confirmation box
                    // appears after the step has returned.
                    f.BeginInvoke(new Action(() =>
                    {
                        Scales.SetWeight(a, "0");
                        Touch.Tap(button("genericScalePanelZero", "uiButtonCalibrate"));
                        Scales.SetWeight(a, "10");
                        // The full-scale panel is told the test weight of 10, the same as the
                        // weight now on the scale.
                        Screens.Field<CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel>(f, "genericScalePanelFullScale").WeightValue = "10";
                        Touch.Tap(button("genericScalePanelFullScale", "uiButtonCalibrate"));
                        Touch.Tap(button("dataCurrentGenericScalePanel1", "uiButtonConfirm"));
                    }));
                    return true;
                },
                f => Screens.Answer(f, "Calibration done.", "OK"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.CalibrationMenu && Screens.Tap(f, "pBtnClose"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && Screens.Tap(f, "pBtnClose"));

            TelriVan.Scale again = new RalneNia.ScaleDevice.MetroScale(a);
            again.LoadParameters();
            // Both stored values are read from a fresh scale object. PARAM_P_FS holds the 10 kg
            // full-scale weight.
            Assert.Equal("100000", again.PARAM_C_ZERO);
            Assert.Equal("10", again.PARAM_P_FS);
        }

        /// <summary>
        /// Calls the public scale API directly, with no screens: name list, net weight, status,
        /// digital flag and cell weights.
        /// </summary>
        [Fact]
        public void TheScaleApiGivesTheWeightStatusAndCellsOfANamedScale()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "2.000");

            Assert.Equal(new[] { a }, CbScale.ScaleDevice.ScaleList());
            Assert.Equal("2.000", CbScale.ScaleDevice.GetNet(a).sNumericValue);
            Assert.True(CbScale.ScaleDevice.GetStatus(a).StableWeight);
            Assert.True(CbScale.ScaleDevice.IsDigital(a));
            // An internal scale has four cells. The 2.000 kg over four cells gives the 0.500 kg
            // expected of the last cell, index 3.
            Assert.Equal(4, CbScale.DigitalScaleDevice.GetCellNo(a));
            Assert.Equal("0.500 kg", CbScale.DigitalScaleDevice.GetCellsWeight(a)[3]);
            // A name with no scale behind it is not valid.
            Assert.False(CbScale.ScaleDevice.ValidName("Z"));
        }

        /// <summary>
        /// Reads the print data of a non-legal instrument: 1.250 kg gross with 0.250 kg tare gives
        /// the 1.000 kg net expected.
        /// </summary>
        [Fact]
        public void WeightDataForPrintingIsReadFromTheScaleOnAnInstrumentNotLegal()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "1.250");
            EVDELIX.Scale.SetTare(a, "0.250");

            ScaleDefinition.IMPPWeight data = CbScale.Printing.Print.GetWeightData(a);

            // One weighing record, so the second weight is null.
            Assert.Equal(1, data.Counter);
            Assert.Equal(a, data.Weight1.Scale);
            Assert.Equal("1.000 kg", data.Weight1.Net);
            Assert.Equal("0.250 kg", data.Weight1.Tare);
            Assert.Null(data.Weight2);
            Assert.False(CbScale.ScaleDevice.IsLockedWeight(a));
            // Asking for a scale that does not exist throws the API's name exception.
            Assert.Throws<CbScale.Exception.InvalidNameException>(() => CbScale.Printing.Print.GetWeightData("Z"));
            // The tare is cleared so it does not stay on scale a.
            EVDELIX.Scale.ClearTare(a);
        }

        /// <summary>
        /// With the device sealed, the API reports a legal instrument and the print data carries a
        /// record ID above 0.
        /// </summary>
        [Fact]
        public void WeightDataForPrintingOfALegalInstrumentIsTheAlibiRecord()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "3.000");
            RalneNia.MetroVersionManager.SetSealing(1, 1);
            try
            {
                Assert.True(CbScale.Info.IsLegal);
                ScaleDefinition.IMPPWeight data = CbScale.Printing.Print.GetWeightData(a);
                Assert.True(data.ID > 0);
                Assert.Equal("3.000 kg", data.Weight1.Net);
            }
            finally
            {
                // The seal is removed in finally, so a failed assert cannot leave the later tests
                // on a legal instrument.
                RalneNia.MetroVersionManager.SetSealing(0, 0);
            }
        }

        /// <summary>
        /// The program version string appears both from the API and in info.txt in the extern
        /// folder.
        /// </summary>
        [Fact]
        public void InfoGivesTheVersionsOfTheDevice()
        {
            Assert.Equal("ManagedFramework [ 1.0.0.0 ]", CbScale.Info.Program);
            Assert.Contains("ManagedFramework [ 1.0.0.0 ]", File.ReadAllText(Path.EnvironmentInfo.Instance.ExternFolder + "\\info.txt"));
        }

        /// <summary>
        /// Runs in a test process of its own (CI runs the tests of this trait apart): after the
        /// other tests have restarted the core under the framework booted in the process, the
        /// core's events no longer reach it.
        /// </summary>
        [Fact]
        [Trait("Process", "Own")]
        public void TheMemoryDevicesManagerReportsADiskTheCoreSeesComingAndGoing()
        {
            // The framework's server, which takes the core's events (unless one of this run has it
            // already), and the framework's own start.
            int port = Path.EnvironmentInfo.Instance.MFServerPortNumber;
            // A program another test ended leaves the port taken for a while.
            System.Diagnostics.Stopwatch wait = System.Diagnostics.Stopwatch.StartNew();
            // Polls every 500 ms for at most 70000 ms until the framework's server port is free.
            while (!DeviceProgram.PortIsFree(port) && wait.ElapsedMilliseconds < 70000)
                System.Threading.Thread.Sleep(500);
            // The server is created only when the port came free. Otherwise it stays null and is
            // not stopped in finally.
            ManagedFramework.Net.Sockets.TcpListener server = DeviceProgram.PortIsFree(port)
                ? new ManagedFramework.Net.Sockets.TcpListener(port, ManagedFramework.ServerProtocol.ProtocolProviderFactory.Instance.GetProtocolProvider(port))
                : null;
            // The framework in this process, connected to the core running now.
            InProcessFramework.Boot();
            // The framework is started once per run, because its subscriptions stay and a second
            // start would add another set.
            if (!started)
            {
                new ManagedFramework.Starter().Start();
                started = true;
            }
            // The disk path uses forward slashes, for the Directory calls below.
            string disk = Path.StorageDevice.HARD_DISK2.Replace('\\', '/');
            if (Directory.Exists(disk))
            {
                // Left by another run: gone before the core's monitor (once a second) is watched.
                Directory.Delete(disk);
                // 2500 ms is more than two ticks of the once-a-second monitor, so the removal has
                // been seen before the handlers are attached.
                System.Threading.Thread.Sleep(2500);
            }
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            // The events may come on another thread, so each append takes the list's lock.
            EventHandler<MemoryDevices.MemDeviceArgs> added = (s, e) => { lock (seen) seen.Add("+" + e.Device); };
            EventHandler<MemoryDevices.MemDeviceArgs> removed = (s, e) => { lock (seen) seen.Add("-" + e.Device); };
            MemoryDevices.Manager.Instance.DeviceAdded += added;
            MemoryDevices.Manager.Instance.DeviceRemoved += removed;
            try
            {
                Directory.CreateDirectory(disk);
                // Waits for the add event alone before looking at the panel.
                RunUntil(() => seen.Count == 1);
                // A panel built now shows the second hard disk enabled and the storage card
                // disabled, since only the disk exists.
                using (MemoryDevices.MemoryDevicesPanel panel = new MemoryDevices.MemoryDevicesPanel())
                {
                    Assert.True(Screens.Field<UIButton>(panel, "uiButtonHD2").Enabled);
                    Assert.False(Screens.Field<UIButton>(panel, "uiButtonStorageCard").Enabled);
                }
                Directory.Delete(disk);
                // The removal adds the second entry, so the expected order is add then remove.
                RunUntil(() => seen.Count == 2);
            }
            finally
            {
                // Unsubscribed in finally, so the long-lived manager does not keep calling into
                // this test.
                MemoryDevices.Manager.Instance.DeviceAdded -= added;
                MemoryDevices.Manager.Instance.DeviceRemoved -= removed;
                if (Directory.Exists(disk))
                    Directory.Delete(disk);
                // The port is free again for the framework programs other tests start.
                if (server != null)
                {
                    server.CloseConnections();
                    // The server is stopped after its connections are closed, which frees the port
                    // for framework programs other tests start.
                    server.Stop();
                }
            }
            Assert.Equal(new[] { "+HD2", "-HD2" }, seen);
        }

        /// <summary>
        /// Turns on diagnostics and statistics from the metro menu, loads the scale, then reads its
        /// load count and its event log through the events screens.
        /// </summary>
        [Fact]
        public void TheDiagnosticSettingsCountTheLoadsAndLogTheErrorsOfAScale()
        {
            string a = Scales.AddInternal();
            // The statistics folder under the system folder is deleted in finally.
            string statistics = Path.EnvironmentInfo.Instance.SystemFolder + "statistics";
            string loads = null;
            System.Collections.Generic.List<string> events = null;
            try
            {
                Screens.Steps(() => new MetroMenuForm().ShowDialog(),
                    f => f is MetroMenuForm && Screens.Tap(f, "pBtnDiagnosticCfg"),
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Scale.ScaleDiagnosticForm))
                            return false;
                        Screens.Field<UISwitchButton>(f, "pBtnEnable").Checked = true;
                        Screens.Field<UISwitchButton>(f, "pSwitchEnableStat").Checked = true;
                        // Diagnostic logs go to the extern folder, where finally deletes the
                        // diagerrorlog files.
                        Screens.Field<UIComboBox>(f, "pComboDir").SelectedItem = Path.EnvironmentInfo.Instance.ExternFolder;
                        return Screens.Tap(f, "uiButtonConfirm");
                    },
                    f =>
                    {
                        if (!(f is MetroMenuForm))
                            return false;
                        // Two loads, then an overload.
                        foreach (string w in new[] { "5", "0", "5", "100" })
                            Scales.SetWeight(a, w);
                        return Screens.Tap(f, "pDiagnosticLog");
                    },
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Events.ScaleEventsList))
                            return false;
                        // Selecting the scale opens its statistics form, so the selection is
                        // queued.
                        f.BeginInvoke(new Action(() => Screens.Field<UIListView>(f, "pLstScale").SelectedItem = a));
                        return true;
                    },
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Events.ScaleStatisticForm))
                            return false;
                        // Read as text. The sequence 5, 0, 5 gives two loads, and the final 100 is
                        // counted as the overload.
                        loads = Screens.Text(f, "pTxtLoads");
                        return Screens.Tap(f, "pBtnEvents");
                    },
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Events.ScaleEventsForm))
                            return false;
                        // The events list's data source is taken as a list of strings.
                        events = (System.Collections.Generic.List<string>)Screens.Field<UIListView>(f, "pLstEvents").DataSource;
                        return Screens.Tap(f, "pBtnClose");
                    },
                    f => f is CbScaleConfiguration.Form.Events.ScaleStatisticForm && Screens.Tap(f, "uiButtonClose"),
                    f => f is CbScaleConfiguration.Form.Events.ScaleEventsList && Screens.Tap(f, "pBtnClose"),
                    f => f is MetroMenuForm && Screens.Tap(f, "pBtnClose"));
            }
            finally
            {
                // Both switches are reset and the files removed before the asserts run, so cleanup
                // happens even when a screen step fails.
                StatisticManager.IsEnabled = false;
                ScaleDiagnosticManager.Enable = false;
                if (Directory.Exists(statistics))
                    Directory.Delete(statistics, true);
                foreach (string log in Directory.GetFiles(Path.EnvironmentInfo.Instance.ExternFolder, "diagerrorlog_*"))
                    File.Delete(log);
            }

            Assert.Equal("2", loads);
            Assert.NotEmpty(events);
        }

        /// <summary>
        /// Switching statistics off asks for the year password. Cancelling it must leave the switch
        /// and the statistics manager on.
        /// </summary>
        [Fact]
        public void StatisticsStayOnWhenTheYearPasswordToSwitchThemOffIsRefused()
        {
            // Statistics are on before the screen opens, so the screen starts with the switch
            // checked.
            StatisticManager.IsEnabled = true;
            bool on = false;
            try
            {
                Screens.Steps(() => new CbScaleConfiguration.Form.Scale.ScaleDiagnosticForm().ShowDialog(),
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Scale.ScaleDiagnosticForm))
                            return false;
                        UISwitchButton statistics = Screens.Field<UISwitchButton>(f, "pSwitchEnableStat");
                        // The change opens the modal password form, so it is queued and the step
                        // returns.
                        f.BeginInvoke(new Action(() => statistics.Checked = false));
                        return true;
                    },
                    f => f is RalneNia.Graphic.YearPwdForm && Screens.Tap(f, "pBtnCancel"),
                    f =>
                    {
                        if (!(f is CbScaleConfiguration.Form.Scale.ScaleDiagnosticForm))
                            return false;
                        // Read after the password form was cancelled.
                        on = Screens.Field<UISwitchButton>(f, "pSwitchEnableStat").Checked;
                        return Screens.Tap(f, "uiButtonConfirm");
                    });
                Assert.True(on);
                Assert.True(StatisticManager.IsEnabled);
            }
            finally
            {
                StatisticManager.IsEnabled = false;
                ScaleDiagnosticManager.Enable = false;
            }
        }

        [Fact]
        public void EachSettingsScreenOfAnInternalScaleOpensFromItsMenu()
        {
            // A board that emulates a CMA scale on a COM port also offers the CMA settings.
            string a = RalneNia.ScaleManager.Instance.AddEmula("COM3").InstanceName.ToString();
            // The menu's type is passed to Walk, which matches it exactly before each button tap.
            Type menu = typeof(CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm);
            // Picks the scale, opens and leaves each of the eleven settings screens in turn, then
            // closes the menu.
            ScaleList(new[] { Pick(a) }
                .Concat(Walk(menu, "internalScaleMenu1",
                    "pBtnFeautures", typeof(CbScaleConfiguration.Form.Scale.FeaturesForm),
                    "pBtnSpecific", typeof(CbScaleConfiguration.Form.Scale.InternalScale.SpecificForm),
                    "pBtnTare", typeof(CbScaleConfiguration.Form.Scale.TareForm),
                    "pZero", typeof(CbScaleConfiguration.Form.Scale.ZeroForm),
                    "pBtnStability", typeof(CbScaleConfiguration.Form.Scale.StabilityForm),
                    "pSecondary", typeof(CbScaleConfiguration.Form.Scale.SecondaryForm),
                    "pBtnFields", typeof(CbScaleConfiguration.Form.Scale.FieldsForm),
                    "pBtnCalibrationData", typeof(CbScaleConfiguration.Form.Scale.InternalScale.DataCalibrationForm),
                    "pBtnSyncronization", typeof(CbScaleConfiguration.Form.Scale.InternalScale.SyncroMenu),
                    "pBtnCalibrationProcedure", typeof(CbScaleConfiguration.Form.Scale.InternalScale.CalibrationMenu),
                    "pBtnCMA", typeof(CbScaleConfiguration.Form.Scale.Emula.EMULACmaForm)))
                .Concat(new Func<Form, bool>[] { f => f.GetType() == menu && Screens.Tap(f, "pBtnClose") }).ToArray());
        }

        /// <summary>
        /// Opens and leaves each calibration procedure from the calibration menu, then tries cell
        /// replacement with all cells good.
        /// </summary>
        [Fact]
        public void EachCalibrationProcedureOpensFromTheCalibrationMenu()
        {
            string a = Scales.AddInternal();
            Type menu = typeof(CbScaleConfiguration.Form.Scale.InternalScale.CalibrationMenu);
            string ns = "CbScaleConfiguration.Form.Scale.InternalScale.";
            // GetType with throwOnError true, so a misspelled screen name throws while the steps
            // are built, before any screen opens.
            Func<string, Type> screen = n => typeof(MetroMenuForm).Assembly.GetType(ns + n, true);
            ScaleList(new Func<Form, bool>[]
                {
                    Pick(a),
                    f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && TapIn(f, "internalScaleMenu1", "pBtnCalibrationProcedure")
                }
                .Concat(Walk(menu, null,
                    "uiButtonOnlyZero", screen("FormOnlyZero"),
                    "uiButtonLinearized1PT", screen("FormLinearized1PT"),
                    "uiButtonLinearized2PT", screen("FormLinearized2PT"),
                    "uiButtonLinHysteresis1PT", screen("FormHysteresis1PT"),
                    "uiButtonLinHysteresis2PT", screen("FormHysteresis2PT"),
                    "uiButtonReverseExecution", screen("FormReverseExecution"),
                    "uiButtonCorrection", screen("FormCorrection"),
                    "uiButtonEstimatedCalibration", screen("FormEstimatedCalibration"),
                    "uiButtonCellCoefficientData", screen("FormCellCoefficientData"),
                    "uiButtonEccentricLoad", screen("FormEccentricLoad")))
                .Concat(new Func<Form, bool>[]
                {
                    // A cell is replaced only when exactly one cell reports an error; all are good.
                    f => f.GetType() == menu && Screens.Tap(f, "uiButtonCellReplacement"),
                    f => Screens.Answer(f, "Exactly one cell must be in error to be replaced.", "OK"),
                    f => f.GetType() == menu && Screens.Tap(f, "pBtnClose"),
                    f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && Screens.Tap(f, "pBtnClose")
                }).ToArray());
        }

        /// <summary>
        /// Walks the menu of a standard sum, deletes it, then walks the menu of a configured sum
        /// over the same two scales, which has more screens.
        /// </summary>
        [Fact]
        public void EachSettingsScreenOfASummingScaleOpensFromItsMenu()
        {
            string a = Scales.AddInternal(), b = Scales.AddInternal();
            // The sum is added through the manager with its setting written as the two names
            // joined by a plus.
            string sum = RalneNia.ScaleManager.Instance.AddSumScale(a + "+" + b).InstanceName.ToString();
            Type menu = typeof(CbScaleConfiguration.Form.Scale.SumScale.SumScaleMenuForm);
            ScaleList(new[] { Pick(sum) }
                .Concat(Walk(menu, "pCfgSumScaleMenu",
                    "pBtnSpecific", typeof(CbScaleConfiguration.Form.Scale.SumScale.SpecificSumForm),
                    "pBtnStability", typeof(CbScaleConfiguration.Form.Scale.SumScale.SumStabilityForm),
                    "pBtnSettings", typeof(CbScaleConfiguration.Form.Scale.SumSettingForm)))
                .Concat(new Func<Form, bool>[] { f => f.GetType() == menu && Screens.Tap(f, "pBtnClose") }).ToArray());

            // Deleted first, so the configured sum is added as the only summing scale.
            RalneNia.ScaleManager.Instance.DeleteScale(sum);
            string cfgSum = RalneNia.ScaleManager.Instance.AddCfgSumScale(a + "+" + b).InstanceName.ToString();
            menu = typeof(CbScaleConfiguration.Form.Scale.SumScale.CfgSumScaleMenuForm);
            ScaleList(new[] { Pick(cfgSum) }
                .Concat(Walk(menu, "pCfgSumScaleMenu",
                    "pBtnFeautures", typeof(CbScaleConfiguration.Form.Scale.FeaturesForm),
                    "pBtnSpecific", typeof(CbScaleConfiguration.Form.Scale.SumScale.SpecificCfgSumForm),
                    "pBtnTare", typeof(CbScaleConfiguration.Form.Scale.TareForm),
                    "pZero", typeof(CbScaleConfiguration.Form.Scale.ZeroForm),
                    "pBtnStability", typeof(CbScaleConfiguration.Form.Scale.SumScale.SumStabilityForm),
                    "pSecondary", typeof(CbScaleConfiguration.Form.Scale.SecondaryForm),
                    "pBtnFields", typeof(CbScaleConfiguration.Form.Scale.FieldsForm),
                    "pBtnSettings", typeof(CbScaleConfiguration.Form.Scale.SumSettingForm)))
                .Concat(new Func<Form, bool>[] { f => f.GetType() == menu && Screens.Tap(f, "pBtnClose") }).ToArray());
        }

        /// <summary>
        /// Walks four metro-menu screens, then reads the software version shown by the system info
        /// screen.
        /// </summary>
        [Fact]
        public void TheMetroMenuOpensTheSealMetroInfoEventLoggerSystemInfoAndViewerSettings()
        {
            Scales.AddInternal();
            // MetroModules is written to the native framework path before the metro info screen is
            // opened.
            MetroModules.Write(Path.EnvironmentInfo.Instance.NativeFrameworkPath);
            string software = null;
            Screens.Steps(() => new MetroMenuForm().ShowDialog(),
                Walk(typeof(MetroMenuForm), null,
                    "pBtnSeal", typeof(RalneNia.Graphic.LawForm),
                    "pMetroInfo", typeof(RalneNia.Graphic.MetroInfoForm),
                    "pBtnEventLogger", typeof(RalneNia.Graphic.EventLoggerForm),
                    "pWeightViewerCfg", typeof(CbWeightViewer.ConfigurationForm))
                .Concat(new Func<Form, bool>[]
                {
                    f => f is MetroMenuForm && Screens.Tap(f, "pBtnSystemInfo"),
                    f =>
                    {
                        if (!(f is UISystemInfo))
                            return false;
                        software = Screens.Text(f, "uiLabelSoftwareValue");
                        return Screens.Tap(f, "pBtnClose");
                    },
                    f => f is MetroMenuForm && Screens.Tap(f, "pBtnClose")
                }).ToArray());
            Assert.Equal("ManagedFramework [ 1.0.0.0 ]", software);
        }

        /// <summary>
        /// Each serial protocol opens its own parameter form. SARTORIUS has none of its own and
        /// opens the generic serial form. The network scale opens its form with the address given
        /// when it was added.
        /// </summary>
        [Fact]
        public void EachSerialAndNetworkScaleOpensTheParametersOfItsKind()
        {
            RalneNia.ScaleManager manager = RalneNia.ScaleManager.Instance;
            string estesa = manager.AddSerialScale("ESTESA", "COM2").InstanceName.ToString();
            string cb = manager.AddSerialScale("CB", "COM3").InstanceName.ToString();
            string other = manager.AddSerialScale("SARTORIUS", "COM2").InstanceName.ToString();
            string net = manager.AddNetScale("127.0.0.1", "5001", "XML", "N").InstanceName.ToString();
            string ip = null;
            ScaleList(
                Pick(estesa),
                f => f is CbScaleConfiguration.Form.Scale.SerialScale.EstesaForm && Leave(f),
                Pick(cb),
                f => f is CbScaleConfiguration.Form.Scale.SerialScale.CbForm && Leave(f),
                Pick(other),
                f => f is CbScaleConfiguration.Form.Scale.SerialScale.SerialScaleParamForm && Leave(f),
                Pick(net),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.NetScale.NetScaleForm))
                        return false;
                    ip = Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtIP").Text;
                    // Leave finds one of the usual close or cancel buttons on each form, or calls
                    // the data panel's cancel handler.
                    return Leave(f);
                });
            Assert.Equal("127.0.0.1", ip);
        }

        /// <summary>
        /// Stores the parameters to the cells and retrieves them from the synchronisation menu,
        /// answering each confirmation and report.
        /// </summary>
        [Fact]
        public void TheParametersAreStoredToTheCellsAndRetrievedFromThem()
        {
            string a = Scales.AddInternal();
            ScaleList(
                Pick(a),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && TapIn(f, "internalScaleMenu1", "pBtnSyncronization"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.SyncroMenu && Screens.Tap(f, "pBtnToCells"),
                f => Screens.Answer(f, "Store the parameters to the cells?", "Yes"),
                f => Screens.Answer(f, "Parameters stored to the cells.", "OK"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.SyncroMenu && Screens.Tap(f, "pBtnFromCells"),
                f => Screens.Answer(f, "Retrieve the parameters from the cells?", "Yes"),
                f => Screens.Answer(f, "Parameters retrieved from the cells.", "OK"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.SyncroMenu && Screens.Tap(f, "pBtnClose"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && Screens.Tap(f, "pBtnClose"));
        }

        [Fact]
        public void TheHysteresisProceduresUnloadAtTheHalfCapacityTheyLoadAt()
        {
            // No intermediate point is stored and the first range ends at the capacity, so the
            // loading point falls back to half of the capacity of 30.
            string a = Scales.AddInternal();
            // The capacity of the first range is written while the scale is in parameter mode, and
            // saved before that mode ends.
            TelriVan.Scale scale = RalneNia.ScaleManager.Instance.GetScale(a);
            scale.EnterParamMode();
            scale.PARAM_MAX1 = "30";
            scale.SaveParameters();
            scale.ExitParamMode();
            string ns = "CbScaleConfiguration.Form.Scale.InternalScale.";
            Type menu = typeof(MetroMenuForm).Assembly.GetType(ns + "CalibrationMenu", true);
            System.Collections.Generic.List<string> unloading = new System.Collections.Generic.List<string>();
            // Builds two steps for one procedure: tap its button on the calibration menu, then
            // record its unloading weight and leave the screen.
            Func<string, string, Func<Form, bool>[]> open = (button, screen) => new Func<Form, bool>[]
            {
                f => f.GetType() == menu && Screens.Tap(f, button),
                f =>
                {
                    // The screen is matched by its full type name, built from the namespace
                    // string.
                    if (f.GetType().FullName != ns + screen)
                        return false;
                    // The unloading weight is read from the text box of the unloading panel.
                    unloading.Add(Screens.Text(Screens.Field<object>(f, "genericScalePanel1StUnloading"), "uiTextBoxWeight"));
                    return Leave(f);
                }
            };
            ScaleList(new Func<Form, bool>[]
                {
                    Pick(a),
                    f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && TapIn(f, "internalScaleMenu1", "pBtnCalibrationProcedure")
                }
                .Concat(open("uiButtonLinHysteresis1PT", "FormHysteresis1PT"))
                .Concat(open("uiButtonLinHysteresis2PT", "FormHysteresis2PT"))
                .Concat(new Func<Form, bool>[]
                {
                    f => f.GetType() == menu && Screens.Tap(f, "pBtnClose"),
                    f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && Screens.Tap(f, "pBtnClose")
                }).ToArray());
            // Both procedures unload at 15, half of the capacity of 30.
            Assert.Equal(new[] { "15", "15" }, unloading);
        }

        /// <summary>
        /// Checks the CMA form's layout, with each box beside its label, and that choosing three
        /// ranges on the ESTESA form shows both range limits.
        /// </summary>
        [Fact]
        public void TheSerialScaleParametersShowEachBoxBesideItsLabel()
        {
            RalneNia.ScaleManager manager = RalneNia.ScaleManager.Instance;
            string cma = manager.AddSerialScale("CMA", "COM3").InstanceName.ToString();
            string estesa = manager.AddSerialScale("ESTESA", "COM2").InstanceName.ToString();
            bool[] limits = null;
            ScaleList(
                Pick(cma),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.SerialScale.CmaForm))
                        return false;
                    // The box whose row holds the middle of the source label edits the source.
                    object panel = Screens.Field<object>(f, "cmaPanel1");
                    // A box is beside a label when the label's vertical middle falls within the
                    // box's rows. A label at top 100 and height 20 has its middle at 110, which
                    // lies within a box from 105 to 135.
                    Func<string, string, bool> beside = (label, box) =>
                    {
                        System.Drawing.Rectangle l = Screens.Field<UIElement>(panel, label).Bounds, b = Screens.Field<UIElement>(panel, box).Bounds;
                        return l.Top + l.Height / 2 >= b.Top && l.Top + l.Height / 2 < b.Bottom;
                    };
                    Assert.True(beside("pLblSorg", "pTxtSorg"));
                    Assert.True(beside("pLblDest", "pTxtDest"));
                    return Screens.Tap(f, "pBtnClose");
                },
                Pick(estesa),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.SerialScale.EstesaForm))
                        return false;
                    // Three ranges need both range limits.
                    object panel = Screens.Field<object>(f, "estesaPanel1");
                    // A tap opens the list of ranges, a tap on its row picks "3MD" (rows are a font height and 16 high).
                    UIComboBox ranges = Screens.Field<UIComboBox>(panel, "pComboNrang");
                    // The first tap opens the combo box's list.
                    Touch.Tap(ranges);
                    // Each row is the font height plus 16. A 14-pixel font gives rows 30 high.
                    int row = ranges.ListView.Font.Height + 16;
                    // Taps the middle of the row of 3MD. At index 2 with rows 30 high, that is y =
                    // 2 * 30 + 15 = 75.
                    Touch.Tap(ranges.ListView, new System.Drawing.Point(ranges.ListView.Width / 2, row * Array.IndexOf((string[])ranges.DataSource, "3MD") + row / 2));
                    limits = new[] { Screens.Field<UIElement>(panel, "pTxtMAX1").Visible, Screens.Field<UIElement>(panel, "pTxtMAX2").Visible };
                    // Closing after the range change asks to save, and the next step answers No,
                    // so nothing is stored.
                    return Screens.Tap(f, "pBtnClose");
                },
                f => Screens.Answer(f, "Save the changes?", "No"));
            // Both range limit boxes are visible for three ranges.
            Assert.Equal(new[] { true, true }, limits);
        }
    }
}
