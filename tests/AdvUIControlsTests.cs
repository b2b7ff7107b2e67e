/*
 * Tests for the touch controls and dialogs that drive them the way a user does. `Touch` finds the
 * panel hosting an element. It fakes taps by calling the protected mouse handlers through
 * reflection and presses on-screen keys by scanning the keyboard panel's key rectangles. It
 * answers a modal dialog from a WinForms timer that is started before the blocking `ShowDialog`,
 * so the dialog's own message loop runs the answer. The tests cover saving a colour theme, message
 * boxes, the masked input box, the date and time picker, typing into text boxes by data type, and
 * the beeper.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AdvUIControls;
using AdvUIControls.DateTimeComponent;
using AdvUIControls.Drawing;
using AdvUIControls.Media;
using AdvUIControls.Messagebox;
using Microsoft.Win32;
using Path;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the touch screens as a user does: taps go to the element panel that hosts the
    /// element, keys are pressed on the on-screen keyboard, modal dialogs are answered from a
    /// timer running in their message loop.
    /// </summary>
    internal static class Touch
    {
        /// <summary>
        /// Public and non-public instance members only, so private fields such as uiOptionView or
        /// pKeys are reachable but static members are not.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            // The field is looked up on the owner's runtime type, so a private field declared on a
            // base class is not found; an unknown name makes `GetField` return null and the call
            // throw.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>
        /// Processes pending messages every 20 ms until the condition holds or the time runs out
        /// (5000 ms allows about 250 rounds), then checks once more, so a condition met during the
        /// last sleep still counts.
        /// </summary>
        public static bool PumpUntil(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Depth-first walk in which each control comes before its own children, reaching controls
        /// nested at any depth.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control inner in All(c))
                    yield return inner;
            }
        }

        private static UIElementControl HostOf(UIElement element)
        {
            // Climbs to the ancestor whose parent has no parent; an element whose parent is the
            // root, or which has no parent, stays itself.
            UIElement top = element;
            while (top.Parent != null && top.Parent.Parent != null)
                top = top.Parent;
            // A panel matches if its children contain that ancestor or if its non-public Popup
            // property holds it, so elements shown in a popup are found too; the open forms are
            // copied into a list before the scan.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                foreach (UIElementPanelControl host in All(f).OfType<UIElementPanelControl>())
                    if (host.Children.Contains(top) || typeof(UIElementControl).GetProperty("Popup", Any).GetValue(host) == top)
                        return host;
            throw new InvalidOperationException("no open form shows " + element.Name);
        }

        private static void Mouse(Control c, string method, Point p)
        {
            // Calls the protected handler by name with a single left click at p, which is in the
            // control's client coordinates, so no real input is needed.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        /// <summary>A tap at a point of the element (its own coordinates), its centre by default.</summary>
        public static void Tap(UIElement element, Point? at = null)
        {
            UIElementControl host = HostOf(element);
            // Layout is refreshed first so that position and size reflect the element's current
            // place.
            element.UpdateLayout();
            Point o = element.ContentToContainer();
            // p is in the element's own coordinates and the offset maps it to the host's: an
            // element at (10,10) sized 620×40 is tapped at (310,20) + (10,10) = (320,30).
            Point p = at ?? new Point(element.Width / 2, element.Height / 2);
            p.Offset(o);
            Mouse(host, "OnMouseDown", p);
            Mouse(host, "OnMouseUp", p);
            // Lets the messages the tap queued run before the caller goes on.
            Application.DoEvents();
        }

        /// <summary>Presses the key with that label on the keyboard shown in the form.</summary>
        public static void Key(Form form, string label)
        {
            // Only the form's top-level controls are searched, and only a visible keyboard panel
            // counts.
            Control panel = form.Controls.Cast<Control>().First(c => c.GetType().Name == "KeyPanel" && c.Visible);
            // Keys are laid out first so that the rectangles read below match the panel's current
            // size.
            panel.GetType().GetMethod("LayoutKeys", Any).Invoke(panel, null);
            // Each entry exposes Key, a button object with a Label, and Value, its rectangle in
            // panel coordinates.
            System.Collections.IEnumerable keys = (System.Collections.IEnumerable)panel.GetType().GetField("pKeys", Any).GetValue(panel);
            foreach (object k in keys)
            {
                object button = k.GetType().GetProperty("Key").GetValue(k);
                Rectangle r = (Rectangle)k.GetType().GetProperty("Value").GetValue(k);
                if ((string)button.GetType().GetProperty("Label").GetValue(button) == label)
                {
                    Point centre = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                    Mouse(panel, "OnMouseDown", centre);
                    Mouse(panel, "OnMouseUp", centre);
                    Application.DoEvents();
                    return;
                }
            }
            throw new InvalidOperationException("no key " + label);
        }

        /// <summary>
        /// Runs act on the first shown form that matches, from the message loop of the dialog
        /// about to open; a form still open 20 s later is closed so that a test fails instead of
        /// hanging.
        /// </summary>
        public static void WhenShown<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // Created on the caller's thread before it blocks in `ShowDialog`; the dialog's modal
            // loop then dispatches a tick every 50 ms, and only a visible form of type T that
            // passes match is taken.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            Stopwatch sw = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null)
                {
                    // With no matching form after 20 s the poll stops, and act never runs.
                    if (sw.ElapsedMilliseconds > 20000)
                        timer.Dispose();
                    return;
                }
                // Stopped before act runs, because act pumps messages through `Tap` and
                // `DoEvents`, which would dispatch this tick again.
                timer.Dispose();
                System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 20000 };
                // Past the time, every window still open is closed (a box the test did not expect too).
                watchdog.Tick += (s2, e2) =>
                {
                    // Once the form is disposed the watchdog stops; otherwise every 20 s it closes
                    // all open forms in the reverse of their listed order.
                    if (form.IsDisposed)
                        watchdog.Dispose();
                    else
                        foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                            open.Close();
                };
                watchdog.Start();
                try
                {
                    // act runs inside the tick, so an exception, including a failed assert, does
                    // not reach the test directly.
                    act(form);
                }
                catch (Exception)
                {
                    // The form closes without its result, which the test asserts.
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>Answers a message box by pressing its button with that text.</summary>
        public static void Answer(string button)
        {
            // Any visible form counts, so a button with that text, found at any depth, is the only
            // filter; the click closes the box with that button's result.
            WhenShown<Form>(f => All(f).OfType<Button>().First(b => b.Text == button).PerformClick(),
                f => All(f).OfType<Button>().Any(b => b.Text == button));
        }
    }

    public class AdvUIControlsTests
    {
        [Fact]
        public void ThemeChosenInColorsetFormIsSavedAndRecoloursTheControls()
        {
            string folder = EnvironmentInfo.Instance.ColorsSetFolder;
            string config = folder + "\\Configuration\\Colorset.xml";
            Directory.CreateDirectory(folder + "\\Configuration");
            // The existing configuration is kept for the finally block; null means none existed,
            // and the file is then deleted.
            string saved = File.Exists(config) ? File.ReadAllText(config) : null;
            // `{0}` becomes the ARGB integer of the colour, so the two themes written differ only
            // in their background colours.
            string theme = "<ColorsSet><Button Back=\"{0}\" Fore=\"-1\"/><Window Back=\"{0}\"/><Data Back=\"{0}\" Fore=\"-16777216\"/></ColorsSet>";
            File.WriteAllText(folder + "\\TestBlue.xml", string.Format(theme, Color.Blue.ToArgb()));
            File.WriteAllText(folder + "\\TestRed.xml", string.Format(theme, Color.Red.ToArgb()));
            File.WriteAllText(config, "<Colorset Current=\"TestBlue\" Default=\"TestBlue\"/>");
            try
            {
                // Loading must succeed, and an AutoColors button must take its back colour from
                // the current theme, which is blue here.
                Assert.True(ColorsSet.Load());
                AdvUIButton button = new AdvUIButton { AutoColors = true };
                Assert.Equal(Color.Blue.ToArgb(), button.BackColor.ToArgb());
                // Counts `CurrentColorSetChanged` events during the form's life; saving once
                // should raise exactly one.
                int changes = 0;
                EventHandler changed = (s, e) => changes++;
                ColorsSet.CurrentColorSetChanged += changed;

                using (ColorsetForm form = new ColorsetForm())
                {
                    form.Show();
                    Application.DoEvents();
                    AdvUIOptionView view = Touch.Field<AdvUIOptionView>(form, "uiOptionView");
                    OptionSection section = Touch.Field<OptionSection>(form, "colorsetSection");
                    List<string> names = section.Items.Select(i => i.Text).ToList();
                    Assert.Contains("TestBlue", names);
                    int row = names.IndexOf("TestRed");
                    int top = view.BorderThickness + view.Padding.Top;
                    // Centre of the TestRed row: border plus top padding, plus whole rows above
                    // it, plus half a row; for example, border 1, padding 2, row 1 and height 30
                    // give y = 3 + 30 + 15 = 48.
                    Touch.Tap(view, new Point(view.Width / 2, top + row * view.RowHeight + view.RowHeight / 2));
                    Touch.Tap(Touch.Field<AdvUIButton>(form, "uiButtonSaveExit"));
                    // Save-and-exit leaves the form with OK.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // Unsubscribed before the checks, so the count covers only the form's work.
                ColorsSet.CurrentColorSetChanged -= changed;

                XmlDocument x = new XmlDocument();
                x.Load(config);
                // The file now names TestRed, and the button created before the form took the new
                // colour without being rebuilt.
                Assert.Equal("TestRed", x.DocumentElement.GetAttribute("Current"));
                Assert.Equal(1, changes);
                Assert.Equal(Color.Red.ToArgb(), button.BackColor.ToArgb());
                button.Dispose();
            }
            finally
            {
                // Runs even after a failed assert, so the test themes are removed and the device's
                // configuration is put back.
                File.Delete(folder + "\\TestBlue.xml");
                File.Delete(folder + "\\TestRed.xml");
                if (saved != null)
                    File.WriteAllText(config, saved);
                else
                    File.Delete(config);
            }
        }

        [Fact]
        public void MessageBoxesReturnTheAnswerChosen()
        {
            // Each answer is registered before the blocking `ShowDialog`, so its timer runs in
            // that box's message loop.
            Touch.Answer("No");
            Assert.Equal(DialogResult.No, YesNoMessage.ShowDialog("Delete?"));
            Touch.Answer("Cancel");
            Assert.Equal(DialogResult.Cancel, YesNoCancelMessage.ShowDialog("Save the changes?"));
            Touch.Answer("Yes");
            Assert.Equal(DialogResult.Yes, YesNoCancelMessage.ShowDialog("Save the changes?"));
            Touch.Answer("OK");
            Assert.Equal(DialogResult.OK, OkMessage.ShowDialog("Saved."));
            // The two-text box is matched by both label texts, looking only at the form's
            // top-level controls.
            Touch.WhenShown<Form>(f => f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(),
                f => f.Controls.OfType<Label>().Any(l => l.Text == "Password") && f.Controls.OfType<Label>().Any(l => l.Text == "Wrong password"));
            Assert.Equal(DialogResult.OK, OkMessage.ShowDialog("Password", "Wrong password"));
            Touch.Answer("Hard Disk");
            // The result is the index of the item chosen, so Hard Disk, the second item, gives 1.
            Assert.Equal(1, ListMessage.ShowDialog("Export to", true, "Storage Card", "Hard Disk"));
        }

        [Fact]
        public void InputBoxReturnsTheMaskedTextTyped()
        {
            using (UIInputBox box = new UIInputBox())
            {
                box.Label = "Access level 2";
                box.Encrypted = true;
                Touch.WhenShown<UIInputBox>(f =>
                {
                    // The keyboard can appear after the dialog itself, so the act waits up to 5 s
                    // for it.
                    Touch.PumpUntil(() => f.Controls.Cast<Control>().Any(c => c.GetType().Name == "KeyPanel" && c.Visible), 5000);
                    foreach (string key in new[] { "a", "b", "1" })
                        Touch.Key(f, key);
                    // With Encrypted set the box shows asterisks, yet Value below returns the
                    // plain text typed.
                    Assert.Equal('*', Touch.Field<AdvUITextBox>(f, "pText").PasswordChar);
                    Touch.Tap(Touch.Field<AdvUIButton>(f, "pBtnConfirm"));
                });
                Assert.Equal(DialogResult.OK, box.ShowDialog());
                Assert.Equal("ab1", box.Value);
            }
        }

        [Fact]
        public void DateTimeFormReturnsTheDateAndTimeChosen()
        {
            // `CreateSubKey` opens the key if it exists and creates it otherwise, so it exists
            // before the form is built.
            RegistryKey clock = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Clock");
            clock.Close();
            using (DateTimeForm form = new DateTimeForm(false))
            {
                // The value the form starts with is the base of the expected result.
                DateTime start = form.DateTimeValue;
                Touch.WhenShown<DateTimeForm>(f =>
                {
                    // Each nested answer is registered inside the outer act just before the tap
                    // that opens its dialog, so its timer runs in that dialog's loop.
                    Touch.WhenShown<DateForm>(d =>
                    {
                        Touch.Tap(Touch.Field<AdvUIButton>(d, "btnNextMonth"));
                        UIGridPanel days = Touch.Field<UIGridPanel>(d, "uiGridSelect");
                        Touch.Tap(days.Children.Cast<AdvUIButton>().First(b => b.Text == "15"));
                        Touch.Tap(Touch.Field<AdvUIButton>(d, "btnOK"));
                    });
                    Touch.Tap(Touch.Field<AdvUIButton>(f, "btnEditDate"));
                    Touch.WhenShown<TimeForm>(t =>
                    {
                        // One hour and two minutes are added.
                        Touch.Tap(Touch.Field<AdvUIButton>(t, "btnHourPlus"));
                        Touch.Tap(Touch.Field<AdvUIButton>(t, "btnMinutePlus"));
                        Touch.Tap(Touch.Field<AdvUIButton>(t, "btnMinutePlus"));
                        Touch.Tap(Touch.Field<AdvUIButton>(t, "btnOK"));
                    });
                    Touch.Tap(Touch.Field<AdvUIButton>(f, "btnEditTime"));
                    Touch.Tap(Touch.Field<AdvUIButton>(f, "btnOK"));
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());

                DateTime month = start.AddMonths(1), time = start.AddHours(1).AddMinutes(2);
                // The month comes from start plus one month, day 15 is fixed, hour and minute come
                // from start plus 1 h 2 min, and seconds are 0. A start at 23:59 gives 01:01 on
                // the 15th, since only Hour and Minute are taken and the day does not carry.
                DateTime expected = new DateTime(month.Year, month.Month, 15, time.Hour, time.Minute, 0);
                Assert.Equal(expected, form.DateTimeValue);
                // Time must match the short time string of the current culture.
                Assert.Equal(expected.ToShortTimeString(), form.Time);
            }
        }

        /// <summary>
        /// Each row gives a data type, the key labels to press separated by commas, and the text
        /// expected afterwards.
        /// </summary>
        [Theory]
        [InlineData(AdvUITextBox.DataTypeEnum.NUMERIC, "4,2,Enter", "42")]
        [InlineData(AdvUITextBox.DataTypeEnum.NUMERIC_MINUS, "1,2,+/-,Enter", "-12")]
        [InlineData(AdvUITextBox.DataTypeEnum.NUMERIC_DEC, "1,.,5,Enter", "1.5")]
        [InlineData(AdvUITextBox.DataTypeEnum.WEIGHT, "2,5,g,Enter", "25  g")]
        [InlineData(AdvUITextBox.DataTypeEnum.VOLUME, "3,ml,Enter", "3 ml")]
        public void TextBoxTakesTheEntryItsDataTypeAllows(AdvUITextBox.DataTypeEnum type, string keys, string expected)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // With the invariant culture the expected texts do not depend on the machine's culture
            // settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // A shown form at the screen origin hosts the box, so taps and keys go through the
                // real panel and keyboard.
                using (Form form = new Form { ClientSize = new Size(640, 480), StartPosition = FormStartPosition.Manual, Location = Point.Empty })
                {
                    AdvUIElementPanelControl panel = new AdvUIElementPanelControl { Dock = DockStyle.Fill };
                    AdvUITextBox box = new AdvUITextBox { DataType = type, Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Top, 10, 10, 10, 0, 620, 40) };
                    panel.Children.Add(box);
                    form.Controls.Add(panel);
                    // The keyboard belongs to the form; tapping the box brings it up for `Key` to
                    // find.
                    box.SetVirtualKeyboard(new AdvKeyboard(form));
                    form.Show();
                    Application.DoEvents();

                    Touch.Tap(box);
                    foreach (string key in keys.Split(','))
                        Touch.Key(form, key);

                    Assert.Equal(expected, box.Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void WeightFieldTakesTheSeparatorWithTheCaretPastTheUnit()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                using (Form form = new Form { ClientSize = new Size(640, 480), StartPosition = FormStartPosition.Manual, Location = Point.Empty })
                {
                    AdvUIElementPanelControl panel = new AdvUIElementPanelControl { Dock = DockStyle.Fill };
                    AdvUITextBox box = new AdvUITextBox { DataType = AdvUITextBox.DataTypeEnum.WEIGHT, Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Top, 10, 10, 10, 0, 620, 40) };
                    panel.Children.Add(box);
                    form.Controls.Add(panel);
                    box.SetVirtualKeyboard(new AdvKeyboard(form));
                    form.Show();
                    Application.DoEvents();

                    Touch.Tap(box);
                    foreach (string key in new[] { "2", "5", "g" })
                        Touch.Key(form, key);
                    // The operator puts the caret after the unit.
                    Touch.Tap(box, new Point(box.Width - 20, box.Height / 2));
                    // A tap 20 px inside the right edge must put the caret at the end of the text.
                    Assert.Equal(box.Text.Length, box.SelectionStart);
                    foreach (string key in new[] { ".", "5", "Enter" })
                        Touch.Key(form, key);

                    // The separator and digit typed with the caret past the unit still go into the
                    // number.
                    Assert.Equal("25.5  g", box.Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void BeeperReachesTheBuzzer()
        {
            // Enables the beeper, then calls `Play`, `Set` and `Reset`; the test passes if none of
            // them throws.
            Beeper beeper = new Beeper { Enabed = true };
            beeper.Play();
            beeper.Set();
            beeper.Reset();
        }
    }
}
