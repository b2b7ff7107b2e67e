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
    }
}
