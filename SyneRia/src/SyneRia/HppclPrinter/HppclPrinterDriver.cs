/*
 * Drives a network printer whose settings are stored per instance. Initialize reads the
 * configuration rows for the instance, takes the first one, resolves an optional named print
 * routine from PrintManager, validates the IP and port, and keeps driver, colour and an address of
 * the form ip:port in fields. Execute then hands those fields, any page settings given earlier
 * through InitPageSettings, and the composed command text to a new NetPrintComponent. ComposePrint
 * turns one command and data row into text through HppclPrinterParser. The expected order is
 * constructor, optional InitPageSettings, Initialize, then ComposePrint calls and Execute.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.Device.Printer;
using ManagedFramework.Device.Printer.Command;
using SyneRia.ExtensionPoint;
using DesignPatterns;
using SyneRia;
using System.Data;
using System.Xml.Serialization;
using Log;
using ManagedFramework;
using PluginSyneRia.DBStore.PluginSyneRia;
using System.Text.RegularExpressions;
using ICommand = ManagedFramework.Device.Printer.Command.ICommand;

namespace SyneRia.HppclPrinter
{
    public sealed class HppclPrinterDriver : IPrinterDriver
    {
        /// <summary>
        /// One parser per driver instance, used by ComposePrint for every command.
        /// </summary>
        private HppclPrinterParser pParser = new HppclPrinterParser();

        /// <summary>
        /// Set by Initialize from the first configuration row; w_IpAddress is reset to empty when
        /// the print routine, IP or port check fails, and Execute passes all three to
        /// NetPrintComponent as they stand.
        /// </summary>
        private string w_driver = "";
        private string w_IpAddress = "";
        private string w_colors = "";

        private string pServiceName;
        private string pInstanceName;
        /// <summary>
        /// Stays null until InitPageSettings is called; Execute then sets no margins or orientation
        /// on the component.
        /// </summary>
        private PageSettings pPageSettings = null;
        /// <summary>
        /// Null unless the configuration row names a print routine that PrintManager lists; it is
        /// forwarded to GeneratePrinting.
        /// </summary>
        private IPrint pPrintDriver;

        public HppclPrinterDriver(string serviceName, string instanceName)
        {
            this.pServiceName = serviceName;
            this.pInstanceName = instanceName;
        }

        public void InitPageSettings(PageSettings pageSettings)
        {
            this.pPageSettings = pageSettings;
        }

        public PrinterCheckType Initialize()
        {

            ConfigNetPrinterRepository pr = new ConfigNetPrinterRepository();
            // When several rows share the instance name, only the first one is used below.
            List<ConfigNetPrinter> prl = pr.SelectByInstance(this.pInstanceName);

            if (prl == null || prl.Count <= 0)
            {
                LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.MakePrint, ExceptionDetail.Generic, this.pInstanceName + " Network Printer - Instance not found."));
                return PrinterCheckType.GENERIC_ERROR;
            }
            else
            {

                w_colors = prl[0].param_Color;
                w_driver = prl[0].param_Driver;

                string lIp = prl[0].param_IP;
                // Convert.ToString on a null port gives an empty string, which isValidPort
                // rejects.
                string lPort = Convert.ToString(prl[0].param_Port);

                // The print routine lookup runs before the address checks, so a missing routine is
                // reported even when the IP or port is also wrong.
                if (!string.IsNullOrEmpty(prl[0].param_PrintDriver))
                {
                    if (!Singleton<PrintManager>.Instance.PrintList.ContainsKey(prl[0].param_PrintDriver))
                    {
                        LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.MakePrint, ExceptionDetail.Generic, "Network Printer - Print driver not found."));
                        w_IpAddress = "";
                        return PrinterCheckType.GENERIC_ERROR;
                    }
                    pPrintDriver = Singleton<PrintManager>.Instance.PrintList[prl[0].param_PrintDriver];
                }

                if (!this.isValidIP(lIp))
                {
                    LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.MakePrint, ExceptionDetail.Generic, "Network Printer - IP Address not valid."));
                    w_IpAddress = "";
                    return PrinterCheckType.GENERIC_ERROR;
                }
                else
                {
                    if (this.isValidPort(lPort))
                    {
                        // IP and port are joined with a colon, giving a.b.c.d:port, the address
                        // NetPrintComponent receives.
                        w_IpAddress = lIp + ":" + lPort;
                    }
                    else
                    {
                        LogFile.ReportError(new ManagedFramework.Exception(ExceptionCategory.MakePrint, ExceptionDetail.Generic, "Network Printer - Port not valid."));
                        w_IpAddress = "";
                        return PrinterCheckType.GENERIC_ERROR;
                    }
                }
            }
            return PrinterCheckType.OK;
        }

        public PrinterCheckType Execute(string command, string filename)
        {
            // A new component is built for each call, so no state carries over between print jobs;
            // the last argument is passed as an empty string.
            NetPrintComponent lP = new NetPrintComponent(w_driver, w_IpAddress, w_colors, "");

            if (pPageSettings != null)
            {
                lP.w_marginBottom = pPageSettings.marginBottom;
                lP.w_marginLeft = pPageSettings.marginLeft;
                lP.w_marginTop = pPageSettings.marginTop;
                lP.w_marginRight = pPageSettings.marginRight;
                // Concatenating with an empty string turns the orientation value into text.
                lP.w_orientation = "" + pPageSettings.orientation;
            }

            return lP.GeneratePrinting(pInstanceName, true, command, pPrintDriver);
        }

        /// <summary>
        /// Start, end and CheckPrinter do no work and report OK; printer problems show up through
        /// the results of Initialize and Execute instead.
        /// </summary>
        public PrinterCheckType ToStartPrint()
        {
            return PrinterCheckType.OK;
        }

        public PrinterCheckType ToEndPrint()
        {
            return PrinterCheckType.OK;
        }

        public string ComposePrint(ICommand item, DataRow row)
        {
            string lPrint = string.Empty;

            // An empty Enabled means the command always prints; otherwise the expression is
            // resolved through RetrieveResource and converted to bool, and false makes the command
            // yield an empty string.
            if (!string.IsNullOrEmpty(item.Enabled))
            {
                bool lPrinting = System.Convert.ToBoolean(ManagedFramework.Utility.RetrieveResource.Instance.ValidRetriveObject(item.Enabled.ToString()));
                if (!lPrinting)
                {
                    return lPrint;
                }
            }


            // Cut and any command name without a case yield an empty string, adding nothing to the
            // output; Feed, Line and Logo ignore the data row.
            switch (item.Name)
            {

                case CommandName.Barcode:
                    lPrint = pParser.printBarcode(item, row);
                    break;

                case CommandName.DoubleField:
                    lPrint = pParser.printDoubleField(item, row);
                    break;

                case CommandName.Feed:
                    lPrint = pParser.printFeed(item);
                    break;

                case CommandName.Line:
                    lPrint = pParser.printLine(item);
                    break;

                case CommandName.Logo:
                    lPrint = pParser.printLogo(item);
                    break;

                case CommandName.MobileBarcode:
                    lPrint = pParser.printMobileBarcode(item,row);
                    break;
                    
                case CommandName.MobileField:
                    lPrint = pParser.printMobileField(item, row);
                    break;

                case CommandName.SingleField:
                    lPrint = pParser.printSingleField(item, row);
                    break;

                case CommandName.Cut:
                    break;

            }
           return lPrint;
        }

        public PrinterCheckType CheckPrinter()
        {
            return PrinterCheckType.OK;
        }

        /// <summary>
        /// This driver never reports a dispenser.
        /// </summary>
        public bool Dispenser
        {
            get
            {
                return false;
            }
        }

        #region "Network Printer methods"
        private bool isValidIP(string pIp)
        {
            //IP Address format validation
            string pattern = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            Regex check = new Regex(pattern);
            bool valid = false;
            if (string.IsNullOrEmpty(pIp))
            {
                valid = false;
            }
            else
            {
                valid = check.IsMatch(pIp, 0);
            }
            return valid;
        }

        /// <summary>
        /// A port passes only if it contains nothing but digits, has at least one digit, lies
        /// between 0 and 65535 and is shorter than six characters; for example 9100 passes, 65536
        /// fails on value, 009100 fails on length, and -1 fails on the sign.
        /// </summary>
        private bool isValidPort(string pPort)
        {
            Regex checkCh = new Regex(@"[^0-9]");
            Regex checkNum = new Regex("0*[0-9][0-9]*");
            bool ol = false;
            ol = ((!checkCh.IsMatch(pPort)) && checkNum.IsMatch(pPort));
            if (ol == true)
            {
                if ((Convert.ToInt32(pPort) >= 0) && (Convert.ToInt32(pPort) <= 65535) && (pPort.Length < 6))
                {
                    ol = true;
                }
                else
                {
                    ol = false;
                }
            }
            return ol;
        }
        #endregion
    }
}
