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
    /// public scale API of 003 and the memory devices of 010.
    /// </summary>
    [Collection("NativeCore")]
    public class CbScaleConfigurationTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly NativeCore core;

        public CbScaleConfigurationTests(NativeCore core)
        {
            this.core = core;
            Scales.Clear();
            LogSettings.Quiet();
            // The device's folder of keys and settings.
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.SystemFolder);
            VersionManager.ConfigurationPasswordEnabled = false;
        }

        public void Dispose()
        {
            Scales.Clear();
            VersionManager.ConfigurationPasswordEnabled = false;
        }

        /// <summary>Lets the screens run until the condition holds (at most 10 s).</summary>
        private static bool RunUntil(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>Calls a handler of the screen once the step returns (a tap on an element that is no button).</summary>
        private static bool Post(Form form, object owner, string method)
        {
            MethodInfo m = owner.GetType().GetMethod(method, Any);
            form.BeginInvoke(new Action(() => m.Invoke(owner, new object[m.GetParameters().Length])));
            return true;
        }

        private static string Net(Form form, string viewer)
        {
            return Screens.Text(Screens.Field<UIWeightViewer>(form, viewer), "uiLabelNetValue");
        }

        [Fact]
        public void TheProgramStartsTheCoreAndShowsTheLiveWeightsOfTheFirstThreeScales()
        {
            string[] names = { Scales.AddInternal(), Scales.AddInternal(), Scales.AddInternal(), Scales.AddInternal() };
            core.Stop();
            MethodInfo main = Assembly.Load("CbScaleConfiguration").GetType("CbScaleConfiguration.Program").GetMethod("Main", Any);
            string[] shown = null, weights = null;

            Screens.Steps(() => main.Invoke(null, null),
                f =>
                {
                    if (!(f is FormStart3))
                        return false;
                    for (int i = 0; i < 3; i++)
                        Scales.SetWeight(names[i], (i + 1) + ".000");
                    string[] viewers = { "uiWeightViewerA", "uiWeightViewerB", "uiWeightViewerS" };
                    RunUntil(() => Net(f, "uiWeightViewerS") == "3.000");
                    shown = viewers.Select(v => Screens.Field<UIWeightViewer>(f, v).ScaleInstanceName).ToArray();
                    weights = viewers.Select(v => Net(f, v)).ToArray();
                    return Screens.Tap(f, "uiButtonExit");
                });

            Assert.True(TaskManager.TaskManager.IsRunning("framework.exe"));
            Assert.Equal(names.Take(3), shown);
            Assert.Equal(new[] { "1.000", "2.000", "3.000" }, weights);
            // The core the program started gives way to the one the tests own.
            core.Stop();
            core.Start();
        }

        [Fact]
        public void TheStartScreenZeroesChangesUnitAndTappingAViewerPicksAnotherScale()
        {
            string a = Scales.AddInternal(), b = Scales.AddInternal(), c = Scales.AddInternal(), d = Scales.AddInternal();
            Scales.SetWeight(a, "0.100");
            string picked = null;

            Screens.Steps(() => new FormStart3().ShowDialog(),
                f =>
                {
                    if (!(f is FormStart3))
                        return false;
                    Screens.Field<UIButton>(f, "pBtnZeroA").PerformClick();
                    Assert.Equal(0f, EVDELIX.Scale.GetGross(a).fValue);
                    Screens.Field<UIButton>(f, "pBtnChangeUMB").PerformClick();
                    Assert.Equal("lb", EVDELIX.Scale.GetMeasureUnit(b));
                    UIWeightViewer viewer = Screens.Field<UIWeightViewer>(f, "uiWeightViewerS");
                    f.BeginInvoke(new Action(() => Touch.Tap(viewer)));
                    return true;
                },
                f =>
                {
                    if (!(f is SelectScaleForm))
                        return false;
                    Assert.Equal(c, Screens.Field<UIListView>(f, "pLstComponent").SelectedItem);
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
            EVDELIX.Scale.ChangeUnit(b);
        }

        [Fact]
        public void DiagnosticShowsTheInfoCellsAndErrorsOfAScale()
        {
            string a = Scales.AddInternal();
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
                    Screens.Field<UIButton>(f, "pBtnCells").PerformClick();
                    serial = Screens.Text(Screens.Field<object>(f, "cellDiagnosticPanel1"), "pLblSerialCellValue");
                    return Screens.Tap(f, "pBtnClose");
                },
                f => f is FormStart3 && Screens.Tap(f, "uiButtonExit"));

            Assert.Equal("Diagnostic > " + a, title);
            Assert.True(cells);
            Assert.True(errors);
            Assert.Equal("C" + a + "00001", serial);
            Scales.SetWeight(a, "0");
        }

        [Fact]
        public void ComOpensThePortListAndToolsTheMetroMenu()
        {
            Scales.AddInternal();
            Screens.Steps(() => new FormStart3().ShowDialog(),
                f => f is FormStart3 && Screens.Tap(f, "pBtnCOM"),
                f => f.GetType().FullName == "CaldaRel.COMListForm" && Screens.Tap(f, "pBtnClose"),
                f => f is FormStart3 && Screens.Tap(f, "uiButtonTools"),
                f => f is MetroMenuForm && Screens.Tap(f, "pBtnClose"),
                f => f is FormStart3 && Screens.Tap(f, "uiButtonExit"));
        }

        /// <summary>The scale list as the metro menu's Scale opens it (no configuration password set).</summary>
        private static void ScaleList(params Func<Form, bool>[] steps)
        {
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
            return new Func<Form, bool>[]
            {
                f => f is ScaleListForm && Screens.Tap(f, "pBtnAdd"),
                f =>
                {
                    if (!(f is CbScaleConfiguration.Form.Scale.NewScaleForm))
                        return false;
                    Assert.True(Screens.Field<UIRadioButton>(f, kind).Enabled);
                    Screens.Field<UIRadioButton>(f, kind).Checked = true;
                    return Screens.Tap(f, "pBtnConfirm");
                }
            };
        }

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
                        Assert.False(Screens.Field<UIRadioButton>(f, "pBtnInternal").Enabled);
                        Assert.True(Screens.Field<UIRadioButton>(f, "pBtnSum").Enabled);
                        return Screens.Tap(f, "pBtnCancel");
                    }
                }).ToArray());

            Assert.Equal(ScaleDefinition.ScaleType.INTERNAL, EVDELIX.Scale.GetScaleType("A"));
            Assert.Equal(ScaleDefinition.ScaleType.INTERNAL, EVDELIX.Scale.GetScaleType("B"));
            TelriVan.Scale serial = RalneNia.ScaleManager.Instance.GetScale("C");
            serial.LoadParameters();
            Assert.Equal(ScaleDefinition.ScaleType.REPEATER, serial.Type);
            Assert.Equal("PGE_EHP", serial.PARAM_PROTOCOL);
            Assert.Equal("COM2", serial.PARAM_PORT);
            TelriVan.Scale net = RalneNia.ScaleManager.Instance.GetScale("D");
            net.LoadParameters();
            Assert.Equal(ScaleDefinition.ScaleType.REMOTE, net.Type);
            Assert.Equal("127.0.0.1", net.PARAM_NET_IP);
        }

        /// <summary>The sum setting screen: the scales of setting are checked and confirmed.</summary>
        private static Func<Form, bool> Sum(params string[] setting)
        {
            return f =>
            {
                if (!(f is CbScaleConfiguration.Form.Scale.SumSettingForm))
                    return false;
                object list = Screens.Field<object>(f, "checkScalePanel1").GetType().GetField("ScaleList", Any).GetValue(Screens.Field<object>(f, "checkScalePanel1"));
                foreach (object item in (System.Collections.IEnumerable)((UIListView)list).DataSource)
                {
                    PropertyInfo name = item.GetType().GetProperty("Name");
                    item.GetType().GetProperty("Checked").SetValue(item, setting.Contains((string)name.GetValue(item, null)), null);
                }
                return Screens.Tap(f, "pBtnConfirm");
            };
        }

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
                        if (!(f is ScaleListForm) || RalneNia.ScaleManager.Instance.ScaleNameList.Count < 3)
                            return false;
                        sum = RalneNia.ScaleManager.Instance.ScaleNameList.Max();
                        Assert.Equal(a + "+" + b, EVDELIX.Scale.GetSumSetting(sum));
                        Assert.Equal(ScaleDefinition.ScaleType.SUM_STD, EVDELIX.Scale.GetScaleType(sum));
                        return Screens.Tap(f, "pBtnDel");
                    },
                    f => Screens.Answer(f, "Delete scale " + sum + "?", "Yes")
                })
                .Concat(Add("pBtnSumCfg"))
                .Concat(new Func<Form, bool>[] { Sum(a, b) }).ToArray());

            Assert.Equal(3, RalneNia.ScaleManager.Instance.ScaleNameList.Count);
            string cfgSum = RalneNia.ScaleManager.Instance.ScaleNameList.Max();
            Assert.Equal(ScaleDefinition.ScaleType.SUM_CFG, EVDELIX.Scale.GetScaleType(cfgSum));
            Assert.Equal(a + "+" + b, EVDELIX.Scale.GetSumSetting(cfgSum));
        }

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
                    Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtUser").Text = "1234";
                    Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtPwd").Text = "1111";
                    return Screens.Tap(f, "pBtnConfirm");
                },
                f => Screens.Answer(f, "Wrong password.", "OK"),
                f => f is RalneNia.Graphic.YearPwdForm && Screens.Tap(f, "pBtnCancel"),
                f =>
                {
                    listed |= f is ScaleListForm;
                    return f is MetroMenuForm && Screens.Tap(f, "pBtnClose");
                });
            Assert.False(listed);
        }

        /// <summary>Taps a button of a panel of the screen once the step returns.</summary>
        private static bool TapIn(Form form, string panel, string button)
        {
            UIButton target = Screens.Field<UIButton>(Screens.Field<object>(form, panel), button);
            form.BeginInvoke(new Action(target.PerformClick));
            return true;
        }

        /// <summary>Picks a scale of the scale list, which opens its menu of settings.</summary>
        private static Func<Form, bool> Pick(string scale)
        {
            return f =>
            {
                if (!(f is ScaleListForm))
                    return false;
                object panel = Screens.Field<object>(f, "pPnlScaleList");
                UIListView list = Screens.Field<UIListView>(panel, "pLstComponent");
                list.SelectedIndex = RalneNia.ScaleManager.Instance.ScaleList.FindIndex(s => s.InstanceName.ToString() == scale);
                return Post(f, panel, "manageSelection");
            };
        }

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
                    capacity.Text = "60";
                    return Screens.Tap(f, "pBtnClose");
                },
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && Screens.Tap(f, "pBtnClose"),
                f => Screens.Answer(f, "Save the changes?", "Yes"),
                f => Screens.Answer(f, "Saved.", "OK"));

            Assert.Equal("30", shown);
            TelriVan.Scale again = new RalneNia.ScaleDevice.MetroScale(a);
            again.LoadParameters();
            Assert.Equal("60", again.PARAM_MAX);
        }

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
                    Assert.Equal("COM2", Screens.Field<UIComboBox>(panel, "pComboPort").SelectedItem);
                    Screens.Field<AdvUIControls.AdvUITextBox>(panel, "pTxtCanale").Text = "3";
                    return Screens.Tap(f, "pSave");
                },
                f => Screens.Answer(f, "Saved.", "OK"),
                f => f is CbScaleConfiguration.Form.Scale.SerialScale.PgeEhpForm && Screens.Tap(f, "pBtnClose"));

            TelriVan.Scale again = new RalneNia.ScaleDevice.MetroScale(pge);
            again.LoadParameters();
            Assert.Equal("3", again.PARAM_NCANALEPGE);
        }

        private static void Call(object owner, string method)
        {
            MethodInfo m = owner.GetType().GetMethod(method, Any);
            m.Invoke(owner, new object[m.GetParameters().Length]);
        }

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
                    // The empty scale, then the full scale loaded with 10 kg.
                    Scales.SetWeight(a, "0");
                    Call(f, "genericScalePanelZero_ButtonCalibrate_Click");
                    Scales.SetWeight(a, "10");
                    Screens.Field<CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel>(f, "genericScalePanelFullScale").WeightValue = "10";
                    Call(f, "genericScalePanelFullScale_ButtonCalibrate_Click");
                    return Post(f, f, "dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click");
                },
                f => Screens.Answer(f, "Calibration done.", "OK"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.CalibrationMenu && Screens.Tap(f, "pBtnClose"),
                f => f is CbScaleConfiguration.Form.Scale.InternalScale.InternalScaleMenuForm && Screens.Tap(f, "pBtnClose"));

            TelriVan.Scale again = new RalneNia.ScaleDevice.MetroScale(a);
            again.LoadParameters();
            Assert.Equal("100000", again.PARAM_C_ZERO);
            Assert.Equal("10", again.PARAM_P_FS);
        }
    }
}
