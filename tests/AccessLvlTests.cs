/*
 * Exercises the access-level manager end to end against its real settings database and screens.
 * Each test first writes one settings row through the same connection class the product uses and
 * has the manager reload it, then either checks buttons and commands directly or drives the
 * configuration and level screens through UiDriver. UiDriver handlers are chained in the order the
 * screens are expected to open, and message boxes are answered with Answer. Finish follows the
 * call that opens the first screen.
 */
using System.Data;
using System.IO;
using AccessLvl;
using AccessLvl.Configuration;
using AdvUIControls;
using AdvUIControls.Messagebox;
using DBLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A command that needs the SETUP level.
    /// </summary>
    public class SetupCommand : ACommand
    {
        public static bool Allowed()
        {
            // The required level is set before Check, so the check compares the current level
            // against SETUP.
            AccessLevel = AccessLevelEnum.SETUP;
            return Check();
        }
    }

    public class AccessLvlTests
    {
        private const string CONFIG = "\\NAND_Flash\\Public\\ManagedFramework\\Config\\";

        public AccessLvlTests()
        {
            // xUnit builds a new instance for every test, so the configuration folder exists
            // before each test opens the database.
            Directory.CreateDirectory("/NAND_Flash/Public/ManagedFramework/Config");
        }

        private static IDbCommand Command(ConnectionManger manager, string sql, params object[] values)
        {
            // Values are bound by position as @p0, @p1 and so on. For example, Settings(false, 1,
            // ...) binds @p0 = false and @p1 = 1, matching the placeholders in its UPDATE.
            IDbCommand command = manager.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Stores the access settings as the configuration screen would and has the manager read
        /// them.
        /// </summary>
        private static void Settings(bool enabled, int startLevel, string password2, string password3, string password4)
        {
            Assert.NotNull(Manager.Instance);
            var manager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, CONFIG + "AccessLevel.sdf", false);
            // The UPDATE has no WHERE clause. The assertion that exactly one row changed therefore
            // also checks that the table holds a single settings row.
            IDbCommand command = Command(manager, "UPDATE AccessLevel SET Enabled = @p0, StartLevel = @p1, Password2 = @p2, Password3 = @p3, Password4 = @p4",
                enabled, startLevel, password2, password3, password4);
            Assert.Equal(1, command.ExecuteNonQuery());
            manager.Close(command);
            // Writing the database alone does not change the running manager. refreshSetting makes
            // it read the new values before the test continues.
            UiDriver.Call(Manager.Instance, "refreshSetting");
        }

        private static string Stored(string column)
        {
            var manager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, CONFIG + "AccessLevel.sdf", false);
            IDbCommand command = Command(manager, "SELECT " + column + " FROM AccessLevel");
            // ExecuteScalar returns the first column of the first row, which is the single
            // settings row. The connection is closed even if the read throws.
            try { return command.ExecuteScalar().ToString(); }
            finally { manager.Close(command); }
        }

        [Fact]
        public void WithControlOffEveryLevelIsAllowed()
        {
            Settings(false, 1, "", "", "");
            // With control switched off, the current level after the refresh is 5. That is why the
            // READONLY button fires and the SETUP command passes.
            Assert.Equal(5, Manager.Instance.CurrentLevel);
            int clicks = 0;
            var button = new AccessLvl.AdvUIButton { AccessLevel = AccessLevelEnum.READONLY };
            button.Click += (s, e) => clicks++;
            button.PerformClick();
            Assert.Equal(1, clicks);
            Assert.True(SetupCommand.Allowed());
        }

        [Fact]
        public void ConfigurationScreenEnablesControlAndSetsStartLevelAndPasswords()
        {
            Settings(false, 1, "", "", "");
            using (var driver = new UiDriver())
            {
                driver.On<AccessLevelForm>(f =>
                {
                    var panel = UiDriver.Field<AccessLevelPanel>(f, "pPnlAccessLevel");
                    UiDriver.Field<AdvUISwitchButton>(panel, "pSwitchEnabled").Checked = true;
                    UiDriver.Field<AdvUITextBox>(panel, "pTxtAccessLevel").Text = "2";
                    // Opening the password dialog through the level-3 field's MouseUp handler
                    // makes the next handler target the Password3 slot.
                    UiDriver.Call(panel, "pTxtPwd3_MouseUp", null, null);
                }).On<AccessLevelPasswordForm>(f =>
                {
                    var panel = UiDriver.Field<AccessLevelPasswordPanel>(f, "pPnlAccessLevel");
                    UiDriver.Field<AdvUITextBox>(panel, "pTxtNewPwd").Text = "333";
                    UiDriver.Field<AdvUITextBox>(panel, "pTxtNewPwd1").Text = "333";
                    UiDriver.Field<AdvUIControls.AdvUIButton>(f, "pBtnSave").PerformClick();
                }).On<AccessLevelForm>(f => UiDriver.Field<AdvUIControls.AdvUIButton>(f, "pBtnSave").PerformClick());
                Manager.Instance.ShowConfigurationAccessLevelForm();
                driver.Finish();
            }
            Assert.True(Manager.Instance.Enabled);
            Assert.Equal(2, Manager.Instance.StartLevel);
            Assert.Equal("333", Stored("Password3"));
            // Password2 stays empty, which shows that saving the dialog changes only the slot
            // whose field opened it.
            Assert.Equal("", Stored("Password2"));
        }

        [Fact]
        public void LevelScreenAsksThePasswordOfAHigherLevelAndRefusesAWrongOne()
        {
            Settings(true, 1, "", "333", "444");
            Manager.Instance.CurrentLevel = 1;
            using (var driver = new UiDriver())
            {
                // The wrong password 999 raises a message that is answered OK. The level screen
                // then reopens with level 1 still checked, so the current level did not change.
                // Entering 333 on the second try reaches level 3.
                driver.On("UIFormLevel", f => UiDriver.Field<AdvUIRadioButton>(f, "pRadioLevel3").Checked = true)
                    .On<UIInputBox>(box => { box.Value = "999"; UiDriver.Call(box, "pBtnConfirm_Click", null, null); })
                    .Answer("OK")
                    .On("UIFormLevel", f =>
                    {
                        Assert.True(UiDriver.Field<AdvUIRadioButton>(f, "pRadioLevel1").Checked);
                        UiDriver.Field<AdvUIRadioButton>(f, "pRadioLevel3").Checked = true;
                    })
                    .On<UIInputBox>(box => { box.Value = "333"; UiDriver.Call(box, "pBtnConfirm_Click", null, null); });
                Manager.Instance.ShowAccessLevelForm();
                driver.Finish();
                Assert.Equal(new[] { "Password Wrong password." }, driver.Messages);
            }
            Assert.Equal(3, Manager.Instance.CurrentLevel);

            // Going down asks nothing.
            using (var driver = new UiDriver())
            {
                // Choosing the lower level 2 needs no UIInputBox handler, because no password is
                // asked when going down.
                driver.On("UIFormLevel", f => UiDriver.Field<AdvUIRadioButton>(f, "pRadioLevel2").Checked = true);
                Manager.Instance.ShowAccessLevelForm();
                driver.Finish();
            }
            Assert.Equal(2, Manager.Instance.CurrentLevel);
        }

        [Fact]
        public void ButtonsAndCommandsBelowTheirLevelAreRefused()
        {
            Settings(true, 1, "", "", "");
            Manager.Instance.CurrentLevel = 1;
            int clicks = 0;
            var button = new AccessLvl.AdvUIButton { AccessLevel = AccessLevelEnum.SETUP };
            button.Click += (s, e) => clicks++;
            using (var driver = new UiDriver())
            {
                // The refused click shows a message box, so an answer must be queued before
                // PerformClick, or the box would wait for input.
                driver.Answer("OK");
                button.PerformClick();
                Assert.Equal(0, clicks);
                Assert.Equal(new[] { "Operation not allowed at this access level." }, driver.Messages);
            }
            using (var driver = new UiDriver())
            {
                driver.Answer("OK");
                Assert.False(SetupCommand.Allowed());
            }

            // At level 3 the same button and command pass. In this code, level 3 is enough for
            // SETUP.
            Manager.Instance.CurrentLevel = 3;
            button.PerformClick();
            Assert.Equal(1, clicks);
            Assert.True(SetupCommand.Allowed());
        }
    }
}
