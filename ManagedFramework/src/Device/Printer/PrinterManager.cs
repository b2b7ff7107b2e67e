/*
 * Static entry point for printing. Each method resolves a printer alias through PrinterService,
 * and print calls also resolve the layout name through validLayout, which finds it in the first or
 * second layout manager or loads it on demand. Values arrive as a dictionary, one row or a row
 * array and are passed on as a DataRow array to executePrint, which calls the device's V1 or V2
 * print method. Every print hands the shared static FileName to the device. PrintConfigLog builds
 * on these calls to print a header/detail log in batches, polling printer status between them.
 */
using System;
using System.Collections.Generic;
using Resco.Controls.MessageBox;
using System.Data;
using ManagedFramework.Localization;
using Path;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace ManagedFramework.Device.Printer
{
    public class PrinterManager
    {
        /// <summary>
        /// Shared by every print call in the process: each executePrint passes its current value to
        /// the device, so it must be set before printing.
        /// </summary>
        public static string FileName = string.Empty;
        /// <summary>
        /// NOT_VALID is zero, so it is also the default value of this type.
        /// </summary>
        private enum LayoutVersion
        {
            NOT_VALID = 0,
            V1 = 1,
            V2 = 2
        }
        /// <summary>
        /// Returns null when the service gives no list or an empty one. With exactly one alias it
        /// returns that alias without asking. Otherwise it returns the alias the user picks from a
        /// list dialog titled with the localized printer text, and cancelling returns null.
        /// </summary>
        public static string SelectPrint()
        {
            List<string> alias = PrinterService.Instance.GetLocalAliasList();
            if (alias == null)
                return null;

            switch (alias.Count)
            {
                case 0:
                    return null;
                case 1:
                    return alias[0];
                default:
                    int? index = MessageBoxEx.ShowList(
                            ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.printer"),
                            null,
                            alias.ToArray());
                    if (!index.HasValue)
                        return null;
                    return alias[index.Value];
            }
        }

        /// <summary>
        /// True only when the service resolves the alias to a device; the device's status is not
        /// queried.
        /// </summary>
        public static bool ValidAlias(string PrinterAlias)
        {
            if (PrinterService.Instance.GetPrinterDevice(PrinterAlias) == null)
                return false;
            
            return true;
        }

        /// <summary>
        /// The alias list is checked first, so with no local printers NO_PRINTER comes back without
        /// the alias being looked up. Otherwise the status comes from the device itself.
        /// </summary>
        public static PrinterCheckType CheckPrinter(string PrinterAlias)
        {
            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return PrinterCheckType.NO_PRINTER;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(PrinterAlias);
            if (printer == null)
                return PrinterCheckType.NO_PRINTER;

            return printer.CheckPrinter();
        }

        /// <summary>
        /// Checks run in order: layout (SYNTAX_ERROR), then printer presence, then alias
        /// (NO_PRINTER). A bad layout is therefore reported even when no printer exists.
        /// </summary>
        public static PrinterCheckType Print(string printerAlias, string layoutName, Dictionary<string, string> values, bool close)
        {
            string tableName="VIRTUAL";
            PrinterManager.LayoutVersion valid = validLayout(layoutName);
            if (valid == LayoutVersion.NOT_VALID)
                return PrinterCheckType.SYNTAX_ERROR;

            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return PrinterCheckType.NO_PRINTER;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return PrinterCheckType.NO_PRINTER;

            // The dictionary becomes one row of a new table named VIRTUAL, with one column per
            // key. For example, {"Qty":"2","Code":"A1"} gives columns Qty and Code holding "2" and
            // "A1".
            DataTable dTable = new DataTable(tableName);

            foreach (string pVName in values.Keys)
                dTable.Columns.Add(pVName);

            DataRow pVRow = dTable.NewRow();

            foreach (string pVName in values.Keys)
                pVRow[pVName] = values[pVName];

            DataRow[] rows = new DataRow[] { pVRow };

            return executePrint(printer, layoutName, valid, rows, close,false);
        }

        /// <summary>
        /// Runs the same checks as the dictionary overload, but the row has no columns because the
        /// dictionary is empty. The job is always closed, and the test flag is passed on; only the
        /// V2 path uses it.
        /// </summary>
        public static PrinterCheckType PrintTest(string printerAlias, string layoutName)
        {
            string tableName="VIRTUAL";
            PrinterManager.LayoutVersion valid = validLayout(layoutName);
            if (valid == LayoutVersion.NOT_VALID)
                return PrinterCheckType.SYNTAX_ERROR;

            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return PrinterCheckType.NO_PRINTER;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return PrinterCheckType.NO_PRINTER;

            Dictionary<string, string> values=new Dictionary<string,string>();
            DataTable dTable = new DataTable(tableName);

            foreach (string pVName in values.Keys)
                dTable.Columns.Add(pVName);

            DataRow pVRow = dTable.NewRow();

            foreach (string pVName in values.Keys)
                pVRow[pVName] = values[pVName];

            DataRow[] rows = new DataRow[] { pVRow };

            return executePrint(printer, layoutName, valid, rows, true, true);
        }

        /// <summary>
        /// Wraps the given row in a one-element array; the row keeps its own table and columns.
        /// </summary>
        public static PrinterCheckType Print(string printerAlias, string layoutName, DataRow values, bool close)
        {
            PrinterManager.LayoutVersion valid = validLayout(layoutName);
            if (valid == LayoutVersion.NOT_VALID)
                return PrinterCheckType.SYNTAX_ERROR;

            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return PrinterCheckType.NO_PRINTER;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return PrinterCheckType.NO_PRINTER;

            DataRow[] rows = new DataRow[] { values };

            return executePrint(printer, layoutName, valid, rows, close,false);
        }
        /// <summary>
        /// Prints without a layout. No layout check is made, and the call always takes the V1 path
        /// to the device's layout-less Print.
        /// </summary>
        public static PrinterCheckType Print(string printerAlias, bool close)
        {
            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return PrinterCheckType.NO_PRINTER;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return PrinterCheckType.NO_PRINTER;

            return executePrint(printer,LayoutVersion.V1, close);
        }
        /// <summary>
        /// The caller's array is passed on unchanged, so the device receives the rows in the order
        /// given.
        /// </summary>
        public static PrinterCheckType Print(string printerAlias, string layoutName, DataRow[] values, bool close)
        {
            PrinterManager.LayoutVersion valid = validLayout(layoutName);
            if (valid == LayoutVersion.NOT_VALID)
                return PrinterCheckType.SYNTAX_ERROR;

            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return PrinterCheckType.NO_PRINTER;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return PrinterCheckType.NO_PRINTER;

            return executePrint(printer, layoutName, valid, values, close, false);
        }

        /// <summary>
        /// Queues a layout on the device without printing. Empty names and missing printers return
        /// silently, with no status. The layout is taken from the first layout manager by
        /// lower-case name and is not loaded on demand here, unlike in the Print overloads.
        /// </summary>
        public static void AddPrint(string printerAlias, string layoutName, DataRow[] rows)
        {
            if (String.IsNullOrEmpty(layoutName))
                return;

            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return;

            printer.AddPrint(LayoutManager.Instance[layoutName.ToLower()], rows);
        }

        public static void AddPrint(string printerAlias, string layoutName)
        {
            if (String.IsNullOrEmpty(layoutName))
                return;

            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return;

            // The single row comes from a table with no columns, for layouts that need no data.
            DataTable dTable = new DataTable("VIRTUAL");
            DataRow[] rows = new DataRow[] { dTable.NewRow() };

            printer.AddPrint(LayoutManager.Instance[layoutName.ToLower()], rows);
        }

        /// <summary>
        /// Asks the device to finish the current print; PrintConfigLog calls this when a ticket is
        /// in the dispenser.
        /// </summary>
        public static PrinterCheckType EndPrinting(string printerAlias)
        {
            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return PrinterCheckType.NO_PRINTER;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return PrinterCheckType.NO_PRINTER;

            return printer.ToEndPrint();
        }

        /// <summary>
        /// Returns false when there are no printers or the alias is unknown, otherwise the device's
        /// Dispenser flag.
        /// </summary>
        internal static bool HasDispenser(string printerAlias)
        {
            if (PrinterService.Instance.GetLocalAliasList().Count == 0)
                return false;

            Printer.Device printer = PrinterService.Instance.GetPrinterDevice(printerAlias);
            if (printer == null)
                return false;

            return printer.Dispenser;
        }

        /// <summary>
        /// Fills the first layout manager, then the second; validLayout can still load unknown
        /// names one at a time later.
        /// </summary>
        public static void LoadLayouts()
        {
            LayoutManager.Instance.LoadPrintLayouts();
            LayoutV2.LayoutMng.Instance.LoadLayouts();
        }

        /// <summary>
        /// Lists all .xml names, then all .bpl names, from the custom layout folder, each cut by
        /// getFileName.
        /// </summary>
        public static List<string> GetLayoutsList()
        {
            List<string> res = new List<string>();
            string[] names = Directory.GetFiles(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder, "*.xml");
            foreach (string name in names)
                res.Add(getFileName(name));

            names = Directory.GetFiles(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder, "*.bpl");
            foreach (string name in names)
                res.Add(getFileName(name));

            return res;
        }

        public static List<string> GetLayoutsList(string filter)
        {
            List<string> res = new List<string>();
            string query = filter;
            // The filter acts as a file-pattern prefix: "*.xml" and "*.bpl" are appended unless
            // already present. Filter "Config" therefore searches "Config*.xml" and then
            // "Config*.bpl".
            if (!query.Contains("*.xml"))
                query += "*.xml";
            string[] names = Directory.GetFiles(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder, query);
            foreach (string name in names)
                res.Add(getFileName(name));

            query = filter;
            if (!query.Contains("*.bpl"))
                query += "*.bpl";
            names = Directory.GetFiles(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder, query);
            foreach (string name in names)
                res.Add(getFileName(name));

            return res;
        }

        private static string getFileName(string name)
        {
            // Cuts at the last separator, a backslash or a slash (Mono gives "folder/name"), and
            // lower-cases the name, so it matches the lower-case keys used by the layout managers.
            int index = name.LastIndexOfAny(new char[] { '\\', '/' });
            if(index>-1)
                return name.Substring(index + 1).ToLower();

            return name.ToLower();
        }

        /// <summary>
        /// Lower-cases the name, then tries in order: already loaded in the first manager, already
        /// loaded in the second, loadable by the first, loadable by the second. A name either
        /// manager could take therefore resolves to V1. A null or empty name gives NOT_VALID.
        /// </summary>
        private static PrinterManager.LayoutVersion validLayout(string Name)
        {
            LayoutVersion result = LayoutVersion.NOT_VALID;
            if (String.IsNullOrEmpty(Name))
                return result;

            string name = Name.ToLower();
            if (LayoutManager.Instance.IsValid(name))
                return LayoutVersion.V1;
            else if (LayoutV2.LayoutMng.Instance.IsValid(name))
                return LayoutVersion.V2;
            else if (LayoutManager.Instance.LoadNewLayout(name))
                return LayoutVersion.V1;
            else
                if (LayoutV2.LayoutMng.Instance.LoadNewLayout(name))
                    return LayoutVersion.V2;

            return LayoutVersion.NOT_VALID;
        }

        /// <summary>
        /// For V1, the layout object is fetched by lower-case name from the first manager. For V2,
        /// the name is passed as given, together with the test flag. ClosePrinting and FileName go
        /// to the device either way.
        /// </summary>
        private static PrinterCheckType executePrint(Printer.Device Printer, string LayoutName, PrinterManager.LayoutVersion LayoutVer, DataRow[] Rows, bool ClosePrinting, bool test)
        {
            Layout pLayout;
            switch (LayoutVer)
            {
                case LayoutVersion.V1:
                    pLayout = LayoutManager.Instance[LayoutName.ToLower()];
                    return Printer.Print(pLayout, Rows, ClosePrinting, FileName);
                case LayoutVersion.V2:
                    return Printer.PrintV2(LayoutName, Rows, ClosePrinting, FileName, test);
                case LayoutVersion.NOT_VALID:
                    return PrinterCheckType.SYNTAX_ERROR;
                default:
                    return PrinterCheckType.UNKNOWN;
            }

        }

        /// <summary>
        /// Only V1 can print without a layout; V2 gives GENERIC_ERROR.
        /// </summary>
        private static PrinterCheckType executePrint(Printer.Device Printer, PrinterManager.LayoutVersion LayoutVer, bool ClosePrinting)
        {
            switch (LayoutVer)
            {
                case LayoutVersion.V1:
                    return Printer.Print(ClosePrinting, FileName);
                case LayoutVersion.V2:
                    return PrinterCheckType.GENERIC_ERROR;
                case LayoutVersion.NOT_VALID:
                    return PrinterCheckType.SYNTAX_ERROR;
                default:
                    return PrinterCheckType.UNKNOWN;
            }
        }

        internal static PrinterCheckType PrintConfigLog(DataTable headerTable, DataTable detailTable)
        {
            string printerAlias = SelectPrint();
            // Returns OK without printing when no alias is chosen or the header table is null or
            // empty.
            if (String.IsNullOrEmpty(printerAlias) || headerTable == null || headerTable.Rows.Count <= 0)
                return PrinterCheckType.OK;

            // Header columns prefixed "Header_" come first, followed by detail columns prefixed
            // "Detail_". Positional indexes therefore place header values first and detail values
            // after them.
            DataTable configTable = new DataTable("ConfigLog");
            foreach (DataColumn pColHeader in headerTable.Columns)
                configTable.Columns.Add("Header_" + pColHeader.ColumnName);

            foreach (DataColumn pColDetail in detailTable.Columns)
                configTable.Columns.Add("Detail_" + pColDetail.ColumnName);

            for (int i = 0; i < headerTable.Rows.Count; i++)
            {
                // Selects this header's details with a filter built from its ID; for example, ID 7
                // gives "Header_ID=7".
                DataRow[] detailRows = detailTable.Select("Header_ID=" + headerTable.Rows[i]["ID"]);
                // A header with no details becomes one row: its values fill the leading Header_
                // columns and the Detail_ columns stay empty.
                if (detailRows.Length == 0)
                    configTable.LoadDataRow(headerTable.Rows[i].ItemArray, true);
                else
                {
                    // One row is made per detail, and header values appear only on the first row
                    // of the group; later rows get null there. For example, a header of 3 columns
                    // with 2 details of 4 columns gives two 7-column rows, the second with nulls
                    // in its first 3 columns.
                    for (int j = 0; j < detailRows.Length; j++)
                    {
                        DataRow intermediateRow = configTable.NewRow();

                        for (int index = 0; index < headerTable.Columns.Count; index++)
                        {
                            if (j == 0)
                                intermediateRow[index] = headerTable.Rows[i][index];
                            else
                                intermediateRow[index] = null;
                        }
                        for (int index = 0; index < detailTable.Columns.Count; index++)
                            intermediateRow[index + headerTable.Columns.Count] = detailRows[j][index];

                        configTable.Rows.Add(intermediateRow);
                    }
                }
            }

            PrinterCheckType retValue = PrinterCheckType.UNKNOWN;

            // Printing starts only if the printer reports OK or NO_PAPER_ROLL; any other status is
            // returned at once.
            retValue = CheckPrinter(printerAlias);
            switch (retValue)
            {
                case PrinterCheckType.OK:
                case PrinterCheckType.NO_PAPER_ROLL:
                    {
                        // Rows go out in batches of MAX_ROWS. For example, 23 rows give num 2 and
                        // rest 3: rows 0–9 and 10–19 print without closing, then the last 3 print
                        // and close. With 20 rows, rest is 0, so the second full batch closes the
                        // job.
                        const int MAX_ROWS = 10;

                        DataRow[] aRows = configTable.Select();
                        int num = aRows.Length / MAX_ROWS;
                        int rest = aRows.Length % MAX_ROWS;

                        for (int r = 0; r < num; r++)
                        {
                            DataRow[] aPrintingRows = new DataRow[MAX_ROWS];
                            for (int k = 0; k < MAX_ROWS; k++)
                                aPrintingRows[k] = aRows[r * MAX_ROWS + k];

                            bool closePrinting = r == num - 1 && rest == 0;
                            retValue = Print(printerAlias, "ConfigLogLayout.xml", aPrintingRows, closePrinting);

                            switch (retValue)
                            {
                                case PrinterCheckType.OK:
                                case PrinterCheckType.NO_PAPER_ROLL:
                                case PrinterCheckType.TICKET_IN_DISPENSER:
                                    {
                                        // After each full batch, waits in one-second steps for as
                                        // long as the drive motor is on, blocking the calling
                                        // thread.
                                        do
                                        {
                                            Thread.Sleep(1000);
                                            retValue = CheckPrinter(printerAlias);
                                        }
                                        while (retValue == PrinterCheckType.DRIVING_MOTOR_ON);

                                        // If a ticket waits in the dispenser, the job is ended and
                                        // the loop waits, again one second at a time, until the
                                        // status is no longer TICKET_IN_DISPENSER.
                                        if (retValue == PrinterCheckType.TICKET_IN_DISPENSER)
                                        {
                                            PrinterManager.EndPrinting(printerAlias);
                                            do
                                            {
                                                Thread.Sleep(1000);
                                                retValue = CheckPrinter(printerAlias);
                                            }
                                            while (retValue == PrinterCheckType.TICKET_IN_DISPENSER);
                                        }

                                        // After the waits, OK or NO_PAPER_ROLL moves on to the
                                        // next batch; any other status ends the whole print and is
                                        // returned.
                                        switch (retValue)
                                        {
                                            case PrinterCheckType.OK:
                                            case PrinterCheckType.NO_PAPER_ROLL:
                                            case PrinterCheckType.TICKET_IN_DISPENSER:
                                                break;
                                            default:
                                                return retValue;
                                        }
                                    }
                                    break;
                                default:
                                    return retValue;
                            }
                        }

                        // The final partial batch always closes the job, and its status is
                        // returned without the polling that follows full batches.
                        if (rest > 0)
                        {
                            DataRow[] aPrintingRows = new DataRow[rest];
                            for (int k = 0; k < rest; k++)
                                aPrintingRows[k] = aRows[num * MAX_ROWS + k];

                            retValue = Print(printerAlias, "ConfigLogLayout.xml", aPrintingRows, true);
                        }
                    }
                    break;
                default:
                    return retValue;
            }
            return retValue;
        }
    }
}
