/*
 * Drives the device's metrological screens through chains of modal windows and checks what they
 * show and store: serial number, seal state, module list, scale firmware, law and seal choice,
 * year password and the configuration log print. Screens is the step runner, with reflection
 * helpers that read private fields and tap buttons. MetroModules builds an encrypted module list
 * for the checksum test. Each test clears the scales before and after it runs. The seal tests
 * reset the sealing in finally blocks, so a failed step cannot leave the device sealed for later
 * tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Walks a chain of modal screens: each step handles the top window when it is the one the
    /// step expects and returns true; a tap that opens the next screen is posted, so the screen
    /// that shows it keeps running.
    /// </summary>
    public static class Screens
    {
        /// <summary>
        /// Steps are tried strictly in order: a step sees every window until it returns true, and
        /// only then does the next step get a turn. If Drive returns before every step has matched,
        /// the final Assert fails. Any exception is rethrown with the step index and the last
        /// window seen, for example "step 2, window Form Saved.: ...".
        /// </summary>
        public static void Steps(Action call, params Func<Form, bool>[] steps)
        {
            int done = 0;
            string last = string.Empty;
            try
            {
                Modal.Drive(call, f =>
                {
                    // last is taken before the step runs, so a failing step's message names the
                    // window it was handling.
                    last = f.GetType().Name + " " + string.Join(" | ", f.Controls.OfType<Label>().Select(l => l.Text));
                    // The bound check keeps steps[done] in range when windows keep arriving after
                    // the last step has matched.
                    if (done < steps.Length && steps[done](f))
                        done++;
                    // While steps are left, the window on top is offered to the next one at each tick.
                    return done == steps.Length;
                });
            }
            catch (Exception ex)
            {
                throw new Exception("step " + done + ", window " + last + ": " + ex.Message, ex);
            }
            Assert.Equal(steps.Length, done);
        }

        public static T Field<T>(object owner, string name)
        {
            // The loop climbs through base types because GetField on a derived type does not
            // return private fields declared on a base class. The match nearest the runtime type
            // wins. MissingFieldException names the runtime type when no level has the field.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>The Text of a screen's element.</summary>
        public static string Text(object owner, string name)
        {
            object element = Field<object>(owner, name);
            // The property is read by reflection, so Resco elements and WinForms controls are read
            // the same way.
            return (string)element.GetType().GetProperty("Text").GetValue(element, null);
        }

        /// <summary>Taps a button of the screen (a Resco element or a control) once the step returns.</summary>
        public static bool Tap(Form form, string button)
        {
            // The field is resolved right away, but the click is posted with BeginInvoke so it
            // runs after the step returns. A click that opens a modal screen would otherwise block
            // inside the step.
            object target = Field<object>(form, button);
            form.BeginInvoke(new Action(() =>
            {
                if (target is UIButton)
                    ((UIButton)target).PerformClick();
                else
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
            }));
            return true;
        }

        /// <summary>A message box (the toolkit's plain Form with labels and buttons) whose text contains text.</summary>
        public static bool IsMessage(Form form, string text)
        {
            // The exact type test leaves out forms derived from Form. The text only has to appear
            // as a substring of one label.
            return form.GetType() == typeof(Form) && form.Controls.OfType<Label>().Any(l => l.Text.Contains(text));
        }

        /// <summary>Answers a message box with the button of that text.</summary>
        public static bool Answer(Form form, string text, string button)
        {
            if (!IsMessage(form, text))
                return false;
            // First throws when no button has exactly that text, which fails the step through
            // Steps.
            Button b = form.Controls.OfType<Button>().First(x => x.Text == button);
            // The click is posted for the same reason as in Tap.
            form.BeginInvoke(new Action(b.PerformClick));
            return true;
        }
    }

    /// <summary>
    /// The device's list of metrological modules (metro.crx in the base folder), encrypted as the
    /// device keeps it; each module with the SHA1 of its path, name and major.minor version.
    /// </summary>
    public static class MetroModules
    {
        /// <summary>
        /// Each file is split at its last backslash into a folder that keeps the trailing backslash
        /// and a name; \A\framework.exe gives Path \A\ and Name framework.exe. A path with no
        /// backslash gives an empty folder and the whole string as the name. The result replaces
        /// metro.crx in the base folder.
        /// </summary>
        public static void Write(params string[] files)
        {
            System.Text.StringBuilder xml = new System.Text.StringBuilder("<MetrologicalModules>");
            foreach (string file in files)
            {
                int major, minor, build, revision;
                RalneNia.MetrologicalModule.GetFileVersion(file, out major, out minor, out build, out revision);
                string folder = file.Substring(0, file.LastIndexOf('\\') + 1);
                string name = file.Substring(folder.Length);
                // The checksum hashes the UTF-8 bytes of the full path followed by major.minor, so
                // build and revision do not affect it. It is written as 40 uppercase hex digits
                // with the dashes removed.
                byte[] hash = new System.Security.Cryptography.SHA1Managed().ComputeHash(System.Text.Encoding.UTF8.GetBytes(file + major + "." + minor));
                xml.AppendFormat("<Module Name=\"{0}\" Path=\"{1}\" Checksum=\"{2}\"/>", name, folder, BitConverter.ToString(hash).Replace("-", ""));
            }
            xml.Append("</MetrologicalModules>");
            ManagedFramework.Utility.Cryptography.EncryptTextToFile(xml.ToString(), Path.EnvironmentInfo.Instance.BaseFolder + "metro.crx");
        }
    }

    [Collection("NativeCore")]
    public class MetroTests : IDisposable
    {
        public MetroTests(NativeCore core)
        {
            // The scales are cleared first, so Scales.AddInternal in a test adds the only scale.
            Scales.Clear();
            LogSettings.Quiet();
        }

        public void Dispose()
        {
            Scales.Clear();
        }

        [Fact]
        public void MetroMenuOpensTheMetrologicalInfo()
        {
            // The one internal scale becomes the single firmware entry the info screen is expected
            // to list.
            string a = Scales.AddInternal();
            RalneNia.MetroVersionManager.SerialNumber = "TEST-001";
            // The module list as the device tree ships it.
            System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../NAND_Flash/Public/metro.crx"), Path.EnvironmentInfo.Instance.BaseFolder + "metro.crx", true);

            Screens.Steps(EVDELIX.GraphicCommand.ShowMetroMenu,
                f => f is RalneNia.Graphic.MetroMenuForm && Screens.Tap(f, "pMetroInfo"),
                f =>
                {
                    // Checks what the info screen shows: the serial number set above, Not legal
                    // for the unsealed device, the single module from the copied list and the
                    // single scale's firmware. Most values sit in nested panels, so they are
                    // reached through two Field calls.
                    if (!(f is RalneNia.Graphic.MetroInfoForm))
                        return false;
                    object serial = Screens.Field<object>(f, "serialNumber1");
                    Assert.Equal("TEST-001", Screens.Field<AdvUIControls.AdvUITextBox>(serial, "pTxtSerial").Text);
                    object seal = Screens.Field<object>(f, "sealStatusPanel1");
                    Assert.Equal("Not legal", Screens.Text(seal, "pLblSealStatus"));
                    object modules = Screens.Field<UIListView>(Screens.Field<object>(f, "modulesPanel1"), "pListModuleVersion").DataSource;
                    Assert.Equal("framework.exe", ((List<RalneNia.MetrologicalModule>)modules).Single().Name);
                    object firmware = Screens.Field<UIListView>(Screens.Field<object>(f, "firmwarePanel1"), "pListFirmware").DataSource;
                    Assert.Equal(a[0], ((List<RalneNia.ScaleDevice.MetroScale>)firmware).Single().InstanceName);
                    // The serial is changed only after it has been checked, so Close finds a
                    // change and asks to save it. Answering Yes must store the change, read back
                    // through EVDELIX.EVDELIX.SerialNumber.
                    Screens.Field<AdvUIControls.AdvUITextBox>(serial, "pTxtSerial").Text = "TEST-002";
                    return Screens.Tap(f, "pBtnClose");
                },
                f => Screens.Answer(f, "Save the current changes?", "Yes"),
                f => Screens.Answer(f, "Saved.", "OK"),
                f => f is RalneNia.Graphic.MetroMenuForm && Screens.Tap(f, "pBtnClose"));

            Assert.Equal("TEST-002", EVDELIX.EVDELIX.SerialNumber);
        }
    
        [Fact]
        public void AModuleThatFailsItsChecksumIsRefused()
        {
            // A valid list is written for the native framework file. It is then decrypted, every
            // Checksum value gets a leading 0, and it is encrypted again. A 40-digit SHA1 becomes
            // 41 digits that can never match, so loading must throw naming the module.
            MetroModules.Write(Path.EnvironmentInfo.Instance.NativeFrameworkPath);
            string list = ManagedFramework.Utility.Cryptography.DecryptTextFromFile(Path.EnvironmentInfo.Instance.BaseFolder + "metro.crx");
            ManagedFramework.Utility.Cryptography.EncryptTextToFile(list.Replace("Checksum=\"", "Checksum=\"0"), Path.EnvironmentInfo.Instance.BaseFolder + "metro.crx");

            Exception ex = Assert.Throws<Exception>(() => RalneNia.MetroVersionManager.LoadMetrologicalModules());
            Assert.Equal("framework.exe: Module not valid!", ex.Message);
        }

        [Fact]
        public void LawFormSealsAndItsSoftwareSealAsksTheYearPassword()
        {
            Scales.AddInternal();
            // SealCounter is read before sealing; the wrong password in the second walk must leave
            // it unchanged.
            int counter = RalneNia.MetroVersionManager.SealCounter;
            try
            {
                Screens.Steps(EVDELIX.GraphicCommand.ShowSeal,
                    f =>
                    {
                        if (!(f is RalneNia.Graphic.LawForm))
                            return false;
                        // The device starts not approved. Europe and the software seal are picked
                        // and confirmed, and the following boxes save the choice.
                        Assert.True(Screens.Field<OptionRadioBox>(f, "pRadioNotApproved").Checked);
                        Screens.Field<OptionRadioBox>(f, "pRadioEurope").Checked = true;
                        Screens.Field<OptionRadioBox>(f, "pRadioSW").Checked = true;
                        return Screens.Tap(f, "pBtnConfirm");
                    },
                    f => Screens.Answer(f, "Save the current changes?", "Yes"),
                    f => Screens.Answer(f, "Saved.", "OK"));

                string law = null, seal = null;
                // GetSealing returns true and fills law and seal by reference; after the save they
                // must read Europe and Software.
                Assert.True(RalneNia.MetroVersionManager.GetSealing(ref law, ref seal));
                Assert.Equal("Europe", law);
                Assert.Equal("Software", seal);
                Assert.True(EVDELIX.EVDELIX.IsLegalInstrument);

                // Sealed: the choices are locked; the software seal asks for the year password,
                // and a wrong one leaves the seal and its counter as they are.
                Screens.Steps(EVDELIX.GraphicCommand.ShowSeal,
                    f =>
                    {
                        if (!(f is RalneNia.Graphic.LawForm))
                            return false;
                        Assert.False(Screens.Field<UIOptionView>(f, "pOptionView").Enabled);
                        Assert.True(Screens.Field<UIButton>(f, "pBtnSoftware").Visible);
                        return Screens.Tap(f, "pBtnSoftware");
                    },
                    f =>
                    {
                        if (!(f is RalneNia.Graphic.YearPwdForm))
                            return false;
                        Assert.Equal(counter.ToString(), Screens.Text(f, "pLblAccessCountValue"));
                        // This user and password pair is refused, so the Wrong password box
                        // follows, and both forms are then left with Cancel.
                        Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtUser").Text = "1234";
                        Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtPwd").Text = "1111";
                        return Screens.Tap(f, "pBtnConfirm");
                    },
                    f => Screens.Answer(f, "Wrong password.", "OK"),
                    f => f is RalneNia.Graphic.YearPwdForm && Screens.Tap(f, "pBtnCancel"),
                    f => f is RalneNia.Graphic.LawForm && Screens.Tap(f, "pBtnCancel"));

                Assert.True(EVDELIX.EVDELIX.IsLegalInstrument);
                Assert.Equal(counter, RalneNia.MetroVersionManager.SealCounter);
            }
            finally
            {
                // SetSealing(0, 0) runs whatever the outcome, so no later test starts from a
                // sealed device.
                RalneNia.MetroVersionManager.SetSealing(0, 0);
            }
        }

        [Fact]
        public void LawFormAsksAgainAfterANoAndSavesTheChange()
        {
            Scales.AddInternal();
            try
            {
                // Answering No keeps LawForm open with the choice still made; a second Confirm
                // asks again, and Yes then saves it.
                Screens.Steps(EVDELIX.GraphicCommand.ShowSeal,
                    f =>
                    {
                        if (!(f is RalneNia.Graphic.LawForm))
                            return false;
                        // Europe is the second row under the "Law" header.
                        UIOptionView view = Screens.Field<UIOptionView>(f, "pOptionView");
                        // The tap's y adds the border, the top padding, the header (font height
                        // plus 12), one row and the section spacing, then half a row. With border
                        // 1, padding 2, a 14-pixel font, 40-pixel rows and spacing 4, y = 1 + 2 +
                        // 26 + 40 + 4 + 20 = 93, the middle of the second row.
                        int header = view.HeaderFont.Height + 12, spacing = Screens.Field<OptionSection>(f, "pOptSectionLaw").Spacing;
                        Touch.Tap(view, new System.Drawing.Point(view.Width / 2, view.BorderThickness + view.Padding.Top + header + view.RowHeight + spacing + view.RowHeight / 2));
                        return Screens.Tap(f, "pBtnConfirm");
                    },
                    f => Screens.Answer(f, "Save the current changes?", "No"),
                    f => f is RalneNia.Graphic.LawForm && Screens.Tap(f, "pBtnConfirm"),
                    f => Screens.Answer(f, "Save the current changes?", "Yes"),
                    f => Screens.Answer(f, "Saved.", "OK"));

                string law = null, seal = null;
                RalneNia.MetroVersionManager.GetSealing(ref law, ref seal);
                Assert.Equal("Europe", law);
            }
            finally
            {
                RalneNia.MetroVersionManager.SetSealing(0, 0);
            }
        }

        [Fact]
        public void YearPasswordFormRefusesAWrongOneTimePassword()
        {
            int count = ManagedFramework.Utility.Cryptography.AccessCount;
            EVDELIX.GraphicCommand.Login login = EVDELIX.GraphicCommand.Login.Yearly;
            // granted starts true, so the assertion can pass only if the call actually ran and
            // returned false.
            bool granted = true;

            Screens.Steps(() => granted = EVDELIX.GraphicCommand.ShowYearPwdForm(ref login, EVDELIX.GraphicCommand.ModeForm.All),
                f =>
                {
                    if (!(f is RalneNia.Graphic.YearPwdForm))
                        return false;
                    UITabPanel tabs = Screens.Field<UITabPanel>(f, "uiTabPanel");
                    // A tap on the one-time password tab.
                    tabs.Toolbar.GetType().GetMethod("ItemTapped", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs.Toolbar, new object[] { tabs.TabPages[1].ToolbarItem });
                    // Calling ItemTapped must have switched the panel to the one-time tab before
                    // its fields are filled.
                    Assert.Equal(1, Screens.Field<UITabPanel>(f, "uiTabPanel").SelectedIndex);
                    Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtUserOT").Text = "1234";
                    Screens.Field<AdvUIControls.AdvUITextBox>(f, "pTxtPwdOT").Text = "2222";
                    return Screens.Tap(f, "pBtnConfirm");
                },
                f => Screens.Answer(f, "Wrong password.", "OK"),
                f =>
                {
                    if (!(f is RalneNia.Graphic.YearPwdForm))
                        return false;
                    // Cancel tapped where the dialog lays it out.
                    f.BeginInvoke(new Action(() => Touch.Tap(Screens.Field<UIElement>(f, "pBtnCancel"))));
                    return true;
                });

            Assert.False(granted);
            Assert.Equal(EVDELIX.GraphicCommand.Login.Denied, login);
            // After the refusal login must be Denied, and Cryptography.AccessCount must be the
            // same as before the form opened.
            Assert.Equal(count, ManagedFramework.Utility.Cryptography.AccessCount);
        }

        [Fact]
        public void EventLoggerPrintsTheConfigurationLog()
        {
            // A Guid makes the operation text unique, so the assertion finds this test's row among
            // rows left by earlier runs.
            string operation = "Permanent high resolution enabled " + Guid.NewGuid();
            RalneNia.MetroLog.ConfigurationLogger.WriteLog(operation, true);
            RalneNia.PrintConfigLogEventArgs printed = null;
            EventHandler<RalneNia.PrintConfigLogEventArgs> handler = (s, e) => printed = e;
            // The handler is added before the screens open and removed in finally, so it does not
            // stay on the static event after the test.
            RalneNia.Events.PrintConfigLogEvent += handler;
            try
            {
                Screens.Steps(EVDELIX.GraphicCommand.ShowMetroMenu,
                    f => f is RalneNia.Graphic.MetroMenuForm && Screens.Tap(f, "pBtnEventLogger"),
                    f => f is RalneNia.Graphic.EventLoggerForm && Screens.Tap(f, "btnPrint"),
                    f => Screens.Answer(f, "Select what to print", "Print metrological only"),
                    f => f is RalneNia.Graphic.EventLoggerForm && Screens.Tap(f, "pBtnClose"),
                    f => f is RalneNia.Graphic.MetroMenuForm && Screens.Tap(f, "pBtnClose"));
            }
            finally
            {
                RalneNia.Events.PrintConfigLogEvent -= handler;
            }

            Assert.NotNull(printed);
            Assert.Contains(printed.HeaderTable.Rows.Cast<System.Data.DataRow>(), r => (string)r["Operation"] == operation);
            // Print metrological only was chosen, so every printed row must have METRO in its
            // Metro column.
            Assert.True(printed.HeaderTable.Rows.Cast<System.Data.DataRow>().All(r => (string)r["Metro"] == "METRO"));
        }
    }
}
