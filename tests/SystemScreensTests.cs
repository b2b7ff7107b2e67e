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
    public class SystemScreensTests
    {
        private readonly NativeCore core;

        public SystemScreensTests(NativeCore core)
        {
            this.core = core;
        }

        private static void Tap(Form form, string element)
        {
            Touch.Tap(UiDriver.Field<UIElement>(form, element));
        }

        /// <summary>Runs the steps on the screens call opens; fails when one is not reached.</summary>
        private static void Drive(Action call, Action<UiDriver> steps, int limitMs = 30000)
        {
            using (UiDriver ui = new UiDriver(limitMs))
            {
                steps(ui);
                call();
                ui.Finish();
            }
        }

        [Fact]
        public void SystemMenuButtonsOpenTheirScreens()
        {
            List<string> opened = new List<string>();
            Action<Form> close = f => { opened.Add(f.GetType().FullName); f.Close(); };
            string[] buttons = { "pBtnFramework", "pBtnLog", "pBtnAccessLevel", "pBtnCOM", "pBtnHardware", "pBtnDateTime", "pBtnNativeLog", "pBtnScale" };
            string[] screens = { "BeeperCfgForm", "LogCfgForm", "AccessLevelForm", "COMListForm", "ConfigurationForm", "DateTimeForm", "FrameworkForm", "MetroMenuForm" };
            Drive(ManagedFramework.GraphicCommand.ShowConfigurationForm, ui =>
            {
                for (int i = 0; i < buttons.Length; i++)
                {
                    string button = buttons[i];
                    ui.On<ManagedFramework.Configuration.SystemForm>(f => Tap(f, button)).On(screens[i], close);
                }
                // The mail settings are on the second page.
                ui.On<ManagedFramework.Configuration.SystemForm>(f => { Tap(f, "uiButtonNextPage"); Tap(f, "pBtnMail"); }).On("EmailForm", close);
                ui.On<ManagedFramework.Configuration.SystemForm>(f => Tap(f, "pBtnClose"));
            }, 60000);
            Assert.Equal(new[]
            {
                "ManagedFramework.Configuration.BeeperCfgForm", "Log.LogCfgForm", "AccessLvl.Configuration.AccessLevelForm",
                "CaldaRel.COMListForm", "ManagedFramework.ConfigurationSystem.Graphics.ConfigurationForm",
                "AdvUIControls.DateTimeComponent.DateTimeForm", "CaldaRel.FrameworkForm", "CbScaleConfiguration.MetroMenuForm",
                "EMail.Configuration.EmailForm"
            }, opened);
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
                bool was = bool.Parse(XElement.Load(file).Attribute("Enabled").Value);
                Drive(() => new ManagedFramework.Configuration.BeeperCfgForm().ShowDialog(), ui => ui.On<ManagedFramework.Configuration.BeeperCfgForm>(f =>
                {
                    Tap(f, "pSwitchBeep");
                    Tap(f, "pBtnSave");
                }));
                Assert.Equal((!was).ToString(), XElement.Load(file).Attribute("Enabled").Value);
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }
    }
}
