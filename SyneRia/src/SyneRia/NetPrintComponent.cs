using System;
using System.IO;
using System.Text;
using System.Xml;
using Log;
using ManagedFramework;
using ManagedFramework.Device.Printer;
using PrintCENET;
using SyneRia.ExtensionPoint;
using Exception = System.Exception;

namespace SyneRia
{
    /// <summary>
    /// Prints one job on a PrintCE device: a PDF file for the "PDF" driver, else the network
    /// printer at "IP:port". The job is the page commands of a layout, &lt;CMD Value="..."/&gt;
    /// elements as the LayoutV2 commands and the printer parsers give them (PageCommandParser
    /// tells the codes). Margins are in millimetres; the orientation is the name of an Orientation
    /// value.
    /// </summary>
    internal class NetPrintComponent
    {
        private const string PDF_DRIVER = "PDF";

        public int w_marginTop;
        public int w_marginBottom;
        public int w_marginLeft;
        public int w_marginRight;
        public string w_orientation = Orientation.Portrait.ToString();

        private string pDriver;
        private string pAddress;
        private string pFileName;

        /// <summary>
        /// The items of the text line being composed; the line is printed at its last item.
        /// </summary>
        private TextPreviewMng pLine = new TextPreviewMng();
        private bool pLineOpen;

        /// <summary>
        /// driver: "PDF" or the network printer's model (val_HPPCL5...); address: the network
        /// printer's "IP:port"; color: its colour mode (val_Mono...), which a text job does not use;
        /// fileName: the PDF file.
        /// </summary>
        public NetPrintComponent(string driver, string address, string color, string fileName)
        {
            pDriver = driver;
            pAddress = address;
            pFileName = fileName;
        }

        /// <summary>
        /// Opens the device, lets the print driver of the instance (a Print extension) set it up,
        /// prints the commands and ends the job. A failure is logged (reported to the user when
        /// reportErrors is set) and returned as the check result of the step that failed.
        /// </summary>
        public PrinterCheckType GeneratePrinting(string instance, bool reportErrors, string command, IPrint print)
        {
            PrintCE device = new PrintCE();
            PrinterCheckType failure = PrinterCheckType.CONFIGURATION_ERROR;
            try
            {
                device.Portrait = w_orientation != Orientation.Landscape.ToString();
                device.TopMargin = w_marginTop;
                device.BottomMargin = w_marginBottom;
                device.LeftMargin = w_marginLeft;
                device.RightMargin = w_marginRight;
                if (pDriver == PDF_DRIVER)
                {
                    device.StartDoc(pFileName);
                }
                else
                {
                    device.StartNetDoc(pAddress);
                }

                failure = PrinterCheckType.EXECUTE_ERROR;
                if (print != null)
                {
                    print.Execute(device);
                }

                failure = PrinterCheckType.SYNTAX_ERROR;
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                using (XmlReader reader = XmlReader.Create(new StringReader(command ?? string.Empty), settings))
                {
                    while (reader.ReadToFollowing("CMD"))
                    {
                        printCommand(device, reader.GetAttribute("Value"), ref failure);
                    }
                }
                endLine(device);

                failure = pDriver == PDF_DRIVER ? PrinterCheckType.EXECUTE_ERROR : PrinterCheckType.COMMUNICATION_ERROR;
                device.EndDoc();
                return PrinterCheckType.OK;
            }
            catch (Exception ex)
            {
                ManagedFramework.Exception error = new ManagedFramework.Exception(ExceptionCategory.MakePrint, ExceptionDetail.ExecutePrint, instance + ": " + ex.Message);
                if (reportErrors)
                {
                    LogFile.ReportError(error);
                }
                else
                {
                    LogFile.StoreError(error);
                }
                return failure;
            }
        }

        private void printCommand(PrintCE device, string value, ref PrinterCheckType failure)
        {
            if (string.IsNullOrEmpty(value) || value.Length < 2)
            {
                return;
            }
            string code = value.Substring(0, 2);
            if (code == "1T" && value.Length >= 14)
            {
                // Items placed 1 (alone) or 2 (first) start a line, 1 and 3 (last) end it; an item
                // whose first or last neighbours were left out (not enabled) still starts or ends one.
                char place = value[13];
                if (place == '1' || place == '2' || !pLineOpen)
                {
                    endLine(device);
                    pLine.Reset();
                }
                pLine.AddItem(value, ref device);
                pLineOpen = true;
                if (place == '1' || place == '3')
                {
                    endLine(device);
                }
                return;
            }

            endLine(device);
            switch (code)
            {
                case "1N":
                    if (value.Length >= 4)
                    {
                        TextPreviewMng.SetFontFamily(value[2], ref device);
                        TextPreviewMng.SetFontType(value[3], ref device);
                    }
                    string pattern = value.Length > 6 ? value.Substring(6) : "-";
                    int width = TextPreviewMng.GetWidthInChars(ref device);
                    StringBuilder line = new StringBuilder();
                    while (line.Length < width)
                    {
                        line.Append(pattern);
                    }
                    device.DrawText(line.ToString(0, Math.Max(0, width)));
                    break;
                case "1B":
                    string format = getBarcodeFormat(value.Length > 2 ? value[2] : '-');
                    string data = value.Length > 3 ? value.Substring(3) : string.Empty;
                    failure = PrinterCheckType.PRINT_BARCODE;
                    if (format == null)
                    {
                        device.DrawText(data);
                    }
                    else
                    {
                        device.DrawBarcode(format, data);
                    }
                    break;
                case "1L":
                    failure = PrinterCheckType.OPEN_LOGO;
                    device.DrawImage(value.Substring(2));
                    break;
                case "1F":
                    int lines = int.Parse(value.Substring(2).Trim());
                    for (int n = 0; n < lines; n++)
                    {
                        device.DrawText(string.Empty);
                    }
                    break;
                case "1C":
                    device.NewPage();
                    break;
            }
            failure = PrinterCheckType.SYNTAX_ERROR;
        }

        /// <summary>
        /// Prints the text line being composed, if any.
        /// </summary>
        private void endLine(PrintCE device)
        {
            if (pLineOpen)
            {
                device.DrawText(pLine.TextPreview.TrimEnd(' '));
                pLineOpen = false;
            }
        }

        /// <summary>
        /// The symbology of a barcode type code; null for a code with none (printed as text).
        /// </summary>
        private static string getBarcodeFormat(char type)
        {
            switch (type)
            {
                case '1':
                    return "EAN_8";
                case '2':
                case '3':
                    return "EAN_13";
                case '4':
                case '5':
                    return "CODE_128";
                case '6':
                    return "CODE_39";
                case '7':
                    return "ITF";
                default:
                    return null;
            }
        }
    }
}
