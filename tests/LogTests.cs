/*
 * Tests a logging library, its settings screen and a process and memory helper with xUnit, driving
 * any modal window they open instead of waiting on it. Modal.Drive runs a call while a Windows
 * Forms timer on the same thread polls Application.OpenForms and hands each newly shown window to
 * a callback; message boxes and the settings screen are answered through it. LogSettings writes
 * LogCfg.xml directly, then opens and closes the settings screen so the live log takes the file
 * up. Each log test writes settings, applies them, calls the log and then checks the log file, the
 * boxes shown or the mail requests raised. The shared "Log" collection and a Dispose that restores
 * quiet settings keep these tests from disturbing each other through the one settings file and log
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Log;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the modal windows a call opens, from inside their own modal loop, so a test never
    /// waits on a screen: a timer on the test's thread finds the window once it is shown.
    /// </summary>
    public static class Modal
    {
        /// <summary>
        /// Runs call; the window on top is handed to act each time it comes on top (when it opens,
        /// and again when a window it opened closes), and again at each tick while act returns false.
        /// Windows still open after the time allowed are closed, and the test fails.
        /// </summary>
        public static void Drive(Action call, Func<Form, bool> act, int ms = 15000)
        {
            // Forms open before the call are recorded so that only windows the call opened are
            // driven or closed; a window left by the test host is never touched.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // The window act last accepted; it is skipped while it stays on top, so act runs once
            // per arrival, and reset to null when act declines so the same window is offered again
            // next tick.
            Form handled = null;
            // Only the first exception from act is kept (see the ?? below); later ones come from
            // windows closed while unwinding.
            Exception error = null;
            bool timedOut = false;
            Stopwatch sw = Stopwatch.StartNew();
            // A Windows Forms timer ticks through the message loop of its own thread, and a modal
            // ShowDialog keeps pumping that loop, so ticks fire while call is blocked inside the
            // window; the using disposes it once call returns.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last visible new form in the list is taken as the one on top.
                    Form[] open = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray();
                    // The time check comes first: past the limit every new window is closed,
                    // newest first, on each tick, so nested modal loops unwind and call returns;
                    // timedOut then fails the test.
                    if (sw.ElapsedMilliseconds > ms)
                    {
                        timedOut = true;
                        foreach (Form f in open.Reverse())
                            f.Close();
                        return;
                    }
                    Form top = open.LastOrDefault(f => f.Visible);
                    // Nothing new is showing, or the window on top was already accepted.
                    if (top == null || top == handled)
                        return;
                    // The timer is stopped while act runs, since act may click a button that opens
                    // another modal loop, whose ticks would otherwise hand windows to act while it
                    // is still inside the previous call.
                    timer.Stop();
                    try
                    {
                        // True marks the window as handled; false clears handled so the same
                        // window comes back next tick, for instance when it is not yet the kind
                        // act is waiting for.
                        handled = act(top) ? top : null;
                    }
                    catch (Exception ex)
                    {
                        // After a failure the new windows are closed so call can return and the
                        // error can be thrown from the test's own code.
                        error = error ?? ex;
                        foreach (Form f in open.Reverse())
                            f.Close();
                    }
                    timer.Start();
                };
                timer.Start();
                call();
            }
            // Thrown only after the timer is disposed and call has returned; the original
            // exception stays as the inner one.
            if (error != null)
                throw new Exception("While a window was shown: " + error.Message, error);
            // Checked after the error, so an exception from act is reported rather than the
            // timeout it caused.
            Assert.False(timedOut, "a window was left open");
        }

        /// <summary>
        /// Runs call, answering each message box it shows with its first button; returns the
        /// texts of the boxes shown.
        /// </summary>
        public static List<string> AnswerMessageBoxes(Action call)
        {
            List<string> texts = new List<string>();
            Drive(call, f =>
            {
                // Message boxes are recognised as forms of exactly type Form; a derived form is
                // declined and offered again at each tick.
                if (f.GetType() != typeof(Form))
                    return false;
                // The box text is every label's text, joined by newlines in the order of the
                // Controls collection.
                texts.Add(string.Join("\n", f.Controls.OfType<Label>().Select(l => l.Text)));
                // Whichever button comes first in Controls is clicked, which closes the box and
                // lets call continue.
                f.Controls.OfType<Button>().First().PerformClick();
                return true;
            });
            return texts;
        }

        /// <summary>
        /// Reads a private instance field by name through reflection; GetField returns null for an
        /// unknown name, so a renamed field ends in a NullReferenceException here.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }

    /// <summary>
    /// The log settings (LogCfg.xml in the configuration folder) and the log file, where the
    /// product keeps them.
    /// </summary>
    public static class LogSettings
    {
        /// <summary>
        /// Built by plain concatenation, so ConfigFolder must carry its trailing separator.
        /// </summary>
        public static string ConfigFile
        {
            get { return Path.EnvironmentInfo.Instance.ConfigFolder + "LogCfg.xml"; }
        }

        /// <summary>The log file while the folder setting lies on the device's own storage.</summary>
        public static string LogFile
        {
            // Same concatenation rule, applied to ExternFolder.
            get { return Path.EnvironmentInfo.Instance.ExternFolder + "MF_ErrorLOG.txt"; }
        }

        /// <summary>
        /// Replaces the whole file with one Config element carrying all eight attributes; the mail
        /// flag is saved through bool.ToString, so it reads back as "True" or "False".
        /// </summary>
        public static void Write(string display, string file, string email, bool mail, string folder,
                                 string to = "", string cc = "", string bcc = "")
        {
            // XElement.Save does not create missing folders, so the configuration folder is made
            // first.
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.ConfigFolder);
            new XElement("Config",
                new XAttribute("param_DisplayLVL", display), new XAttribute("param_FileLVL", file),
                new XAttribute("param_FilePath", folder), new XAttribute("param_EmailLVL", email),
                new XAttribute("param_MailTo", to), new XAttribute("param_MailCc", cc),
                new XAttribute("param_MailBcc", bcc), new XAttribute("param_EnabledMail", mail.ToString())).Save(ConfigFile);
        }

        /// <summary>
        /// A missing attribute gives null from Attribute and so a NullReferenceException.
        /// </summary>
        public static string Read(string attribute)
        {
            return XElement.Load(ConfigFile).Attribute(attribute).Value;
        }

        /// <summary>
        /// Makes the log take up LogCfg.xml as the device does after its settings screen: opens
        /// it (LogCfgManager.ShowCfg) and leaves it with its Close button.
        /// </summary>
        public static void Apply()
        {
            // Any window other than the settings screen is declined and waited past; Drive returns
            // only once the screen is closed.
            Modal.Drive(LogCfgManager.Instance.ShowCfg, f =>
            {
                if (f.GetType().Name != "LogCfgForm")
                    return false;
                // The button is found by its private field name, so renaming it in the form breaks
                // every test that applies settings.
                Modal.Field<UIButton>(f, "pBtnCancel").PerformClick();
                return true;
            });
        }

        /// <summary>Settings under which no message box is shown and errors go to the file.</summary>
        public static void Quiet()
        {
            // File and email levels are set to ERROR, mail is off and the folder is Extern, so the
            // log is written to LogSettings.LogFile.
            Write("", "ERROR", "ERROR", false, Path.EnvironmentInfo.Instance.ExternFolder);
            Apply();
        }
    }

    /// <summary>
    /// xUnit runs the tests of one collection one at a time; both classes here share LogCfg.xml,
    /// the log file and the log's static state.
    /// </summary>
    [Collection("Log")]
    public class LogTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts without a log file.
        /// </summary>
        public LogTests()
        {
            File.Delete(LogSettings.LogFile);
        }

        /// <summary>
        /// Runs after each test, so raised levels or mail switched on do not carry into the next
        /// test.
        /// </summary>
        public void Dispose()
        {
            LogSettings.Quiet();
        }

        /// <summary>
        /// An absent file reads as empty, so Contains and DoesNotContain still work when nothing
        /// was written.
        /// </summary>
        private static string LogText()
        {
            return File.Exists(LogSettings.LogFile) ? File.ReadAllText(LogSettings.LogFile) : string.Empty;
        }

        [Fact]
        public void MessageBoxesShowAtOrAboveTheDisplayLevel()
        {
            // Display level WARNING: INFO gives no box, WARNING gives one and ShowError with no
            // level is expected to give one, while ShowError with a null level gives none, hence
            // two boxes in that order.
            LogSettings.Write("WARNING", "FATAL", "FATAL", false, Path.EnvironmentInfo.Instance.ExternFolder);
            LogSettings.Apply();

            List<string> boxes = Modal.AnswerMessageBoxes(() =>
            {
                LogFile.ShowMessage("below the display level", DebugLVL.INFO);
                LogFile.ShowMessage("at the display level", DebugLVL.WARNING);
                LogFile.ShowError(new InvalidOperationException("above the display level"));
                LogFile.ShowError(new InvalidOperationException("no level"), null);
            });

            Assert.Equal(2, boxes.Count);
            Assert.Contains("at the display level", boxes[0]);
            Assert.Contains("above the display level", boxes[1]);
            // An exception's box carries the full name of its type.
            Assert.Contains(typeof(InvalidOperationException).ToString(), boxes[1]);
        }

        [Fact]
        public void EntriesAreWrittenAtOrAboveTheFileLevel()
        {
            // File level WARNING: INFO and DEBUG entries stay out, WARNING and above are written,
            // including a message that is only shown.
            LogSettings.Write("", "WARNING", "FATAL", false, Path.EnvironmentInfo.Instance.ExternFolder);
            LogSettings.Apply();

            // StoreMessage reports true even when the level filters the entry out; only the null
            // level gives false.
            Assert.True(LogFile.StoreMessage("stored below", DebugLVL.INFO));
            Assert.True(LogFile.StoreMessage("stored at", DebugLVL.WARNING));
            Assert.True(LogFile.StoreError(new IOException("stored error")));
            Assert.True(LogFile.ReportError(new IOException("reported below"), DebugLVL.DEBUG));
            LogFile.ShowMessage("shown message", DebugLVL.FATAL);
            Assert.False(LogFile.StoreMessage("no level", null));

            string log = LogText();
            // The text "below" covers both the stored INFO message and the DEBUG error.
            Assert.DoesNotContain("below", log);
            Assert.DoesNotContain("no level", log);
            // Each entry is a header line of level, dash and kind (with the exception type for
            // errors), followed by the text on the next line.
            Assert.Contains("WARNING - MESSAGE" + Environment.NewLine + "stored at", log);
            Assert.Contains("ERROR - EXCEPTION System.IO.IOException" + Environment.NewLine + "stored error", log);
            Assert.Contains("FATAL - MESSAGE" + Environment.NewLine + "shown message", log);
        }

        [Fact]
        public void MailIsAskedForAtOrAboveTheEmailLevelWhenMailIsOn()
        {
            List<string[]> sent = new List<string[]>();
            // Each mail request is recorded as five strings: the three recipient lists joined by
            // commas, the subject and the body.
            LogFile.SendMessageHandler handler = (to, cc, bcc, subject, body) =>
                sent.Add(new[] { string.Join(",", to), string.Join(",", cc), string.Join(",", bcc), subject, body });
            LogFile.SendMessage += handler;
            try
            {
                // Mail on, email level WARNING, file level FATAL; the semicolon-separated MailTo
                // is expected to arrive as two recipients. INFO sends nothing, the WARNING message
                // and the ERROR exception send one mail each, and mail switched off sends none
                // even at FATAL.
                LogSettings.Write("", "FATAL", "WARNING", true, Path.EnvironmentInfo.Instance.ExternFolder,
                                  "service@example.com;office@example.com", "boss@example.com", "");
                LogSettings.Apply();
                LogFile.StoreMessage("below the mail level", DebugLVL.INFO);
                LogFile.StoreMessage("scale disconnected", DebugLVL.WARNING);
                LogFile.ReportError(new TimeoutException("no reply"), DebugLVL.ERROR);

                LogSettings.Write("", "FATAL", "WARNING", false, Path.EnvironmentInfo.Instance.ExternFolder, "service@example.com");
                LogSettings.Apply();
                LogFile.StoreMessage("mail is off", DebugLVL.FATAL);
            }
            finally
            {
                // SendMessage is a static event, so the handler is removed even after a failure;
                // left attached it would collect mail from later tests.
                LogFile.SendMessage -= handler;
            }

            Assert.Equal(2, sent.Count);
            Assert.Equal(new[] { "service@example.com,office@example.com", "boss@example.com", "", "[GARBEFEN MESSAGE]", "scale disconnected" }, sent[0]);
            // An exception's subject is the bracketed tag with EXCEPTION, followed by the
            // exception's message.
            Assert.Equal("[GARBEFEN EXCEPTION] no reply", sent[1][3]);
            // Mail goes out on its own level: what was mailed stayed out of the file (FATAL).
            Assert.DoesNotContain("scale disconnected", LogText());
        }

        [Fact]
        public void ALogOverTwoMillionBytesMovesToTheArchive()
        {
            // Quiet sets the file level to ERROR; StoreMessage with no level must pass it, since
            // both entries are asserted as written.
            LogSettings.Quiet();
            string archive = Path.EnvironmentInfo.Instance.ExternFolder + "LogArchive";
            if (Directory.Exists(archive))
                Directory.Delete(archive, true);
            // 1,999,999 characters plus a newline, written as UTF-8 without a byte order mark,
            // make exactly 2,000,000 bytes, the largest size that is kept.
            File.WriteAllText(LogSettings.LogFile, new string('x', 1999999) + "\n");

            // At 2,000,000 bytes the log stays; past them it is archived before the next entry.
            Assert.True(LogFile.StoreMessage("first"));
            Assert.False(Directory.Exists(archive));
            Assert.True(LogFile.StoreMessage("second"));

            DateTime now = DateTime.Now;
            // The archive goes under LogArchive, then the year, then the month number without
            // padding.
            string[] moved = Directory.GetFiles(archive + "\\" + now.Year + "\\" + now.Month);
            Assert.Single(moved);
            Assert.Matches(@"LogArchive_\d{8}_\d{4}\.txt$", moved[0]);
            Assert.Contains("first", File.ReadAllText(moved[0]));
            string log = LogText();
            Assert.Contains("second", log);
            // The new log holds only the entry written after the move, far below the old size.
            Assert.True(log.Length < 1000);
            Directory.Delete(archive, true);
        }

        [Fact]
        public void NothingIsWrittenWithLessThan100000BytesFree()
        {
            // The log folder set is a storage card: a RAM disk of 64 KiB, then of 512 KiB.
            string card = Path.StorageDevice.STORAGE_CARD;
            // The folder is made first to serve as the mount point; mount is given forward slashes
            // in place of the product's backslashes.
            Directory.CreateDirectory(card);
            Assert.True(Run("mount", "-t tmpfs -o size=64k tmpfs \"" + card.Replace('\\', '/') + "\""), "mounting a RAM disk needs root");
            try
            {
                LogSettings.Write("", "ERROR", "ERROR", false, card);
                LogSettings.Apply();

                // A 64 KiB disk leaves under 100,000 bytes free, so the call reports false and
                // writes neither to the card nor to Extern.
                Assert.False(LogFile.StoreMessage("no room"), "written with no room");
                Assert.False(File.Exists(card + "\\MF_ErrorLOG.txt"), "log made on the card");
                Assert.False(File.Exists(LogSettings.LogFile), "log made elsewhere");

                // Under 1,000,000 free bytes the entry is written after a warning.
                Assert.True(Run("mount", "-o remount,size=512k \"" + card.Replace('\\', '/') + "\""));
                // 512 KiB is 524,288 bytes, between 100,000 and 1,000,000, so the entry is written
                // after the space warning.
                Assert.True(LogFile.StoreMessage("little room"));
                string log = File.ReadAllText(card + "\\MF_ErrorLOG.txt");
                Assert.Contains("WARNING - SYSTEM RUNNING OUT OF SPACE", log);
                Assert.Contains("little room", log);
            }
            finally
            {
                // Settings return to Extern before the disk is unmounted, so the log never points
                // at a folder that is about to go; the umount result is ignored.
                LogSettings.Quiet();
                Run("umount", "\"" + card.Replace('\\', '/') + "\"");
                Directory.Delete(card, true);
            }
        }

        /// <summary>
        /// Starts the program without a shell, waits for it and reports whether it exited with code
        /// 0.
        /// </summary>
        private static bool Run(string program, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments) { UseShellExecute = false };
            using (Process p = Process.Start(info))
            {
                p.WaitForExit();
                return p.ExitCode == 0;
            }
        }
    }

    [Collection("Log")]
    public class LogCfgTests : IDisposable
    {
        private static string Database
        {
            get { return Path.EnvironmentInfo.Instance.ConfigFolder + "MF_DB.sdf"; }
        }

        public void Dispose()
        {
            LogSettings.Quiet();
        }

        /// <summary>
        /// A new MF_DB.sdf made by the statements, and no settings file yet.
        /// </summary>
        private static string NewMfDb(params string[] statements)
        {
            // The old database and settings file are removed so the screen's first reading finds
            // no LogCfg.xml; SqlCeEngine.CreateDatabase throws if the file already exists.
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.ConfigFolder);
            File.Delete(Database);
            File.Delete(LogSettings.ConfigFile);
            string connection = "Data Source=" + Database;
            new SqlCeEngine(connection).CreateDatabase();
            using (SqlCeConnection conn = new SqlCeConnection(connection))
            {
                conn.Open();
                // One command is reused, and the statements run in the order given.
                SqlCeCommand cmd = conn.CreateCommand();
                foreach (string statement in statements)
                {
                    cmd.CommandText = statement;
                    cmd.ExecuteNonQuery();
                }
            }
            return connection;
        }

        [Fact]
        public void TheLogTableOfMfDbMovesIntoLogCfgXml()
        {
            // The Log table holds one row with all eight settings; the Framework table gives the
            // database something to keep once Log is dropped.
            string connection = NewMfDb(
                "CREATE TABLE Log (param_DisplayLVL nvarchar(20), param_FileLVL nvarchar(20), param_FilePath nvarchar(200), " +
                "param_EmailLVL nvarchar(20), param_MailTo nvarchar(200), param_MailCc nvarchar(200), param_MailBcc nvarchar(200), param_EnabledMail bit)",
                "INSERT INTO Log VALUES ('FATAL', 'WARNING', '\\Hard Disk', 'ERROR', 'a@example.com', 'b@example.com', 'c@example.com', 1)",
                "CREATE TABLE Framework (Name nvarchar(20))");

            // The settings file is missing: the settings screen's first reading makes it.
            LogSettings.Apply();

            Assert.Equal("FATAL", LogSettings.Read("param_DisplayLVL"));
            Assert.Equal("WARNING", LogSettings.Read("param_FileLVL"));
            Assert.Equal("\\Hard Disk", LogSettings.Read("param_FilePath"));
            Assert.Equal("ERROR", LogSettings.Read("param_EmailLVL"));
            Assert.Equal("a@example.com", LogSettings.Read("param_MailTo"));
            Assert.Equal("b@example.com", LogSettings.Read("param_MailCc"));
            Assert.Equal("c@example.com", LogSettings.Read("param_MailBcc"));
            // The bit column's 1 comes back through the settings file as "True".
            Assert.Equal("True", LogSettings.Read("param_EnabledMail"));
            // The Log table is gone; the database stays for the Framework table it still holds.
            using (SqlCeConnection conn = new SqlCeConnection(connection))
            {
                conn.Open();
                SqlCeCommand cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES";
                List<string> tables = new List<string>();
                using (IDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        tables.Add(r.GetString(0));
                Assert.DoesNotContain("Log", tables);
                Assert.Contains("Framework", tables);
            }
            // Removed so later tests in the collection find no settings to move.
            File.Delete(Database);
        }

        [Fact]
        public void MfDbWithoutItsLogTableGivesTheDefaultSettings()
        {
            NewMfDb("CREATE TABLE Framework (Name nvarchar(20))");

            // The settings file is missing and there are no settings to move: the settings
            // screen's first reading makes the file with the defaults.
            LogSettings.Apply();

            // The defaults: ERROR for display and file, the Extern folder and mail off.
            Assert.Equal("ERROR", LogSettings.Read("param_DisplayLVL"));
            Assert.Equal("ERROR", LogSettings.Read("param_FileLVL"));
            Assert.Equal(Path.EnvironmentInfo.Instance.ExternFolder, LogSettings.Read("param_FilePath"));
            Assert.Equal("False", LogSettings.Read("param_EnabledMail"));
            File.Delete(Database);
        }

        [Fact]
        public void TheSettingsScreenEditsAndSavesLogCfgXml()
        {
            // A known starting file, so the file level box must show ERROR when the screen opens.
            LogSettings.Write("ERROR", "ERROR", "ERROR", false, Path.EnvironmentInfo.Instance.ExternFolder);
            List<string> folders = null;

            Modal.Drive(LogCfgManager.Instance.ShowCfg, f =>
            {
                if (f.GetType().Name != "LogCfgForm")
                    return false;
                Assert.Equal("ERROR", Modal.Field<UIComboBox>(f, "pComboFileLVL").Text);
                // The folder choices are copied while the screen is still open.
                folders = ((string[])Modal.Field<UIComboBox>(f, "pComboPath").DataSource).ToList();
                Modal.Field<UIComboBox>(f, "pComboFileLVL").SelectedItem = "INFO";
                Modal.Field<UIComboBox>(f, "pComboDisplayLVL").SelectedItem = "FATAL";
                Modal.Field<UIComboBox>(f, "pComboEmailLVL").SelectedItem = "WARNING";
                // Index 1 is the root folder, as the assert on the offered folders confirms.
                Modal.Field<UIComboBox>(f, "pComboPath").SelectedIndex = 1;
                Modal.Field<UICheckBox>(f, "pCheckEnableEmail").Checked = true;
                Modal.Field<UITextBox>(f, "pTxtMailTo").Text = "service@example.com";
                Modal.Field<UITextBox>(f, "pTxtMailCc").Text = "office@example.com";
                Modal.Field<UITextBox>(f, "pTxtMailBcc").Text = "archive@example.com";
                // Drive returns only once the screen is closed, so Save must also close it;
                // otherwise the timeout fails the test.
                Modal.Field<UIButton>(f, "pBtnSave").PerformClick();
                return true;
            });

            // The folders offered: Extern first, then the root and the storage devices there are.
            Assert.Equal(new[] { Path.EnvironmentInfo.Instance.ExternFolder, Path.EnvironmentInfo.Instance.RootFolder }, folders.Take(2));
            Assert.Equal("INFO", LogSettings.Read("param_FileLVL"));
            Assert.Equal("FATAL", LogSettings.Read("param_DisplayLVL"));
            Assert.Equal("WARNING", LogSettings.Read("param_EmailLVL"));
            Assert.Equal(Path.EnvironmentInfo.Instance.RootFolder, LogSettings.Read("param_FilePath"));
            Assert.Equal("True", LogSettings.Read("param_EnabledMail"));
            Assert.Equal("service@example.com", LogSettings.Read("param_MailTo"));
            Assert.Equal("office@example.com", LogSettings.Read("param_MailCc"));
            Assert.Equal("archive@example.com", LogSettings.Read("param_MailBcc"));
            // The saved levels are in force once the screen is closed; a folder on the device's
            // own storage keeps the log in Extern.
            File.Delete(LogSettings.LogFile);
            // INFO now passes the saved file level; the log was deleted first so the line can only
            // come from this call.
            LogFile.StoreMessage("an info line", DebugLVL.INFO);
            Assert.Contains("an info line", File.ReadAllText(LogSettings.LogFile));
        }
    }

    /// <summary>TaskManager (Log) on this machine's processes and memory.</summary>
    public class TaskManagerTests
    {
        /// <summary>
        /// Polls every 100 ms for up to 15 seconds and checks once more at the end, so a success at
        /// the last moment still counts.
        /// </summary>
        private static bool WaitFor(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 15000)
                Thread.Sleep(100);
            return done();
        }

        private static IList<uint> Pids()
        {
            // PIDlist reads the list the last IsRunning took.
            TaskManager.TaskManager.IsRunning("framework.exe");
            return TaskManager.TaskManager.PIDlist("framework.exe");
        }

        [Fact]
        public void StartsFindsAndKillsTheNativeCore()
        {
            // The pids before the start, so the new process is found by difference even while
            // other copies run.
            List<uint> before = Pids().ToList();
            string exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "framework.exe");

            TaskManager.TaskManager.StartEXE(exe, "");

            uint pid = 0;
            // The lambda assigns pid on each poll, leaving the first new pid once one appears.
            Assert.True(WaitFor(() => (pid = Pids().Except(before).FirstOrDefault()) != 0), "framework.exe did not start");
            // The name is matched without regard to case.
            Assert.True(TaskManager.TaskManager.IsRunning("Framework.EXE"));
            Assert.True(TaskManager.TaskManager.KillProcess(pid));
            // Ended and reaped: a zombie would still stand in the snapshot under another name.
            Assert.True(WaitFor(() => !Pids().Contains(pid) && !Directory.Exists("/proc/" + pid)), "framework.exe was not ended");
            // A process no longer in the list is not touched.
            Pids();
            // With a fresh snapshot no longer holding the pid, killing it reports false.
            Assert.False(TaskManager.TaskManager.KillProcess(pid));
            // A missing executable must throw exactly Exception, since Assert.Throws does not
            // accept derived types.
            Assert.Throws<Exception>(() => TaskManager.TaskManager.StartEXE(exe + ".missing", ""));
        }

        [Fact]
        public void MemoryFiguresComeFromTheSystem()
        {
            // The figures come back as decimal strings: total above 16 MiB (16,777,216 bytes),
            // available between 1 and total, load a percentage from 0 to 100.
            ulong total = ulong.Parse(TaskManager.TaskManager.TotalPhys);
            ulong avail = ulong.Parse(TaskManager.TaskManager.AvailPhys);
            int load = int.Parse(TaskManager.TaskManager.MemoryLoad);

            Assert.True(total > 16 * 1024 * 1024);
            Assert.InRange(avail, 1UL, total);
            Assert.InRange(load, 0, 100);
        }
    }
}
