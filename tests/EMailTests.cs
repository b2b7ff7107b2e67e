/*
 * Drives the e-mail client against real local SMTP servers, either plain or with TLS, and reads
 * the mails back from disk. LocalServer starts a server process, learns its port from the
 * process's first line of output, and cleans up its folder. EmailSettings sets host, credentials
 * and security through the settings form, as a user would. The tests then call Manager.SendEmail,
 * raise log reports, or drive the test-mail form, and check the delivered .eml files, the
 * ConfigEmail.sdf row or the log file. LogSettings is made quiet around each test, so log-file
 * assertions see only that test's entries.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using AdvUIControls;
using EMail.Client;
using EMail.Configuration;
using EMail.Test;
using Log;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A mail or file server of Servers/local_servers.py (Debian's python3-aiosmtpd and
    /// python3-pyftpdlib) on 127.0.0.1, on a free port, with a folder of its own: the SMTP server
    /// keeps each mail it takes there, the FTP server serves it. It stops when disposed.
    /// </summary>
    public sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// These are the credentials the SMTP server requires. The FTP server uses the same
        /// password with the user "terminal".
        /// </summary>
        public const string User = "terminal@example.com";
        public const string Password = "scale-pass";

        private readonly Process process;
        /// <summary>
        /// The certificate is set only for the TLS modes. Dispose uses it to tell whether this
        /// server installed the process-wide validation callback.
        /// </summary>
        private X509Certificate2 certificate;

        public int Port { get; private set; }
        public string Folder { get; private set; }

        /// <summary>
        /// The script path is taken from the current directory, so the tests have to run from the
        /// folder that holds Servers/. Standard input stays open for the server's whole life,
        /// because Dispose closes it to stop the server.
        /// </summary>
        private LocalServer(string folder, Func<string, string> args)
        {
            Folder = folder;
            ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3",
                "\"" + Directory.GetCurrentDirectory() + "/Servers/local_servers.py\" " + args(folder))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            // The first output line carries the port after a five-character prefix. A separate
            // thread reads it, so a server that never writes makes Join time out after 20 s and
            // fail the test, instead of blocking on ReadLine.
            Thread reader = new Thread(() => Port = int.Parse(process.StandardOutput.ReadLine().Substring(5)));
            reader.Start();
            Assert.True(reader.Join(20000), "the local server did not start");
        }

        private static string NewFolder()
        {
            // A GUID in "N" form gives each server its own empty folder, so mails from other
            // servers or earlier runs never show up in Mails.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "local-server-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>An SMTP server asking for User/Password; security none, implicit or starttls.</summary>
        public static LocalServer Smtp(string security)
        {
            string folder = NewFolder();
            string cert = folder + "/cert.pem", key = folder + "/key.pem";
            // Only the TLS modes need the key and certificate. For "none" the two paths are still
            // passed to the script, but no files exist at them.
            if (security != "none")
            {
                Process openssl = Process.Start(new ProcessStartInfo("openssl",
                    "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=127.0.0.1 -keyout " + key + " -out " + cert) { UseShellExecute = false, RedirectStandardError = true });
                // Standard error is read to the end before WaitForExit, so a full stderr pipe
                // cannot stall openssl and deadlock the wait.
                openssl.StandardError.ReadToEnd();
                openssl.WaitForExit();
            }
            LocalServer server = new LocalServer(folder, f => string.Join(" ", "smtp", f, User, Password, security, cert, key));
            if (security != "none")
            {
                // The device would know its mail server's certificate: this one is trusted, no other.
                server.certificate = new X509Certificate2(cert);
                string thumbprint = server.certificate.Thumbprint;
                // The callback is process-wide: while this server lives, every TLS connection in
                // the test process accepts only this self-signed certificate, matched by
                // thumbprint.
                ServicePointManager.ServerCertificateValidationCallback = (s, c, chain, errors) =>
                    c != null && new X509Certificate2(c).Thumbprint == thumbprint;
            }
            return server;
        }

        public static LocalServer Ftp()
        {
            return new LocalServer(NewFolder(), f => string.Join(" ", "ftp", f, "terminal", Password));
        }

        /// <summary>The mails taken so far (recipients first as X-Rcpt lines), once count are in.</summary>
        public List<string> Mails(int count)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Mails polls every 50 ms for up to 10 s, then returns whatever is there, sorted by
            // file name. That can be fewer than count after a timeout, or more if more arrived.
            // With count 0 it returns at once, so Mails(0) shows only what has arrived so far.
            while (Directory.GetFiles(Folder, "*.eml").Length < count && sw.ElapsedMilliseconds < 10000)
                Thread.Sleep(50);
            return Directory.GetFiles(Folder, "*.eml").OrderBy(f => f).Select(File.ReadAllText).ToList();
        }

        public void Dispose()
        {
            // The callback is removed only by a TLS server, which is the one that set it.
            if (certificate != null)
                ServicePointManager.ServerCertificateValidationCallback = null;
            // Closing standard input is the stop signal. A server still running 5 s later is
            // killed, so Dispose cannot hang.
            process.StandardInput.Close();
            if (!process.WaitForExit(5000))
                process.Kill();
            // The recursive delete also removes the certificate files and any attachments the
            // tests wrote into the folder.
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The SMTP settings (table ConfigEmailClient of ConfigEmail.sdf), set as on the device:
    /// through the settings screen.
    /// </summary>
    public static class EmailSettings
    {
        /// <summary>
        /// Save fills the settings panel's private fields by name through Modal.Field and clicks
        /// Save, so the form's own validation and storage code runs. Renaming one of these fields
        /// breaks every test that saves settings. The port goes in as text, and security is the
        /// combo item text, such as "None", "SSL/TLS" or "STARTTLS".
        /// </summary>
        public static void Save(string host, string port, string mailFrom, string sender, string password, string security)
        {
            Modal.Drive(EmailForm.ShowEmailConfigurationForm, f =>
            {
                object panel = Modal.Field<object>(f, "pPnlEmail");
                Modal.Field<AdvUITextBox>(panel, "pTxtHost").Text = host;
                Modal.Field<AdvUITextBox>(panel, "pTxtPort").Text = port;
                Modal.Field<AdvUITextBox>(panel, "pTxtFrom").Text = mailFrom;
                Modal.Field<AdvUITextBox>(panel, "pTxtSender").Text = sender;
                Modal.Field<AdvUITextBox>(panel, "pTxtPwd").Text = password;
                Modal.Field<AdvUIComboBox>(panel, "pComboSecurity").SelectedItem = security;
                Modal.Field<UIButton>(f, "pBtnSave").PerformClick();
                return true;
            });
        }

        public static void Server(LocalServer server, string security)
        {
            // Server points the settings at a LocalServer with the right credentials and the
            // sender name "Scale 1". The security combo text is passed separately from the
            // server's mode string, so each test has to keep the two in step.
            Save("127.0.0.1", server.Port.ToString(), LocalServer.User, "Scale 1", LocalServer.Password, security);
        }
    }

    [Collection("Log")]
    public class EMailTests : IDisposable
    {
        /// <summary>
        /// Log reports go out as mail, as after the program's start (Manager.Init), until disposed:
        /// the handler Init subscribed is taken off again, so other tests' reports stay unmailed.
        /// </summary>
        private sealed class MailedLogReports : IDisposable
        {
            public MailedLogReports()
            {
                Manager.Init();
            }

            public void Dispose()
            {
                // Delegate removal matches on target and method, so a new delegate to the private
                // static LogFile_SendMessage takes off the handler that Init added. Renaming that
                // method makes GetMethod return null and breaks this line.
                LogFile.SendMessage -= (LogFile.SendMessageHandler)Delegate.CreateDelegate(typeof(LogFile.SendMessageHandler),
                    typeof(Manager).GetMethod("LogFile_SendMessage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static));
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with quiet log settings
        /// and no log file.
        /// </summary>
        public EMailTests()
        {
            LogSettings.Quiet();
            File.Delete(LogSettings.LogFile);
        }

        public void Dispose()
        {
            // The settings go back to quiet, so tests elsewhere in the "Log" collection do not
            // inherit the mail levels written here.
            LogSettings.Quiet();
        }

        private static string LogText()
        {
            // A missing log file reads as empty, so a Contains assertion fails with a message
            // instead of throwing.
            return File.Exists(LogSettings.LogFile) ? File.ReadAllText(LogSettings.LogFile) : string.Empty;
        }

        /// <summary>
        /// Each row pairs the settings-form security text with the local server's mode. "SSL/TLS"
        /// means a TLS connection from the start, and "STARTTLS" means an upgrade on a plain
        /// connection.
        /// </summary>
        [Theory]
        [InlineData("None", "none")]
        [InlineData("SSL/TLS", "implicit")]
        [InlineData("STARTTLS", "starttls")]
        public void SendEmailDeliversThroughTheServerOfTheSettings(string security, string mode)
        {
            using (LocalServer server = LocalServer.Smtp(mode))
            {
                EmailSettings.Server(server, security);
                // The attachment is written into the server folder, so Dispose deletes it. The
                // second path never exists: the asserts show it is left out while the send still
                // returns true.
                string pdf = server.Folder + "/2026_01_05_ticket.pdf";
                File.WriteAllText(pdf, "%PDF-1.4 ticket");

                Assert.True(Manager.SendEmail(new[] { "office@example.com" }, new[] { "boss@example.com" }, new[] { "audit@example.com" },
                                              "Ticket 42", "Net 1.250 kg", new[] { pdf, server.Folder + "/missing.pdf" }));

                string mail = server.Mails(1).Single();
                // The Bcc address arrives only as an envelope X-Rcpt line, never as a header. The
                // Cc address appears both ways.
                Assert.Contains("X-Rcpt: office@example.com", mail);
                Assert.Contains("X-Rcpt: audit@example.com", mail);
                Assert.DoesNotContain("Bcc:", mail);
                Assert.Contains("From: Scale 1 <terminal@example.com>", mail);
                Assert.Contains("Cc: boss@example.com", mail);
                Assert.Contains("Subject: Ticket 42", mail);
                Assert.Contains("Net 1.250 kg", mail);
                // Only the file name reaches the MIME part, not the folder path.
                Assert.Contains("filename=2026_01_05_ticket.pdf", mail);
                Assert.DoesNotContain("missing.pdf", mail);
            }
        }

        [Fact]
        public void SendEmailGivesFalseAndLogsWhenTheServerRefusesTheLogin()
        {
            using (LocalServer server = LocalServer.Smtp("none"))
            {
                // The wrong password makes the SMTP login fail.
                EmailSettings.Save("127.0.0.1", server.Port.ToString(), LocalServer.User, "Scale 1", "wrong", "None");

                Assert.False(Manager.SendEmail(new[] { "office@example.com" }, null, null, "Ticket 43", "Net 2.000 kg"));
                // A call with an empty To list also returns false. This test does not separate
                // that cause from the failing login.
                Assert.False(Manager.SendEmail(new string[0], null, null, "no one", "to mail"));

                Assert.Empty(server.Mails(0));
                // The failure is written to the log file, with the SMTP error text and the status.
                Assert.Contains("An SMTP error occurred", LogText());
                Assert.Contains("ErrorStatus: AuthenticationFailed", LogText());
            }
        }

        [Fact]
        public void ALogReportAtTheMailLevelGoesOutAsMailOnceInitRan()
        {
            using (new MailedLogReports())
            using (LocalServer server = LocalServer.Smtp("none"))
            {
                EmailSettings.Server(server, "None");
                LogSettings.Write("", "FATAL", "WARNING", true, Path.EnvironmentInfo.Instance.ExternFolder, "service@example.com");
                LogSettings.Apply();

                LogFile.StoreMessage("below the mail level", DebugLVL.INFO);
                LogFile.StoreMessage("scale disconnected", DebugLVL.WARNING);

                string mail = server.Mails(1).Single();
                Assert.Contains("X-Rcpt: service@example.com", mail);
                Assert.Contains("Subject: [GARBEFEN MESSAGE]", mail);
                Assert.Contains("scale disconnected", mail);
                // Reading the folder again still finds one file, so the INFO report produced no
                // second mail.
                Assert.Single(server.Mails(1));
            }
        }

        [Fact]
        public void AReportThatCannotBeMailedIsLoggedOnce()
        {
            // The server is disposed right away and only its port is kept. Nothing listens there
            // afterwards, so the mail fails with ConnectFailure.
            int port;
            using (LocalServer server = LocalServer.Smtp("none"))
                port = server.Port;
            EmailSettings.Save("127.0.0.1", port.ToString(), LocalServer.User, "Scale 1", LocalServer.Password, "None");
            LogSettings.Write("", "ERROR", "ERROR", true, Path.EnvironmentInfo.Instance.ExternFolder, "service@example.com");
            LogSettings.Apply();

            // The failed mail is itself an error report: it is logged, not mailed again.
            using (new MailedLogReports())
                Assert.True(LogFile.StoreMessage("scale fault", DebugLVL.ERROR));

            string log = LogText();
            Assert.Contains("scale fault", log);
            // Splitting on the phrase and skipping the first piece leaves one piece per
            // occurrence. For example, "a X b" gives ["a ", " b"], and skipping one leaves one.
            // Single therefore requires exactly one SMTP error, so the failed mail's own error
            // report did not trigger another mail.
            Assert.Single(log.Split(new[] { "An SMTP error occurred" }, StringSplitOptions.None).Skip(1));
            Assert.Contains("ErrorStatus: ConnectFailure", log);
        }

        [Fact]
        public void EmailFormSavesTheSmtpSettings()
        {
            // The port typed as "2525" is stored as the integer 2525, as the GetInt32 read below
            // shows.
            EmailSettings.Save("127.0.0.1", "2525", "scale7@example.com", "Scale 7", "secret", "STARTTLS");

            using (SqlCeConnection connection = new SqlCeConnection("Data Source=" + Path.EnvironmentInfo.Instance.ConfigFolder + "ConfigEmail.sdf"))
            {
                connection.Open();
                SqlCeCommand command = connection.CreateCommand();
                // The settings are a single row keyed by Instance = 'SingleInstance', read
                // straight from the database file rather than through the client.
                command.CommandText = "SELECT param_Host, param_Port, param_MailFrom, param_SenderName, param_Password, param_Security FROM ConfigEmailClient WHERE Instance = 'SingleInstance'";
                using (SqlCeDataReader reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("127.0.0.1", reader.GetString(0));
                    Assert.Equal(2525, reader.GetInt32(1));
                    Assert.Equal("scale7@example.com", reader.GetString(2));
                    Assert.Equal("Scale 7", reader.GetString(3));
                    Assert.Equal("secret", reader.GetString(4));
                    Assert.Equal("STARTTLS", reader.GetString(5));
                }
            }
        }

        [Fact]
        public void EmailTestFormSendsATestMailFromItsFieldsAndKeepsThem()
        {
            using (LocalServer server = LocalServer.Smtp("none"))
            {
                EmailSettings.Server(server, "None");
                List<string> boxes = new List<string>();
                int step = 0;
                // The callback runs for each form shown. The step counter tracks the order: fill
                // in the fields and send, answer the result message box, then close the test form.
                Modal.Drive(EmailTestForm.ShowEmailTestForm, f =>
                {
                    if (f is EmailTestForm && step == 0)
                    {
                        Modal.Field<AdvUITextBox>(f, "pTxtMailTo").Text = "office@example.com;lab@example.com";
                        Modal.Field<AdvUITextBox>(f, "pTxtMailCc").Text = "";
                        Modal.Field<AdvUITextBox>(f, "pTxtMailBcc").Text = "audit@example.com";
                        Modal.Field<AdvUITextBox>(f, "pTxtObject").Text = "Test mail";
                        Modal.Field<AdvUITextBox>(f, "pTxtText").Text = "Hello from the scale";
                        step = 1;
                        // BeginInvoke posts the Mail click to the form's message loop, so it runs
                        // after this callback returns rather than inside it.
                        f.BeginInvoke(new MethodInvoker(() => Modal.Field<UIButton>(f, "pBtnMail").PerformClick()));
                    }
                    else if (f.GetType() == typeof(Form))
                    {
                        // A form of exactly type Form is taken to be the result message box. Its
                        // label texts are recorded and its first button dismisses it.
                        boxes.Add(string.Join("\n", f.Controls.OfType<Label>().Select(l => l.Text)));
                        f.Controls.OfType<Button>().First().PerformClick();
                        step = 2;
                    }
                    else if (f is EmailTestForm && step == 2)
                        Modal.Field<UIButton>(f, "uiButtonClose").PerformClick();
                    return true;
                });

                // Exactly one box was shown, and it reported success.
                Assert.Equal(new[] { "E-mail sent." }, boxes);
                string mail = server.Mails(1).Single();
                Assert.Contains("X-Rcpt: office@example.com", mail);
                Assert.Contains("X-Rcpt: lab@example.com", mail);
                Assert.Contains("X-Rcpt: audit@example.com", mail);
                Assert.Contains("Subject: Test mail", mail);
                Assert.Contains("Hello from the scale", mail);

                // Closing kept the fields: the form opens with them again.
                string[] shown = null;
                Modal.Drive(EmailTestForm.ShowEmailTestForm, f =>
                {
                    // The Cc field is not read back, because it was left empty.
                    shown = new[] { "pTxtMailTo", "pTxtMailBcc", "pTxtObject", "pTxtText" }.Select(n => Modal.Field<AdvUITextBox>(f, n).Text).ToArray();
                    Modal.Field<UIButton>(f, "uiButtonClose").PerformClick();
                    return true;
                });
                Assert.Equal(new[] { "office@example.com;lab@example.com", "audit@example.com", "Test mail", "Hello from the scale" }, shown);
            }
        }
    }
}
