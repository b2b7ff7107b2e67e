/*
 * Each test hosts a UIWeightViewer in a plain form bound to a scale from Scales, then pumps the
 * message loop until a label shows the expected text before asserting on it. The constructor and
 * Dispose both clear the scales and delete the settings file, so no test sees another's scales or
 * saved symbol. The settings test drives the configuration dialog through Screens.Steps, checks
 * the two saved lines, and then rewrites them to test the fallback. The menu test fakes a held
 * mouse press on the scale name and closes the menu from a step.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CbWeightViewer.GraphicControls;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Xunit;

namespace Tests
{
    /// <summary>The live weight viewer of CbWeightViewer on a screen, and its settings.</summary>
    [Collection("NativeCore")]
    public class WeightViewerTests : IDisposable
    {
        private static string SettingsFile
        {
            // This is the file whose lines the settings test reads and then rewrites.
            get { return Path.EnvironmentInfo.Instance.SystemFolder + "\\WeightViewerCfg.txt"; }
        }

        public WeightViewerTests(NativeCore core)
        {
            Scales.Clear();
            LogSettings.Quiet();
            // File.Delete does not throw when the file is absent, so a first run with no saved
            // settings is fine.
            File.Delete(SettingsFile);
        }

        public void Dispose()
        {
            Scales.Clear();
            File.Delete(SettingsFile);
        }

        /// <summary>A screen showing a viewer of the scale, as the weighing screens place it.</summary>
        private static Form Screen(UIWeightViewer viewer, string scale)
        {
            Form form = new Form { ClientSize = new System.Drawing.Size(640, 200) };
            UIElementPanelControl host = new UIElementPanelControl { Dock = DockStyle.Fill };
            host.Children.Add(viewer);
            form.Controls.Add(host);
            viewer.ScaleInstanceName = scale;
            viewer.DisplayTara = true;
            form.Show();
            viewer.Start();
            // The viewer keeps polling until it is stopped, as the screens that hold it do on leaving.
            form.Disposed += (s, e) => viewer.Stop();
            return form;
        }

        /// <summary>Lets the screen run until the condition holds (at most 10 s).</summary>
        private static void RunUntil(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // A timeout does not throw: the Assert that follows each call reports the failure.
            // With 20 ms sleeps, the loop makes about 500 passes before giving up.
            while (!condition() && sw.ElapsedMilliseconds < 10000)
            {
                // DoEvents lets the viewer's timer ticks and repaints run on this thread between
                // checks.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void TheViewerShowsTheLiveWeightOfItsScale()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "12.340");
            UIWeightViewer viewer = new UIWeightViewer();
            using (Form form = Screen(viewer, a))
            {
                RunUntil(() => Screens.Text(viewer, "uiLabelNetValue") == "12.340");
                Assert.Equal("12.340", Screens.Text(viewer, "uiLabelNetValue"));
                Assert.Equal("kg", Screens.Text(viewer, "uiLabelNetUnit"));
                Assert.Equal("B", Screens.Text(viewer, "uiLabelWeightType"));
                Assert.Equal("W1", Screens.Text(viewer, "uiLabelRange"));
                Assert.Equal("", Screens.Text(viewer, "uiLabelMinWeight"));
                Assert.Equal(a, Screens.Text(viewer, "uiLabelScaleName"));

                // A 2.000 tare on 12.340 should give a net of 10.340, the NET type and a tare
                // label reading PT2.000.
                EVDELIX.Scale.SetTare(a, "2.000");
                RunUntil(() => Screens.Text(viewer, "uiLabelNetValue") == "10.340");
                Assert.Equal("NET", Screens.Text(viewer, "uiLabelWeightType"));
                Assert.Equal("PT2.000", Screens.Text(viewer, "uiLabelTare"));

                EVDELIX.Scale.ClearTare(a);
                // The tare is cleared first so the net equals the new gross. At 0.050 the test
                // expects the Min marker and an empty tare label.
                Scales.SetWeight(a, "0.050");
                RunUntil(() => Screens.Text(viewer, "uiLabelNetValue") == "0.050");
                Assert.Equal("Min", Screens.Text(viewer, "uiLabelMinWeight"));
                Assert.Equal("", Screens.Text(viewer, "uiLabelTare"));
            }
        }

        [Fact]
        public void AViewerOfAnUnknownScaleShowsNoWeight()
        {
            Scales.AddInternal();
            UIWeightViewer viewer = new UIWeightViewer();
            using (Form form = Screen(viewer, "Z"))
            {
                // For the unknown scale Z, the test waits for the viewer to stop its own refresh
                // timer and then expects dashes with no unit.
                RunUntil(() => false == Screens.Field<Timer>(viewer, "pRefreshTimer").Enabled);
                Assert.Equal("--------", Screens.Text(viewer, "uiLabelNetValue"));
                Assert.Equal("", Screens.Text(viewer, "uiLabelNetUnit"));
            }
        }

        [Fact]
        public void TheSettingsAreSavedWithTheirCrcAndATamperedFileIsRefused()
        {
            string a = Scales.AddInternal();
            // The step returns false for any form that is not the configuration screen. On that
            // screen it checks the default B, picks G and taps confirm.
            Screens.Steps(() => new CbWeightViewer.ConfigurationForm().ShowDialog(),
                f =>
                {
                    if (!(f is CbWeightViewer.ConfigurationForm))
                        return false;
                    Assert.Equal("B", Screens.Field<UIComboBox>(f, "pComboGross").SelectedItem);
                    Screens.Field<UIComboBox>(f, "pComboGross").SelectedItem = "G";
                    return Screens.Tap(f, "uiButtonConfirm");
                });

            string[] saved = File.ReadAllLines(SettingsFile);
            Assert.Equal("G", saved[0]);
            // The second line must be GetCRC16 of the first line's text, computed with 50777.
            Assert.Equal(ManagedFramework.Utility.Cryptography.GetCRC16("G", 50777).ToString(), saved[1]);

            // A gross weight shows the chosen symbol.
            Scales.SetWeight(a, "1.000");
            UIWeightViewer viewer = new UIWeightViewer();
            using (Form form = Screen(viewer, a))
            {
                RunUntil(() => Screens.Text(viewer, "uiLabelNetValue") == "1.000");
                Assert.Equal("G", Screens.Text(viewer, "uiLabelWeightType"));
            }

            // This keeps the old CRC, which no longer matches X, so GrossSymbol is expected to
            // fall back to B, the default seen in the dialog.
            File.WriteAllLines(SettingsFile, new[] { "X", saved[1] });
            Assert.Equal("B", CbWeightViewer.Configuration.GrossSymbol);
        }

        [Fact]
        public void APressOfFiveSecondsOnTheScaleNameOpensTheMetroMenu()
        {
            string a = Scales.AddInternal();
            UIWeightViewer viewer = new UIWeightViewer();
            bool opened = false, closed = false;
            viewer.MetroMenuOpened += (s, e) => opened = true;
            viewer.MetroMenuClosed += (s, e) => closed = true;
            using (Form form = Screen(viewer, a))
            {
                UIButton name = Screens.Field<UIButton>(viewer, "uiLabelScaleName");
                Screens.Steps(() =>
                {
                    // OnMouseDown is non-public, hence the reflection call. No mouse-up follows,
                    // so the press stays held while RunUntil pumps messages for up to 10 s. That
                    // gives the menu time to open and lets the other step tap its close button.
                    typeof(UIElement).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(name, new object[] { new UIMouseEventArgs(MouseButtons.Left, 5, 5, new System.Drawing.Point(5, 5)) });
                    RunUntil(() => closed);
                },
                    f => f is RalneNia.Graphic.MetroMenuForm && opened && Screens.Tap(f, "pBtnClose"));
            }
            // This is checked after the screen is disposed, so it only records that the menu's
            // close event fired during the run.
            Assert.True(closed);
        }
    }
}
