/*
 * Tests the SyneRia plugin. They cover its start and database upgrade, the PDF and network printer
 * drivers printing one layout, and its set-up and function screens driven through UiDriver. The
 * plugin is loaded once per process into a static field and re-listed for later tests. The
 * database is dropped before every start and again in Dispose, and the constructor writes the
 * ticket layout each test prints. Tests share the "Log" collection so they run one at a time,
 * which the test that reads the log file relies on.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using AdvUIControls;
using AdvUIControls.Messagebox;
using DesignPatterns;
using ManagedFramework.Device.Printer;
using ManagedFramework.KeyManager;
using ManagedFramework.Plugin;
using ManagedFramework.Utility;
using PluginSyneRia.DBStore.PluginSyneRia;
using SyneRia;
using SyneRia.Configuration;
using SyneRia.ExtensionPoint;
using Xunit;

namespace Tests
{
    [Collection("Log")]
    public class SyneRiaTests : IDisposable
    {
        private const string LayoutFile = "syneria_ticket.xml";

        private static readonly string PluginFolder = Path.EnvironmentInfo.Instance.PluginFolder + "\\SyneRia";
        private static readonly string PdfFolder = Path.EnvironmentInfo.Instance.ExternFolder + "Pdf";
        private static readonly string FtpSettings = Path.EnvironmentInfo.Instance.ConfigFolder + "\\FtpClient.xml";
        /// <summary>
        /// Kept across tests because loading the plugin and its extensions is done only once.
        /// </summary>
        private static IPlugin plugin;

        /// <summary>A ticket with a field of each kind: title, weight and code from the values printed.</summary>
        private static readonly XElement Ticket = new XElement("Layout", new XAttribute("Name", "SyneRiaTicket"),
            new XElement("PrintModel", new XAttribute("Name", "A4"), new XAttribute("Type", "text"), new XAttribute("Paper", "Ticket"),
                new XAttribute("Orientation", "Portrait"), new XAttribute("MarginLeft", "10"), new XAttribute("MarginRight", "10"),
                new XAttribute("MarginTop", "10"), new XAttribute("MarginBottom", "10")),
            new XElement("CommandsList",
                new XElement("Command", new XElement("SingleField", new XAttribute("Justify", "Center"),
                    new XElement("DirectValue", new XAttribute("Value", "WEIGHING TICKET")))),
                new XElement("Command", new XElement("Line", new XAttribute("Char", "="))),
                new XElement("Command", new XElement("DoubleField", new XAttribute("Separator", "."),
                    new XElement("LeftField", new XElement("DirectLeftValue", new XAttribute("Value", "Net"))),
                    new XElement("RightField", new XElement("RightValue", new XAttribute("Name", "Net"))))),
                new XElement("Command", new XElement("Barcode", new XAttribute("Type", "ean13"),
                    new XElement("BarcodeItem", new XElement("Choice", new XElement("Value", new XAttribute("Name", "Code"))))))));

        /// <summary>
        /// The keys match the Name attributes that the layout's RightValue and Value elements read.
        /// </summary>
        private static readonly Dictionary<string, string> Values = new Dictionary<string, string> { { "Net", "1.250 kg" }, { "Code", "800123456789" } };

        public SyneRiaTests()
        {
            // LogSettings.Quiet is also called in Dispose.
            LogSettings.Quiet();
            Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder);
            Ticket.Save(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + "\\" + LayoutFile);
        }

        public void Dispose()
        {
            // Removes the printer aliases the print tests register, so later tests see none.
            foreach (string alias in new[] { "Pdf1", "Net1" })
                PrinterService.Instance.DeletePrinterDevice(alias);
            DropDatabase();
            // Other tests find the plugin list as it was.
            Processor.Instance.RemovePlugin("SyneRia");
            File.Delete(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder + "\\" + LayoutFile);
            File.Delete(FtpSettings);
            // Guarded because Directory.Delete throws when the folder does not exist.
            if (Directory.Exists(PdfFolder))
                Directory.Delete(PdfFolder, true);
            LogSettings.Quiet();
        }

        /// <summary>
        /// The plugin as the program loads it, once: from its folder's manifest, with its extension
        /// point and extensions; listed while a test runs and started on a device without its
        /// database.
        /// </summary>
        private static void StartPlugin()
        {
            // The first call loads the plugin, its extension point and its extensions. Later calls
            // only put it back on the list if Dispose removed it.
            if (plugin == null)
            {
                plugin = Processor.Instance.Load_PluginAndExtensionPoint(PluginFolder, null);
                Processor.Instance.Load_PluginExtension(PluginFolder, null);
                ExtensionManager.Instance.Process();
            }
            else if (!List.Instance.ContainsPlugin(plugin.Name))
                List.Instance.Add(plugin);
            // Starting without a database makes the start create it afresh.
            DropDatabase();
            Assert.True(PluginManager.Instance.Start(plugin));
        }

        private static void DropDatabase()
        {
            if (File.Exists(EntityBase.DB_FullName))
            {
                // The shared connection is closed first because the database file cannot be
                // deleted while it is open.
                EntityBase.Connection.Close();
                File.Delete(EntityBase.DB_FullName);
            }
        }

        private static void Sql(SqlCeConnection connection, string sql)
        {
            using (SqlCeCommand command = new SqlCeCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        [Fact]
        public void PluginStartCreatesOrUpgradesItsDatabaseAndRegistersItsServicesButNoPrinterWithoutKeys()
        {
            StartPlugin();
            Assert.True(File.Exists(EntityBase.DB_FullName));
            // The start registers both printer services with these codes even without licence
            // keys.
            Assert.Contains(KeyManager.Instance.ServiceList, s => s.Name == "PDF_Printer" && s.Code == 38);
            Assert.Contains(KeyManager.Instance.ServiceList, s => s.Name == "NET_Printer" && s.Code == 35);

            // A database of an earlier version, holding a printer of each kind.
            DropDatabase();
            // Builds a database of the earlier schema, whose tables have no param_PrintDriver
            // column, holding one printer of each kind.
            new SqlCeEngine(EntityBase.ConnectionString).CreateDatabase();
            using (SqlCeConnection connection = new SqlCeConnection(EntityBase.ConnectionString))
            {
                connection.Open();
                Sql(connection, "CREATE TABLE [ConfigNetPrinter](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_IP NVARCHAR(15), param_Driver NVARCHAR(50), param_Color NVARCHAR(50), param_Port INT)");
                Sql(connection, "CREATE TABLE [ConfigPdf](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_FileName NVARCHAR(30), MemoryDevice NVARCHAR(50), Overwrite BIT)");
                Sql(connection, "INSERT INTO [ConfigNetPrinter] VALUES ('Net1', '127.0.0.1', 'val_HPPCL5', 'val_Mono', 9100)");
                Sql(connection, "INSERT INTO [ConfigPdf] VALUES ('Pdf1', 'ticket', '\\NAND_Flash\\Extern\\', 1)");
            }
            // Starts only the plugin's processor, which runs the upgrade on the existing file.
            plugin.Processor.Start();

            // The upgrade adds the driver column and leaves it null for existing rows. It also
            // creates the ConfigTxPdfFile table empty.
            Assert.Null(new ConfigPdfRepository().SelectByInstance("Pdf1").Single().param_PrintDriver);
            Assert.Null(new ConfigNetPrinterRepository().SelectByInstance("Net1").Single().param_PrintDriver);
            Assert.Equal(0, new ConfigTxPdfFileRepository().Count());
            // Without licence keys, no printer device is created from the stored rows.
            Assert.DoesNotContain("Pdf1", PrinterService.Instance.GetLocalAliasList());
            Assert.DoesNotContain("Net1", PrinterService.Instance.GetLocalAliasList());
        }

        [Fact]
        public void PrintExtensionAddsItsDriverToThePrintManager()
        {
            StartPlugin();
            // The print extension registers its driver under the name "Default".
            Assert.IsType<DefaultDriver>(Singleton<PrintManager>.Instance.PrintList["Default"]);
        }

        private static string PdfText(string file)
        {
            // -layout keeps the text columns in place and "-" sends the text to standard output.
            // Backslashes become slashes so the tool finds the file on the test machine.
            Process process = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file.Replace('\\', '/') + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }

        [Fact]
        public void PdfPrinterWritesTheLayoutRecordsMailsAndUploadsThePdfAndDeletesOldOnes()
        {
            StartPlugin();
            using (LocalServer smtp = LocalServer.Smtp("none"))
            using (LocalServer ftp = LocalServer.Ftp())
            {
                EmailSettings.Server(smtp, "None");
                Directory.CreateDirectory(ftp.Folder + "/pdf");
                // The FTP settings point the upload at the local server; its Port attribute is the
                // port that server listens on.
                new XElement("Config", new XAttribute("Host", "127.0.0.1"), new XAttribute("UserName", "terminal"),
                    new XAttribute("Password", LocalServer.Password), new XAttribute("Port", ftp.Port)).Save(FtpSettings);
                Directory.CreateDirectory(PdfFolder);
                // A PDF sent three days ago, kept for two.
                string old = PdfFolder + "\\old.pdf";
                File.WriteAllText(old, "%PDF-1.4");
                // A record of an already sent PDF dated three days back, which the print is
                // expected to delete.
                new ConfigTxPdfFileRepository().Create(old, DateTime.Today.AddDays(-3).ToShortDateString(), true, true);
                new ConfigPdfRepository().Create("Pdf1", "ticket", PdfFolder, false, "office@example.com", null, null, true,
                    "Ticket", "The weighing ticket", true, "pdf", 2, "Default");
                // As the plugin's start does once the PDF licence key is found.
                PrinterService.Instance.CreatePrinterDevice("Pdf1", new SyneRia.PdfPrinter.PdfPrinterDriver("Printer", "Pdf1"));

                // The final true argument is passed to the print as given.
                Assert.Equal(PrinterCheckType.OK, PrinterManager.Print("Pdf1", LayoutFile, Values, true));

                // Single also proves exactly one PDF was written, since old.pdf no longer matches
                // the pattern once deleted.
                string pdf = Directory.GetFiles(PdfFolder, "*ticket.pdf").Single();
                string name = System.IO.Path.GetFileName(pdf);
                string text = PdfText(pdf);
                Assert.Contains("WEIGHING TICKET", text);
                // The DoubleField fills the gap between "Net" and the value with its "."
                // separator.
                Assert.Matches("Net\\.+1\\.250 kg", text);
                Assert.Contains("800123456789", text);
                ConfigTxPdfFile sent = new ConfigTxPdfFileRepository().ToList().Single();
                Assert.EndsWith(name, sent.PdfFileName);
                Assert.True(sent.SentByMail == true && sent.SentByFtp == true);
                // The local SMTP server's record shows the recipient in an X-Rcpt header and the
                // attachment under the file's own name.
                string mail = smtp.Mails(1).Single();
                Assert.Contains("X-Rcpt: office@example.com", mail);
                Assert.Contains("Subject: Ticket", mail);
                Assert.Contains("filename=" + name, mail);
                // The upload must be byte for byte the local file, in the pdf folder created on
                // the FTP server.
                Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(ftp.Folder + "/pdf/" + name));
                Assert.False(File.Exists(old));
            }
        }

        [Fact]
        public void NetworkPrinterSendsTheLayoutToItsAddress()
        {
            StartPlugin();
            // Port 0 lets the system choose a free port, which is then stored as the printer's
            // port.
            TcpListener printer = new TcpListener(IPAddress.Loopback, 0);
            printer.Start();
            try
            {
                // Reads until the driver closes the connection. ISO-8859-1 maps each byte to one
                // character, so the PCL bytes survive as text.
                Task<string> received = Task.Run(() =>
                {
                    using (TcpClient client = printer.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.GetEncoding("iso-8859-1")))
                        return reader.ReadToEnd();
                });
                new ConfigNetPrinterRepository().Create("Net1", "127.0.0.1", "val_HPPCL5", "val_Mono", ((IPEndPoint)printer.LocalEndpoint).Port, "Default");
                // As the plugin's start does once the network-printer licence key is found.
                PrinterService.Instance.CreatePrinterDevice("Net1", new SyneRia.HppclPrinter.HppclPrinterDriver("Printer", "Net1"));

                Assert.Equal(PrinterCheckType.OK, PrinterManager.Print("Net1", LayoutFile, Values, true));

                // Waits up to 10 seconds for the data to arrive.
                Assert.True(received.Wait(10000));
                Assert.Contains("WEIGHING TICKET", received.Result);
                // Each printed line ends with CR LF.
                Assert.Matches("Net\\.+1\\.250 kg\r\n", received.Result);
                Assert.Contains("800123456789", received.Result);
            }
            finally
            {
                // Stopped in finally so the port is released even when an assertion fails.
                printer.Stop();
            }
        }
            [Fact]
        public void SetUpScreensRefuseTheListsWithoutKeysAndTheListsAddPrintersThroughTheirForms()
        {
            StartPlugin();
            // Deleting the log leaves only this test's messages in it.
            File.Delete(LogSettings.LogFile);
            using (UiDriver driver = new UiDriver())
            {
                // Each On gives what to do with a form once it shows. The chain follows the order
                // in which the screens are expected to open.
                driver.On<SyneRiaerForm>(f =>
                {
                    UiDriver.Call(f, "uiButtonNetworkPrinter_Click", null, null);
                    UiDriver.Call(f, "uiButtonPDF_Click", null, null);
                    UiDriver.Call(f, "pBtnClose_Click", null, null);
                });
                // ShowDialog returns only once the handlers have closed the form; Finish is called
                // after that.
                new SyneRiaerForm().ShowDialog();
                driver.Finish();
            }
            // Without keys neither list form is opened; the refusal shows only as the two messages
            // in the log.
            Assert.Empty(Application.OpenForms.OfType<NetPrinterListForm>());
            Assert.Empty(Application.OpenForms.OfType<ConfigPdfListForm>());
            string log = File.ReadAllText(LogSettings.LogFile);
            Assert.Contains(SyneRia.Resource.Resource.msg_NetNotActive, log);
            Assert.Contains(SyneRia.Resource.Resource.msg_PdfNotActive, log);

            // The lists as the set-up screen opens them once the keys are found.
            using (UiDriver driver = new UiDriver())
            {
                // NetPrinterListForm appears twice: first to add a printer, then, after the edit
                // form saves, to close the list.
                driver.On<NetPrinterListForm>(f => UiDriver.Call(f, "pBtnAdd_Click", null, null))
                    .On<UIInputBox>(box => { box.Value = "Net2"; UiDriver.Call(box, "pBtnConfirm_Click", null, null); })
                    .On<ConfigNetPrinterForm>(f =>
                    {
                        object panel = UiDriver.Field<object>(f, "pPnlNetPrinterPanel");
                        // Only the port is typed in, so the IP checked below is the one the form
                        // fills in itself.
                        UiDriver.Field<AdvUITextBox>(panel, "pTxtPort").Text = "9101";
                        UiDriver.Call(f, "pBtnSave_Click", null, null);
                    })
                    .On<NetPrinterListForm>(f => UiDriver.Call(f, "pBtnClose_Click", null, null));
                new NetPrinterListForm().ShowDialog();
                driver.Finish();
            }
            ConfigNetPrinter net = new ConfigNetPrinterRepository().SelectByInstance("Net2").Single();
            Assert.Equal("127.0.0.1", net.param_IP);
            Assert.Equal(9101, net.param_Port);

            using (UiDriver driver = new UiDriver())
            {
                driver.On<ConfigPdfListForm>(f => UiDriver.Call(f, "pBtnAdd_Click", null, null))
                    .On<UIInputBox>(box => { box.Value = "Pdf2"; UiDriver.Call(box, "pBtnConfirm_Click", null, null); })
                    .On<ConfigPdfForm>(f =>
                    {
                        // The file page, the mail page, the FTP page and its server settings,
                        // each control tapped where the panel's grids lay it out.
                        object panel = UiDriver.Field<object>(f, "pPnlPdfPanel");
                        UiDriver.Field<AdvUITextBox>(panel, "pTxtFile").Text = "weighing.pdf";
                        Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(panel, "pBtnNext"));
                        Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(panel, "pSwitchEnableEmail"));
                        UiDriver.Field<AdvUITextBox>(panel, "pTxtMailTo").Text = "office@example.com";
                        Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(panel, "pBtnNext2"));
                        Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(panel, "uiSwitchButtonSendFtp"));
                        UiDriver.Field<AdvUITextBox>(panel, "uiTextBoxHostFolder").Text = "pdf";
                        Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(panel, "uiButtonFtpConfig"));
                    })
                    .On("ConfigForm", f =>
                    {
                        UiDriver.Field<AdvUITextBox>(UiDriver.Field<object>(f, "configPanel"), "uiTextBoxHost").Text = "127.0.0.1";
                        UiDriver.Call(f, "uiButtonSaveAndExit_Click", null, null);
                    })
                    .On<ConfigPdfForm>(f => UiDriver.Call(f, "pBtnSave_Click", null, null))
                    .On<ConfigPdfListForm>(f => UiDriver.Call(f, "pBtnClose_Click", null, null));
                new ConfigPdfListForm().ShowDialog();
                driver.Finish();
            }
            ConfigPdf pdf = new ConfigPdfRepository().SelectByInstance("Pdf2").Single();
            Assert.Equal("weighing.pdf", pdf.param_FileName);
            Assert.True(pdf.param_EnableMail == true && pdf.param_EnableFtp == true);
            Assert.Equal("office@example.com", pdf.param_MailTo);
            Assert.Equal("pdf", pdf.param_HostFolder);
            // The server settings form writes its host into the FTP settings file.
            Assert.Equal("127.0.0.1", XElement.Load(FtpSettings).Attribute("Host").Value);
            // Adding through the forms stores rows but creates no printer device.
            Assert.DoesNotContain("Net2", PrinterService.Instance.GetLocalAliasList());
            Assert.DoesNotContain("Pdf2", PrinterService.Instance.GetLocalAliasList());
        }

        /// <summary>Runs a product function (FUNCTION::Plugin.Class.Method) and the screens it opens until they close.</summary>
        private static void RunFunction<T>(string function) where T : Form
        {
            // The "FUNCTION::" prefix makes the resource run the named method, which must open at
            // least one T form. The loop then pumps messages for up to 20 seconds until every T
            // form has closed.
            RetrieveResource.Instance.ValidRetriveObject("FUNCTION::" + function);
            Assert.NotEmpty(Application.OpenForms.OfType<T>());
            Assert.True(Touch.PumpUntil(() => !Application.OpenForms.OfType<T>().Any(), 20000));
        }

        [Fact]
        public void CopyPdfCopiesThePdfsToACardAndDeletePdfDeletesThemOnceConfirmed()
        {
            StartPlugin();
            string ticket = Path.EnvironmentInfo.Instance.ExternFolder + "syneria_ticket.pdf";
            string card = Path.StorageDevice.STORAGE_CARD;
            File.WriteAllText(ticket, "%PDF-1.4");
            Directory.CreateDirectory(card);
            try
            {
                // Filled inside the form handler, so the list can be checked after the screen has
                // closed.
                List<string> listed = null;
                Action<object, string> tap = (o, name) => Touch.Tap(UiDriver.Field<Resco.UIElements.UIElement>(o, name));
                using (UiDriver driver = new UiDriver())
                {
                    driver.On<CopyPDFForm>(f =>
                    {
                        listed = UiDriver.Field<CheckFilesPanel>(f, "checkFilesPanel").Items;
                        // The PDFs are listed from the NAND flash: it is no destination.
                        MemoryDevices.MemoryDevicesPanel devices = UiDriver.Field<MemoryDevices.MemoryDevicesPanel>(f, "memoryDevices");
                        tap(devices, "uiButtonNandFlash");
                        // Tapping the NAND flash leaves the selection at NONE because the files
                        // come from there.
                        Assert.Equal(MemoryDevices.MemoryDevicesPanel.Buttons.NONE, devices.SelectedItem);
                        tap(devices, "uiButtonStorageCard");
                        tap(f, "uiButtonCopyAll");
                        tap(f, "uiButtonClose");
                    });
                    RunFunction<CopyPDFForm>("SyneRia.CopyPDF.Execute");
                    driver.Finish();
                }
                // The ticket PDF must be among the files the screen listed.
                Assert.Contains(listed, f => f.EndsWith("syneria_ticket.pdf"));
                Assert.Equal("%PDF-1.4", File.ReadAllText(card + "\\syneria_ticket.pdf"));

                using (UiDriver driver = new UiDriver())
                {
                    // Answer("Yes") confirms the delete prompt that DeleteAll raises.
                    driver.On<DeletePDFForm>(f => UiDriver.Call(f, "uiButtonDeleteAll_Click", null, null))
                        .Answer("Yes")
                        .On<DeletePDFForm>(f => UiDriver.Call(f, "uiButtonClose_Click", null, null));
                    RunFunction<DeletePDFForm>("SyneRia.DeletePDF.Execute");
                    driver.Finish();
                }
                Assert.False(File.Exists(ticket));
            }
            finally
            {
                // The cleanup runs even if an assertion fails, so a later test finds no leftover
                // ticket or storage card folder.
                File.Delete(ticket);
                Directory.Delete(card, true);
            }
        }
    }
}
