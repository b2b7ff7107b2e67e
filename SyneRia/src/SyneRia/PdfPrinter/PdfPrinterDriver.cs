/*
 * Prints template jobs to PDF files and then delivers the finished files by mail and/or FTP,
 * keeping track of each file in a repository. Initialize must run first: it copies the first
 * configuration row for the instance into the driver's fields, which every later call reads.
 * Execute builds the target path in pFileName and hands the job to a print component through
 * PrintFile. ToEndPrint then records that path, sends any pending mails, opens an FTP connection
 * whose Connected handler uploads pending files, and deletes files whose send date is old enough;
 * it clears pFileName at the end. ComposePrint turns single template commands into text through
 * the parser, and InitPageSettings may be called before Execute to set margins and orientation.
 */
namespace SyneRia.PdfPrinter
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using ManagedFramework;
    using ManagedFramework.Device;
    using ManagedFramework.Device.Printer;
    using ManagedFramework.Device.Printer.Command;
    using ManagedFramework.Utility;
    using PluginSyneRia.DBStore.PluginSyneRia;
    using SyneRia.Resource;
    using DesignPatterns;
    using SyneRia.ExtensionPoint;
    using AdvUIControls;
    using Log;
    using Path;
    using Exception = System.Exception;
    using ICommand = ManagedFramework.Device.Printer.Command.ICommand;
    using EnvironmentInfo = Path.EnvironmentInfo;
    using Resource = SyneRia.Resource.Resource;
    using Messagebox = AdvUIControls.Messagebox;

    /// <summary>
    /// pFileName is the only per-job state: Execute sets it, PrintFile writes to it, and ToEndPrint
    /// consumes and clears it, so these calls must run in that order for each job.
    /// </summary>
    public sealed class PdfPrinterDriver : IPrinterDriver
    {
        /// <summary>
        /// declarations
        /// </summary>
        private string w_driver = "PDF";

        /// <summary>
        /// Service name - GUID
        /// </summary>
        private string pServiceName;

        /// <summary>
        /// Instance name - GUID
        /// </summary>
        private string pInstanceName;

        /// <summary>
        ///  name of file PDF from instance configuration
        /// </summary>
        private string w_FileName = string.Empty;

        /// <summary>
        ///  Can overwrite existing PDF file?
        /// </summary>
        private bool pOverwrite = true;

        /// <summary>
        /// parser for printing
        /// </summary>
        private PdfPrinterParser pParser = new PdfPrinterParser();

        /// <summary>
        /// path for PDF file
        /// </summary>
        private string w_path = string.Empty;

        /// <summary>
        /// Type of page settings
        /// </summary>
        private PageSettings pPageSettings;

        /// <summary>
        /// Rows here persist across jobs, so rows left unsent by earlier runs are picked up again
        /// by later ToEndPrint calls.
        /// </summary>
        private ConfigTxPdfFileRepository pRepository = new ConfigTxPdfFileRepository();
        /// <summary>
        /// Full path of the current job's PDF, always ending in ".pdf" after Execute; empty between
        /// jobs.
        /// </summary>
        private string pFileName = string.Empty;
        private string pSubject = string.Empty;
        private string pText = string.Empty;

        /// <summary>
        /// Stays null when the configuration names no print driver; it is passed through to
        /// GeneratePrinting as is.
        /// </summary>
        private IPrint pPrintDriver;

        private string pHostFolder = string.Empty;
        /// <summary>
        /// Each recipient list stays null unless mail is enabled and its configured string is
        /// non-empty; the string is split on ';', so "a@x;b@y" gives two entries and a trailing ';'
        /// adds an empty one.
        /// </summary>
        private string[] pMailTo;
        private string[] pMailCc;
        private string[] pMailBcc;
        private bool pEnableMail;
        private bool pEnableFtp;
        /// <summary>
        /// Left at 0 when not configured, which turns the deletion pass in ToEndPrint off.
        /// </summary>
        private int pDelTxPdfAfterDays;

        /// <summary>
        /// Only the names are stored here; no configuration is read until Initialize.
        /// </summary>
        public PdfPrinterDriver(string serviceName, string instanceName)
        {
            pServiceName = serviceName;
            pInstanceName = instanceName;
        }

        public PrinterCheckType Initialize()
        {
            ConfigPdfRepository u_configPdfRepository = new ConfigPdfRepository();
            List<ConfigPdf> u_configPdfList = u_configPdfRepository.SelectByInstance(pInstanceName);
            ConfigPdf u_configPdf = null;

            // A missing configuration is logged and reported as GENERIC_ERROR. The driver fields keep
            // their defaults.
            if (u_configPdfList == null || u_configPdfList.Count <= 0)
            {
                LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.MakePrint, ExceptionDetail.ObjectNotFound, pInstanceName + " Network Printer - Instance not found."));
                return PrinterCheckType.GENERIC_ERROR;  // instance not found
            }
            else
            {
                // Only the first row is used; any further rows for the same instance are ignored.
                u_configPdf = u_configPdfList[0];

                w_FileName = u_configPdf.param_FileName;
                w_path = u_configPdf.MemoryDevice;
                pOverwrite = (bool)u_configPdf.Overwrite;

                pEnableMail = (bool)u_configPdf.param_EnableMail;
                if(pEnableMail)
                {
                    if (!string.IsNullOrEmpty(u_configPdf.param_MailTo))
                    {
                        pMailTo = u_configPdf.param_MailTo.Split(';');
                    }
                    if (!string.IsNullOrEmpty(u_configPdf.param_MailBcc))
                    {
                        pMailBcc = u_configPdf.param_MailBcc.Split(';');
                    }
                    if (!string.IsNullOrEmpty(u_configPdf.param_MailCc))
                    {
                        pMailCc = u_configPdf.param_MailCc.Split(';');
                    }
                    pSubject = u_configPdf.param_Subject;
                    pText = u_configPdf.param_Text;
                }

                pEnableFtp = (bool)u_configPdf.param_EnableFtp;
                // Without a configured folder pHostFolder stays empty, and that empty string is
                // still passed to ChangeDirectory.
                if (!string.IsNullOrEmpty(u_configPdf.param_HostFolder))
                {
                    pHostFolder = u_configPdf.param_HostFolder;
                }

                if (u_configPdf.param_DelTxPdfAfterDays != null)
                {
                    pDelTxPdfAfterDays = (int)u_configPdf.param_DelTxPdfAfterDays;
                }

                if (!string.IsNullOrEmpty(u_configPdf.param_PrintDriver))
                {
                    // An unknown driver name fails the whole initialization, although the fields
                    // set above keep their new values.
                    if (!Singleton<PrintManager>.Instance.PrintList.ContainsKey(u_configPdf.param_PrintDriver))
                    {
                        LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.MakePrint, ExceptionDetail.Generic, "PDF Printer - Print driver not found."));
                        return PrinterCheckType.GENERIC_ERROR;
                    }
                    pPrintDriver = Singleton<PrintManager>.Instance.PrintList[u_configPdf.param_PrintDriver];
                }
                
                
                return PrinterCheckType.OK;
            }
        }

        /// <summary>
        /// Builds pFileName for the job and then prints it. It returns NO_PRINTER only when the
        /// storage folder is missing and the user declines the fallback.
        /// </summary>
        public PrinterCheckType Execute(string command, string filename)
        {
            // u_path starts as the configured folder and is replaced only by the fallback below.
            string u_path = w_path;

            /* validation path for print */
            if (!Directory.Exists(w_path))
            {
                // The user chooses: No ends the job without printing, Yes redirects output to the
                // external folder.
                if (Messagebox.YesNoMessage.ShowDialog(Resource.err_device_not_found) != DialogResult.Yes)
                {
                    return PrinterCheckType.NO_PRINTER;
                }
                else
                {
                    u_path = EnvironmentInfo.Instance.ExternFolder;
                }
            }

            /* validation file name */
            if (string.IsNullOrEmpty(filename))
            {
                if (pOverwrite)
                {
                    // With overwrite on, the configured name is used as is and an existing file is
                    // replaced.
                    pFileName = u_path + '\\' + w_FileName;
                }
                else
                {
                    /* rename file - add datetime */
                    pFileName = u_path + '\\' + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_", CultureInfo.InvariantCulture) + w_FileName;

                    /* if file exist, add number as extension of file name */
                    int i = 1;
                    // Both the bare name and name + ".pdf" are checked because ".pdf" is appended
                    // later when missing. Example: w_FileName "report.pdf" and a taken
                    // "<stamp>report.pdf" give "<stamp>report_1", then "<stamp>report_2" and so on
                    // until free; the stamp is recomputed each pass, so it can change if the
                    // minute rolls over.
                    while (File.Exists(pFileName) || File.Exists(pFileName + ".pdf"))
                    {
                        // if file contain .pdf 
                        if (w_FileName.Contains(".pdf"))
                        {
                            string u_w_file_name = w_FileName.Substring(0, w_FileName.LastIndexOf(".pdf"));
                            pFileName = u_path + '\\' + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_", CultureInfo.InvariantCulture) + u_w_file_name + "_" + i;
                        }
                        else
                        {
                            pFileName = u_path + '\\' + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_", CultureInfo.InvariantCulture) + w_FileName + "_" + i;
                        }

                        i++;
                    }
                }
            }
            else
            {
                // A caller-supplied name gets no timestamp; pOverwrite only decides whether the
                // suffix loop below runs.
                pFileName = u_path + '\\' + filename;

                /* if file exist, add number as extension of file name */
                int i = 1;
                // Example: filename "ticket" with "ticket.pdf" present gives "ticket_1", which
                // becomes "ticket_1.pdf" below; a name containing ".pdf" is cut at its last ".pdf"
                // before the suffix.
                while (!pOverwrite && (File.Exists(pFileName) || File.Exists(pFileName + ".pdf")))
                {
                    if (filename.Contains(".pdf"))
                    {
                        string u_w_file_name = filename.Substring(0, filename.LastIndexOf(".pdf"));
                        pFileName = u_path + '\\' + u_w_file_name + "_" + i;
                    }
                    else
                    {
                        pFileName = u_path + '\\' + filename + "_" + i;
                    }

                    i++;
                }
            }

            // EndsWith is case-sensitive here, so a name ending in ".PDF" becomes "name.PDF.pdf".
            if (!pFileName.EndsWith(".pdf"))
            {
                pFileName += ".pdf";
            }

            // PrintFile reads the pFileName computed above, not a parameter.
            return PrintFile(command);
        }

        /// <summary>
        /// Start printing - creation of PDF file
        /// </summary>
        private PrinterCheckType PrintFile(string command)
        {
            // The driver name "PDF" and pFileName as the output path select PDF output; the two
            // other arguments are empty.
            NetPrintComponent u_comp = new NetPrintComponent(w_driver, "", "", pFileName);
            // Without InitPageSettings, the component keeps its own default margins and
            // orientation.
            if (pPageSettings != null)
            {
                u_comp.w_marginBottom = pPageSettings.marginBottom;
                u_comp.w_marginLeft = pPageSettings.marginLeft;
                u_comp.w_marginTop = pPageSettings.marginTop;
                u_comp.w_marginRight = pPageSettings.marginRight;
                u_comp.w_orientation = pPageSettings.orientation.ToString();

            }

            // Only an OK result is logged. Any other status is passed on to the caller.
            PrinterCheckType u_status = u_comp.GeneratePrinting(pInstanceName, true, command, pPrintDriver);
            if (u_status == PrinterCheckType.OK)
            {
                LogFile.StoreMessage("PDF " + pFileName + " printed", DebugLVL.TRACE);
            }

            return u_status;
        }

        /* Start printing */
        public PrinterCheckType ToStartPrint()
        {
            // No setup is needed before a job, so this always reports OK.
            return PrinterCheckType.OK;
        }

        /* End of printing - send mail, send file by ftp */
        public PrinterCheckType ToEndPrint()
        {
            // A record is made only when a delivery channel is on; the third and fourth arguments
            // are the negated enable flags, so a disabled channel is passed as true.
            if (pEnableFtp || pEnableMail)
            {
                pRepository.Create(pFileName, null, !pEnableMail, !pEnableFtp);
            }

            if (pEnableMail)
            {
                // Every row not yet mailed is sent, including older ones from earlier jobs, newest
                // Id first.
                List<ConfigTxPdfFile> u_pdfs = pRepository.SelectBySentMail(false);
                if (u_pdfs != null)
                {
                    foreach (ConfigTxPdfFile u_pdf in u_pdfs.OrderByDescending(q => q.Id))
                    {
                        string[] u_attachments = new[] { u_pdf.PdfFileName };

                        string u_subject = pSubject;
                        // if empty subject fill subject with filename
                        if (string.IsNullOrEmpty(u_subject))
                        {
                            u_subject = u_pdf.PdfFileName;
                        }

                        // send mail
                        if (!EMail.Client.Manager.SendEmail(pMailTo, pMailCc, pMailBcc, u_subject, pText, u_attachments))
                        {
                            // The first failed send stops the loop; the rest stay unmailed and are
                            // retried on a later ToEndPrint.
                            break;
                        }


                        u_pdf.SentByMail = true;
                        // SentDate is stamped only once the FTP flag is also true, and that date
                        // is what the deletion pass below measures from.
                        if (u_pdf.SentByFtp == true)
                        {
                            // The short date uses the current culture, and the deletion pass
                            // parses it back with DateTime.Parse in the same culture.
                            u_pdf.SentDate = DateTime.Now.ToShortDateString();
                        }

                        pRepository.Update(u_pdf);
                    }
                }
            }

            if (pEnableFtp)
            {
                // Uploading is done in ftp_Connected, which runs when the Connected event is
                // raised after Connect.
                FtpClient.FTP u_ftp = new FtpClient.FTP();
                u_ftp.Connected += new FtpClient.FTPConnectedHandler(ftp_Connected);
                u_ftp.Connect();
            }

            #region delete transferred PDF files
            try
            {
                // Zero or a negative value disables deletion.
                if (pDelTxPdfAfterDays > 0)
                {
                    List<ConfigTxPdfFile> u_pdfs = pRepository.SelectBySent(true);
                    if (u_pdfs != null)
                    {
                        foreach (ConfigTxPdfFile u_pdf in u_pdfs)
                        {
                            // Example: SentDate the 1st and 7 days gives the 8th; from that day on
                            // the file is deleted.
                            if (DateTime.Compare(DateTime.Today, DateTime.Parse(u_pdf.SentDate).AddDays(pDelTxPdfAfterDays)) >= 0)
                            {
                                try
                                {
                                    File.Delete(u_pdf.PdfFileName);
                                }
                                catch (Exception ex)
                                {
                                    LogFile.StoreError(ex);
                                }
                                finally
                                {
                                    // The row is removed even when File.Delete throws, so a file
                                    // that fails to delete is not tried again.
                                    pRepository.Delete(u_pdf);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here, such as a SentDate that cannot be parsed, ends the whole
                // pass; ToEndPrint still returns OK.
                LogFile.StoreError(ex);
            }
            #endregion

            // Clearing the path marks the job finished; the next Execute must set it again.
            pFileName = string.Empty;

            return PrinterCheckType.OK;
        }

        /// <summary>
        /// Uploads every row not yet sent by FTP into pHostFolder on the connected server.
        /// </summary>
        private void ftp_Connected(FtpClient.FTP source)
        {
            try
            {
                source.ChangeDirectory(pHostFolder);

                List<ConfigTxPdfFile> u_pdfs = pRepository.SelectBySentFtp(false);
                if (u_pdfs != null)
                {
                    foreach (ConfigTxPdfFile u_pdf in u_pdfs)
                    {
                        try
                        {
                            FileStream u_stream = File.OpenRead(u_pdf.PdfFileName);
                            // The full local path is passed as the file name argument of SendFile.
                            source.SendFile(u_stream, u_pdf.PdfFileName);
                            u_stream.Close();

                            u_pdf.SentByFtp = true;
                            // Mirrors the mail loop: SentDate is stamped only when the mail flag
                            // is already true.
                            if (u_pdf.SentByMail == true)
                            {
                                u_pdf.SentDate = DateTime.Now.ToShortDateString();
                            }

                            pRepository.Update(u_pdf);
                        }
                        catch (Exception ex)
                        {
                            // A failing file is logged and skipped, so the remaining files are
                            // still uploaded and it is retried on the next connection.
                            LogFile.StoreError(ex);
                        }
                    }
                }

                // Reached only when no exception escaped outside the per-file loop.
                source.Disconnect();
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
        }

        /* compose template*/
        public string ComposePrint(ICommand item, DataRow row)
        {
            string u_param = string.Empty; /* return string */

            // A non-empty Enabled expression is resolved and converted to bool; false suppresses
            // the command with an empty string.
            if(!string.IsNullOrEmpty(item.Enabled))
            {
                bool u_vlidate = Convert.ToBoolean(RetrieveResource.Instance.ValidRetriveObject(item.Enabled.ToString()));
                if(!u_vlidate)
                {
                    return u_param;
                }
            }

            // Commands that take a DataRow read their values from the row; Feed, Line and Logo use
            // the command alone.
            switch(item.Name)
            {
                case CommandName.Barcode:
                    u_param = pParser.printBarcode(item, row);
                    break;
                case CommandName.DoubleField:
                    u_param = pParser.printDoubleField(item, row);
                    break;
                case CommandName.Feed:
                    u_param = pParser.printFeed(item);
                    break;
                case CommandName.Line:
                    u_param = pParser.printLine(item);
                    break;
                case CommandName.Logo:
                    u_param = pParser.printLogo(item);
                    break;
                case CommandName.MobileBarcode:
                    u_param = pParser.printMobileBarcode(item, row);
                    break;
                case CommandName.MobileField:
                    u_param = pParser.printMobileField(item, row);
                    break;
                case CommandName.SingleField:
                    u_param = pParser.printSingleField(item, row);
                    break;
                // Cut writes nothing to a PDF. Unknown command names also fall through and return
                // an empty string.
                case CommandName.Cut:
                    break;
            }

            return u_param;
        }

        public PrinterCheckType CheckPrinter()
        {
            // No device to check for file output, so this always reports OK.
            return PrinterCheckType.OK;
        }

        #region Properties
        /// <summary>
        /// A PDF driver has no dispenser.
        /// </summary>
        public bool Dispenser
        {
            get { return false; }
        }
        #endregion

        /// <summary>
        /// Initialize optional PageSettings
        /// </summary>
        public void InitPageSettings(PageSettings pageSettings)
        {
            // Only the reference is stored; the values are read at the next PrintFile, and null
            // leaves the component defaults.
            pPageSettings = pageSettings;
        }
    }
}
