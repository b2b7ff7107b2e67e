/*
 * Tests the FTP client against a local FTP server: a direct connect and upload, the settings
 * form's save and Test buttons, and how a refused login and an unreachable host are reported. Each
 * test writes the settings XML with WriteSettings before it touches FTP. The constructor quiets
 * logging and deletes the log file, so a test that reads the log sees only its own lines. Dispose
 * quiets logging again after a test that raised the levels. Tests in the Log collection never run
 * alongside each other under xUnit.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using AdvUIControls;
using FtpClient;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    [Collection("Log")]
    public class FtpClientTests : System.IDisposable
    {
        /// <summary>The FTP settings file, where the product keeps it.</summary>
        private static readonly string SettingsFile = Path.EnvironmentInfo.Instance.ConfigFolder + "\\FtpClient.xml";

        /// <summary>
        /// Quiet logging is applied before the log file is deleted, so each test starts with the
        /// quiet levels and no log file.
        /// </summary>
        public FtpClientTests()
        {
            LogSettings.Quiet();
            File.Delete(LogSettings.LogFile);
        }

        public void Dispose()
        {
            // Puts the quiet levels back after a test such as AWrongPasswordOrHostIsReported that
            // wrote and applied its own.
            LogSettings.Quiet();
        }

        /// <summary>
        /// Replaces the whole settings file with one Config element holding Host, UserName,
        /// Password and Port attributes. The folder is created first because XElement.Save does not
        /// create missing directories.
        /// </summary>
        private static void WriteSettings(string host, int port, string user, string password)
        {
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.ConfigFolder);
            new XElement("Config", new XAttribute("Host", host), new XAttribute("UserName", user),
                new XAttribute("Password", password), new XAttribute("Port", port)).Save(SettingsFile);
        }

        /// <summary>
        /// Opens the settings form, presses its Test button and answers the message boxes that
        /// follow; returns their texts.
        /// </summary>
        private static List<string> PressTest()
        {
            List<string> boxes = new List<string>();
            // step is 0 until Test is pressed and 1 while the test result is awaited. It becomes 2
            // once a result box has been answered, so the next settings window gets Close.
            int step = 0;
            Modal.Drive(FTP.ShowConfiguration, f =>
            {
                // A message box is a plain Form and the settings screen is a subclass, so only an
                // exact type match is treated as a box. Its label texts are joined with newlines
                // and its first button dismisses it.
                if (f.GetType() == typeof(Form))
                {
                    boxes.Add(string.Join("\n", f.Controls.OfType<Label>().Select(l => l.Text)));
                    f.Controls.OfType<Button>().First().PerformClick();
                    step = 2;
                }
                else if (step == 0)
                {
                    step = 1;
                    // The Test button lives inside the form's configPanel, so the panel field is
                    // read first.
                    Modal.Field<UIButton>(Modal.Field<object>(f, "configPanel"), "uiButtonTest").PerformClick();
                }
                else if (step == 2)
                    Modal.Field<UIButton>(f, "uiButtonClose").PerformClick();
                return true;
            });
            return boxes;
        }

        [Fact]
        public void ConnectChangeDirectorySendFileAndDisconnectPutTheFileOnTheServer()
        {
            // The Connected handler does all of the work inside the event: it changes into pdf,
            // sends a stream and disconnects. The assertion shows that the file lands in pdf under
            // the last backslash-separated part of the device path.
            using (LocalServer server = LocalServer.Ftp())
            {
                // The pdf folder must exist on the server before ChangeDirectory can enter it.
                Directory.CreateDirectory(server.Folder + "/pdf");
                WriteSettings("127.0.0.1", server.Port, "terminal", LocalServer.Password);

                FTP ftp = new FTP();
                bool connected = false;
                ftp.Connected += source =>
                {
                    connected = true;
                    source.ChangeDirectory("pdf");
                    using (MemoryStream pdf = new MemoryStream(Encoding.ASCII.GetBytes("%PDF-1.4 ticket 42")))
                        source.SendFile(pdf, "\\NAND_Flash\\Extern\\2026_01_05_ticket.pdf");
                    source.Disconnect();
                };
                ftp.Connect();

                // connected is checked after Connect returns, so Connect must have raised
                // Connected before returning.
                Assert.True(connected);
                Assert.Equal("%PDF-1.4 ticket 42", File.ReadAllText(server.Folder + "/pdf/2026_01_05_ticket.pdf"));
            }
        }

        [Fact]
        public void ConfigFormSavesTheSettingsAndItsTestButtonReportsSuccess()
        {
            using (LocalServer server = LocalServer.Ftp())
            {
                // Host and credentials start blank, so any value found in the saved file must have
                // been typed into the form.
                WriteSettings("", 21, "", "");
                Modal.Drive(FTP.ShowConfiguration, f =>
                {
                    object panel = Modal.Field<object>(f, "configPanel");
                    Modal.Field<AdvUITextBox>(panel, "uiTextBoxHost").Text = "127.0.0.1";
                    Modal.Field<AdvUITextBox>(panel, "uiTextBoxPort").Text = server.Port.ToString();
                    Modal.Field<AdvUITextBox>(panel, "uiTextBoxUserName").Text = "terminal";
                    Modal.Field<AdvUITextBox>(panel, "uiTextBoxPassword").Text = LocalServer.Password;
                    Modal.Field<UIButton>(f, "uiButtonSaveAndExit").PerformClick();
                    return true;
                });

                XElement saved = XElement.Load(SettingsFile);
                Assert.Equal("127.0.0.1", saved.Attribute("Host").Value);
                Assert.Equal(server.Port.ToString(), saved.Attribute("Port").Value);
                Assert.Equal("terminal", saved.Attribute("UserName").Value);
                Assert.Equal(LocalServer.Password, saved.Attribute("Password").Value);

                // After saving, the Test button must produce exactly one box, and it must read
                // Test OK.
                Assert.Equal(new[] { "Test OK" }, PressTest());
            }
        }

        [Fact]
        public void AWrongPasswordOrHostIsReported()
        {
            // port is kept outside the using block, so the second half can aim at the same port
            // once nothing listens there.
            int port;
            using (LocalServer server = LocalServer.Ftp())
            {
                port = server.Port;
                // New log settings are written and then applied before the test press. The box
                // must name FTPException and carry 530, the FTP reply code for a refused login.
                LogSettings.Write("ERROR", "ERROR", "FATAL", false, Path.EnvironmentInfo.Instance.ExternFolder);
                LogSettings.Apply();
                WriteSettings("127.0.0.1", port, "terminal", "wrong");
                string box = PressTest().Single();
                Assert.Contains(typeof(FTPException).ToString(), box);
                Assert.Contains("530", box);
            }

            // No server listens there any more.
            LogSettings.Quiet();
            // The password is right this time, so only the missing listener can make Connect fail.
            // The failure never raises Connected and shows up only as a log line.
            WriteSettings("127.0.0.1", port, "terminal", LocalServer.Password);
            bool connected = false;
            FTP ftp = new FTP();
            ftp.Connected += source => connected = true;
            ftp.Connect();
            Assert.False(connected);
            Assert.Contains("Cannot connect to 127.0.0.1:" + port, File.ReadAllText(LogSettings.LogFile));
        }
    }
}
