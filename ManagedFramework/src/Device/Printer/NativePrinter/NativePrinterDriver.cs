/*
 * Sends named control commands to a printer over a framework Command channel and reads each XML
 * reply into a PrinterCheckType status. The constructor opens the channel for the given service
 * and instance, then reads that instance's configuration row to set the dispenser flag.
 * ComposePrint does not talk to the printer: it turns one print command and a data row into an XML
 * Item fragment through NativePrinterParser.
 */
using ManagedFramework.Device.Printer.Command;
using ManagedFramework.Utility;
using System;
using System.Data;

namespace ManagedFramework.Device.Printer.NativePrinter
{
    public sealed class NativePrinterDriver : IPrinterDriver
    {
        public enum CommandType
        {
            InitPrinter,
            StopPrinter,
            Check,
            StartPrint,
            StopPrint,
            NewPrint,
        }

        /// <summary>
        /// Indexed by the integer value of CommandType, so its order must match the enum's
        /// declaration order one for one. An enum member with no string here makes GetCommand throw
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] commandList = new string[]
        {
            "INIT_PRINTER", "STOP_PRINTER", "CHECK", "START_PRINT", "STOP_PRINT", "NEWPRINT",
        };

        public static string GetCommand(CommandType type) { return commandList[(int)type]; }

        private ManagedFramework.Device.Command pCommand;
        private NativePrinterParser pParser = new NativePrinterParser();
        private bool pDispenser;

        public NativePrinterDriver(string serviceName, string instanceName)
        {
            // The channel always targets the local host, and every later command in this class
            // goes through this one instance.
            pCommand = new ManagedFramework.Device.Command(Path.NetInfo.LOCALHOST, "UMF", serviceName, instanceName);
            DataRow r = ManagedFramework.ConfigurationSystem.ConfigurationManager.Instance.GetParameters(
                "CBPrinter.PrinterCB", instanceName);

            // Dispenser is true only when the configured Modello column equals this one model
            // string; any other value, DBNull included, leaves it false.
            if (r["Modello"].ToString() == "VKP80II")
            {
                pDispenser = true;
            }
        }

        /// <summary>
        /// A null or empty reply counts as a communication error. Otherwise the status is OK unless
        /// the XML has an IndexError element. In that case the element text after its first four
        /// characters is parsed as an integer and cast to PrinterCheckType, and a shorter or
        /// non-numeric text makes Substring or int.Parse throw.
        /// </summary>
        private PrinterCheckType GetCheck(string checkResult)
        {
            if (string.IsNullOrEmpty(checkResult))
            {
                return PrinterCheckType.COMMUNICATION_ERROR;
            }

            PrinterCheckType result = PrinterCheckType.OK;
            Utility.Xml xml = new Utility.Xml();
            System.Xml.XmlReader readerXml = xml.CreateStringReader(checkResult);

            if (readerXml.ReadToFollowing("IndexError"))
            {
                result = (PrinterCheckType)int.Parse(readerXml.ReadElementContentAsString().Substring(4));
            }
            xml.Close();

            return result;
        }

        /// <summary>
        /// A framework exception raised while sending CHECK or parsing its reply is not propagated:
        /// its DetailsIndex becomes the returned status. Any other exception is wrapped with
        /// category MakePrint and detail RequestCheck, keeping its message and stack trace.
        /// </summary>
        private PrinterCheckType RequestPrinterCheck()
        {
            try
            {
                try
                {
                    return GetCheck((string)pCommand.FormatAndExecuteCommand(GetCommand(CommandType.Check)));
                }
                catch (ManagedFramework.Except.Base checkEx)
                {
                    return (PrinterCheckType)checkEx.DetailsIndex;
                }
            }
            catch (ManagedFramework.Except.Base ex)
            {
                throw ex;
            }
            catch (System.Exception ex)
            {
                Exception newEx = new Exception(ExceptionCategory.MakePrint, ExceptionDetail.RequestCheck, ex.Message);
                newEx.StackTrace = ex.StackTrace;
                throw newEx;
            }
        }


        #region IPrinterDriver Members

        public PrinterCheckType Initialize()
        {
            return GetCheck((string)pCommand.FormatAndExecuteCommand(GetCommand(CommandType.InitPrinter)));
        }

        /// <summary>
        /// The text goes to executeCommand as given, not through FormatAndExecuteCommand as the
        /// named commands do.
        /// </summary>
        public PrinterCheckType Execute(string command, string filename)
        {
            return GetCheck((string)pCommand.executeCommand(command));
        }

        public PrinterCheckType ToStartPrint()
        {
            return GetCheck((string)pCommand.FormatAndExecuteCommand(GetCommand(CommandType.StartPrint)));
        }

        public PrinterCheckType ToEndPrint()
        {
            return GetCheck((string)pCommand.FormatAndExecuteCommand(GetCommand(CommandType.StopPrint)));
        }

        /// <summary>
        /// A non-empty Enabled expression is resolved through RetrieveResource and converted to a
        /// bool. False returns an empty string, so the command contributes nothing. A conversion
        /// failure is rethrown with the expression text appended to its message.
        /// </summary>
        public string ComposePrint(ICommand item, DataRow row)
        {
            string value = string.Empty;

            if (!string.IsNullOrEmpty(item.Enabled))
            {
                try
                {
                    bool is_print = Convert.ToBoolean(RetrieveResource.Instance.ValidRetriveObject(item.Enabled));
                    if (!is_print)
                    {
                        return value;
                    }
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(string.Format("{0}, {1}", ex.Message, item.Enabled));
                }
            }

            // An item name with no case here leaves the result empty.
            switch (item.Name)
            {
                case CommandName.DoubleField:
                    value = pParser.printDoubleField(item, row);
                    break;

                case CommandName.SingleField:
                    value = pParser.printSingleField(item, row);
                    break;

                case CommandName.MobileField:
                    value = pParser.printMobileField(item, row);
                    break;

                case CommandName.Barcode:
                    value = pParser.printBarcode(item, row);
                    break;

                case CommandName.MobileBarcode:
                    value = pParser.printMobileBarcode(item, row);
                    break;

                case CommandName.Line:
                    value = pParser.printLine(item);
                    break;

                case CommandName.Logo:
                    value = pParser.printLogo(item);
                    break;

                case CommandName.Cut:
                    value = pParser.printCut(item);
                    break;

                case CommandName.Feed:
                    value = pParser.printFeed(item);
                    break;
            }
            return value;
        }

        public PrinterCheckType CheckPrinter()
        {
            return RequestPrinterCheck();
        }

        public bool Dispenser
        {
            get { return pDispenser; }
        }

        public void InitPageSettings(PageSettings pageSettings)
        {
        }

        #endregion
    }
}
