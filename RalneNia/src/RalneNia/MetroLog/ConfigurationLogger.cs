/*
 * Appends configuration changes to two text logs in the system folder and rebuilds them as a pair
 * of DataTables for display and printing. WriteLog turns a DataRow or an event string into a
 * header line "[time] OPERATION: ... USER: ". For rows it adds "Original:" and "Current:" blocks
 * with one "Name == value" line per column. PopulateLogDataset reads the metro log and then the
 * plain log, parses headers into the Header table and value lines into the Detail table, and links
 * them through Header_ID. Both WriteLog overloads take syncObject, so entries from different
 * threads do not interleave.
 */
using Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;

namespace RalneNia.MetroLog
{
    internal class ConfigurationLogger
    {
        /// <summary>
        /// Log file names are appended directly to this string, so it must end with a directory
        /// separator for the files to land inside the folder.
        /// </summary>
        private static readonly string pSystemFolder = Path.EnvironmentInfo.Instance.SystemFolder;
        private static readonly string pFileName = "ConfigurationLog.txt";
        private static readonly string pMetroFileName = "MetroConfigurationLog.txt";

        /// <summary>
        /// Column names shared by CreateLogDataset, PopulateLogDataset and code that reads the
        /// resulting tables.
        /// </summary>
        internal static readonly string ColNameDateTime = "DateTime";
        internal static readonly string ColNameOperation = "Operation";
        internal static readonly string ColNameUser = "User";
        /// <summary>
        /// Component and Instance are const so that PopulateLogDataset can use them as switch case
        /// labels.
        /// </summary>
        internal const string ComponentName = "Component";
        internal const string InstanceName = "Instance";
        internal static readonly string ColNameParameter = "Parameter";
        internal static readonly string ColNameMetro = "Metro";
        internal static readonly string ColNameOriginal = "Original";
        internal static readonly string ColNameCurrent = "Current";
        internal static readonly string ColNameHeaderId = "ID";
        internal static readonly string ColNameRowNr = "RowNr";

        /// <summary>
        /// Detail column that holds the ID of the header row a value belongs to.
        /// </summary>
        internal static readonly string ColNameDetailHeaderId = "Header_ID";
        private static readonly string TagOperation = "OPERATION: ";
        private static readonly string TagUser = "USER: ";
        private static readonly string TagCurrent = "Current:";
        private static readonly string TagOriginal = "Original:";
        /// <summary>
        /// {3} is the METRO tag or empty, {0} the time, {1} the operation and {2} the user. An
        /// empty tag makes the line start with " [", and "METRO " makes it start with "METRO  ["
        /// with two spaces; PopulateLogDataset recognises exactly these two prefixes as headers.
        /// </summary>
        private static readonly string LogRowHeader = "{3} [{0}] OPERATION: {1} USER: {2}";
        internal static readonly string TagMetro = "METRO";
        /// <summary>
        /// Guards both WriteLog overloads, so only one thread opens and writes a log file at a
        /// time.
        /// </summary>
        private static object syncObject = new object();

        /// <summary>
        /// Opens the file for appending and creates the system folder first when the file does not
        /// exist yet. AutoFlush pushes each WriteLine to disk at once, and the caller must close
        /// the returned writer.
        /// </summary>
        private static StreamWriter OpenFile(string filename)
        {
            StreamWriter fileStream = null;
            string fileName = pSystemFolder + filename;
            if (!File.Exists(fileName))
            {
                if (!Directory.Exists(pSystemFolder))
                {
                    Directory.CreateDirectory(pSystemFolder);
                }
                fileStream = File.AppendText(fileName);
            }
            else
            {
                fileStream = File.AppendText(fileName);
            }

            fileStream.AutoFlush = true;

            return fileStream;
        }

        public static void WriteLog(DataRow row)
        {
            lock (syncObject)
            {
                WriteRow(row);
            }
        }

        /// <summary>
        /// Builds the Original and Current texts from every column of the row, then writes the
        /// header and any non-empty block. Each entry starts with "\n", so "Original:" or
        /// "Current:" ends up alone on its line and each "Name == value" pair sits on a following
        /// line.
        /// </summary>
        private static void WriteRow(DataRow row)
        {
            string original = string.Empty;
            string current = string.Empty;
            bool metroBool = false;
            // write changes only 
            foreach (DataColumn column in row.Table.Columns)
            {
                string separator = "\n";
                switch (row.RowState)
                {
                    // A deleted row has no current version in ADO.NET, so only its original values
                    // can be read and logged.
                    case DataRowState.Deleted:
                        original += separator;
                        original += string.Format("{0} == {1}", column.ColumnName, row[column.ColumnName, DataRowVersion.Original]);
                        break;
                    case DataRowState.Modified:
                        // Component and Instance are always logged for modified rows so that the
                        // parser can fill the header. Other columns are logged only when the !=
                        // test between the original and current values is true.
                        if (column.ColumnName == ComponentName ||
                            column.ColumnName == InstanceName ||
                            row[column.ColumnName, DataRowVersion.Original] != row[column.ColumnName])
                        {
                            original += separator;
                            original += string.Format("{0} == {1}", column.ColumnName, row[column.ColumnName, DataRowVersion.Original]);

                            current += separator;
                            current += string.Format("{0} == {1}", column.ColumnName, row[column.ColumnName]);
                        }
                        break;
                    // Added rows and any other state log the current value of every column, with
                    // no Original block.
                    default:
                        current += separator;
                        current += string.Format("{0} == {1}", column.ColumnName, row[column.ColumnName]);
                        break;
                }
            }

            StreamWriter w = null;
            string metroTag = string.Empty;

            try
            {
                if (metroBool)
                {
                    metroTag = TagMetro + " ";
                    w = OpenFile(pMetroFileName);
                }
                else
                {
                    w = OpenFile(pFileName);
                }

                string timeDate;
                // The invariant culture gives a fixed "yyyy/MM/dd HH:mm" layout. The colon is then
                // turned into a dot, which parseDateTime also accepts as a separator.
                timeDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
                timeDate = timeDate.Replace(':', '.');

                // Write a line of text to the file
                w.WriteLine(LogRowHeader, timeDate, row.RowState.ToString(), string.Empty, metroTag);
                if (!string.IsNullOrEmpty(original.ToString()))
                {
                    w.WriteLine(TagOriginal + original);
                }
                if (!string.IsNullOrEmpty(current.ToString()))
                {
                    w.WriteLine(TagCurrent + current);
                }
            }
            finally
            {
                // Closes the writer and its file even when building or writing the entry threw.
                if (w != null)
                {
                    w.Close();
                }
            }
        }

        /// <summary>
        /// Writes one header line with eventString as the operation. metroBool selects the metro
        /// log and adds the METRO tag, and the method runs under the same lock as row logging.
        /// </summary>
        public static void WriteLog(string eventString, bool metroBool)
        {
            StreamWriter w = null;

            lock (syncObject)
            {
                try
                {
                    string timeDate;
                    timeDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
                    timeDate = timeDate.Replace(':', '.');

                    string metroTag = string.Empty;
                    if (metroBool)
                    {
                        w = OpenFile(pMetroFileName);
                        metroTag = TagMetro + " ";
                    }
                    else
                    {
                        w = OpenFile(pFileName);
                    }

                    // Write a line of text to the file
                    w.WriteLine(LogRowHeader, timeDate, eventString, string.Empty, metroTag);
                }
                finally
                {
                    w.Close();
                }
            }
        }

        /// <summary>
        /// Defines the column layout. The header table gets ID, RowNr, Metro, DateTime, Operation,
        /// User, Component and Instance, and the detail table gets Parameter, Metro, Original,
        /// Current and Header_ID. IDs are plain Int32 columns, neither unique nor
        /// auto-incrementing, and dates are kept as strings.
        /// </summary>
        private static void CreateLogDataset(DataTable headerTable, DataTable detailTable)
        {
            DataColumn column;

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = ColNameHeaderId;
            column.AutoIncrement = false;
            column.Caption = ColNameHeaderId;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = ColNameRowNr;
            column.AutoIncrement = false;
            column.Caption = ColNameRowNr;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameMetro;
            column.AutoIncrement = false;
            column.Caption = ColNameMetro;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameDateTime;
            column.AutoIncrement = false;
            column.Caption = ColNameDateTime;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameOperation;
            column.AutoIncrement = false;
            column.Caption = ColNameOperation;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameUser;
            column.AutoIncrement = false;
            column.Caption = ColNameUser;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ConfigurationLogger.ComponentName;
            column.AutoIncrement = false;
            column.Caption = ConfigurationLogger.ComponentName;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ConfigurationLogger.InstanceName;
            column.AutoIncrement = false;
            column.Caption = ConfigurationLogger.InstanceName;
            column.ReadOnly = false;
            column.Unique = false;
            headerTable.Columns.Add(column);

            //detail
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameParameter;
            column.AutoIncrement = false;
            column.Caption = ColNameParameter;
            column.ReadOnly = false;
            column.Unique = false;
            detailTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameMetro;
            column.AutoIncrement = false;
            column.Caption = ColNameMetro;
            column.ReadOnly = false;
            column.Unique = false;
            detailTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameOriginal;
            column.AutoIncrement = false;
            column.Caption = ColNameOriginal;
            column.ReadOnly = false;
            column.Unique = false;
            detailTable.Columns.Add(column);

            column = new System.Data.DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = ColNameCurrent;
            column.AutoIncrement = false;
            column.Caption = ColNameCurrent;
            column.ReadOnly = false;
            column.Unique = false;
            detailTable.Columns.Add(column);

            //chiave esterna
            column = new DataColumn();
            // Header_ID holds the matching header's ID value, and its caption reads "ID". No
            // DataRelation is created, so the link exists by value only.
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = ColNameDetailHeaderId;
            column.AutoIncrement = false;
            column.Caption = ColNameHeaderId;
            column.ReadOnly = false;
            column.Unique = false;
            detailTable.Columns.Add(column);
        }

        /// <summary>
        /// Rebuilds the log as tables by walking lines in file order. A line that begins with " [" or
        /// "METRO  [" and has ']' starts a new header. "Current:" and "Original:" switch which side the following "Name == value" lines
        /// fill. There is always one spare empty detail row waiting to be filled; it is removed at
        /// the end.
        /// </summary>
        internal static void PopulateLogDataset(out System.Data.DataTable headerTable, out System.Data.DataTable detailTable)
        {
            headerTable = new System.Data.DataTable("Header");
            detailTable = new System.Data.DataTable("Detail");
            ConfigurationLogger.CreateLogDataset(headerTable, detailTable);

            // Metro log lines come first, then plain log lines, and all are parsed as one
            // sequence.
            List<string> text = ReadLogFile();

            // False means value lines fill Original and true means they fill Current. The flag
            // carries over into later entries until the next tag line.
            bool IsCurrentString = false;

            DataRow rowHeader = null;
            // This spare detail row receives the next value line; a new spare is added only after
            // the current one has been used.
            DataRow rowDetail = detailTable.NewRow();
            detailTable.Rows.Add(rowDetail);

            // Maps a parameter name to the detail row that holds its original value in the current
            // entry, so that a later Current line can be paired with it.
            Dictionary<string, DataRow> s1 = new Dictionary<string, DataRow>();
            // Header IDs start at 1 and rise by one per header line in file order.
            int externalId = 0;
            foreach (string row in text)
            {
                try
                {
                    if (!string.IsNullOrEmpty(row))
                    {
                        int posChiusuraParentesi = row.IndexOf(']');
                        // The ']' must come after the first character, and the line must start
                        // with one of the two prefixes that LogRowHeader produces.
                        if (posChiusuraParentesi > 0 &&
                            (row.StartsWith(" [", StringComparison.Ordinal) ||
                             row.StartsWith(ConfigurationLogger.TagMetro + "  [", StringComparison.Ordinal)))
                        {
                            //header
                            rowHeader = headerTable.NewRow();

                            int posAperturaParentesi;
                            int posMetro = row.IndexOf(ConfigurationLogger.TagMetro);
                            if (posMetro >= 0)
                            {
                                rowHeader[ConfigurationLogger.ColNameMetro] = ConfigurationLogger.TagMetro;
                                // On METRO lines the time starts after the first '['. On plain
                                // lines it starts at index 2, just after " [".
                                posAperturaParentesi = row.IndexOf('[') + 1;

                            }
                            else
                            {
                                posAperturaParentesi = 2;
                            }

                            string dateTimeString = parseDateTime(row.Substring(posAperturaParentesi, posChiusuraParentesi - posAperturaParentesi));
                            rowHeader[ConfigurationLogger.ColNameDateTime] = dateTimeString;

                            // The text between "OPERATION: " and "USER: " goes to the Operation
                            // column and the text after "USER: " goes to the User column, both
                            // trimmed.
                            int startUserIndex = row.IndexOf(TagOperation) + TagOperation.Length;
                            int stopOperationIndex = row.IndexOf(TagUser);
                            if (startUserIndex > 0 && stopOperationIndex > 0)
                            {
                                string user = row.Substring(startUserIndex, stopOperationIndex - startUserIndex).Trim();
                                rowHeader[ConfigurationLogger.ColNameOperation] = user;
                                stopOperationIndex = stopOperationIndex + TagUser.Length;
                                string operation = row.Substring(stopOperationIndex, row.Length - stopOperationIndex).Trim();
                                rowHeader[ConfigurationLogger.ColNameUser] = operation;
                            }
                            externalId++;
                            rowHeader[ConfigurationLogger.ColNameHeaderId] = externalId;
                            headerTable.Rows.Add(rowHeader);

                            // Resets pairing, so values from different entries are never matched
                            // with each other.
                            s1.Clear();

                        }
                        else
                        {
                            // Tag lines only switch the side; they carry no value themselves.
                            if (row.IndexOf(TagCurrent) >= 0)
                            {
                                IsCurrentString = true;
                                continue;
                            }
                            else if (row.IndexOf(TagOriginal) >= 0)
                            {
                                IsCurrentString = false;
                                continue;
                            }

                            int posChiusuraParentesi2 = 0;
                            // A METRO prefix on a value line marks the detail row and is skipped
                            // when the name is cut out.
                            int posMetro = row.IndexOf(ConfigurationLogger.TagMetro);
                            if (posMetro >= 0)
                            {
                                posChiusuraParentesi2 = posMetro + ConfigurationLogger.TagMetro.Length;
                                rowDetail[ConfigurationLogger.ColNameMetro] = ConfigurationLogger.TagMetro;
                            }
                            else
                            {
                                posChiusuraParentesi2 = 0;
                            }

                            // Splits on the first "==", so "Param == 5" gives field "Param" and
                            // val "5". A line without "==" makes Substring throw, and the catch
                            // below logs and rethrows that exception.
                            int posOperator = row.IndexOf("==");
                            string field = row.Substring(posChiusuraParentesi2, posOperator - posChiusuraParentesi2).Trim();
                            string val = row.Substring(posOperator + 2).Trim();

                            switch (field)
                            {
                                // Component and Instance values label the current header instead
                                // of creating detail rows, and they are ignored before the first
                                // header.
                                case ConfigurationLogger.ComponentName:
                                    if (rowHeader != null)
                                    {
                                        rowHeader[ConfigurationLogger.ComponentName] = val;
                                    }
                                    break;
                                case ConfigurationLogger.InstanceName:
                                    if (rowHeader != null)
                                    {
                                        rowHeader[ConfigurationLogger.InstanceName] = val;
                                    }
                                    break;
                                default:

                                    // The parameter and header ID are written to the spare row
                                    // first. If the value is then paired with an existing row
                                    // instead, the spare keeps these two fields until it is
                                    // reused.
                                    rowDetail[ConfigurationLogger.ColNameDetailHeaderId] = externalId;
                                    rowDetail[ConfigurationLogger.ColNameParameter] = field;

                                    if (IsCurrentString)
                                    {
                                        // Example: Original "Param == 1" followed by Current
                                        // "Param == 2" leaves one row with Original 1 and Current
                                        // 2. Current "Param == 1" instead removes that row,
                                        // because the value did not change.
                                        if (s1.ContainsKey(field))
                                        {
                                            if (s1[field][ConfigurationLogger.ColNameOriginal].ToString() != val)
                                            {
                                                s1[field][ConfigurationLogger.ColNameCurrent] = val;
                                            }
                                            else
                                            {
                                                detailTable.Rows.Remove(s1[field]);
                                                s1.Remove(field);
                                            }
                                        }
                                        else
                                        {
                                            // A current value with no earlier original, as logged
                                            // for an added row, fills the spare row on its own,
                                            // and a new spare is created.
                                            rowDetail[ConfigurationLogger.ColNameCurrent] = val;
                                            rowDetail = detailTable.NewRow();
                                            detailTable.Rows.Add(rowDetail);
                                        }
                                    }
                                    else
                                    {
                                        // Original values always take the spare row. A parameter
                                        // repeated in one entry's Original block makes Add throw.
                                        s1.Add(field, rowDetail);
                                        rowDetail[ConfigurationLogger.ColNameOriginal] = val;
                                        rowDetail = detailTable.NewRow();
                                        detailTable.Rows.Add(rowDetail);
                                    }
                                    break;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // The error is stored in the log and rethrown, which stops the whole parse.
                    Log.LogFile.StoreError(e);
                    throw e;
                }
            }
            // Drops the final spare row, whose Original and Current fields were never set.
            detailTable.Rows.Remove(rowDetail);
        }

        /// <summary>
        /// Splits on space, slash, backslash, comma, dot or colon and expects at least five parts:
        /// year, month, day, hour and minute. A two-digit year gets "20" in front, and one-digit
        /// parts get a leading zero, so the pieces "7" and "5" become "07" and "05". The result has
        /// the form "yyyy/MM/dd HH.mm", and fewer than five parts throw IndexOutOfRangeException.
        /// </summary>
        private static string parseDateTime(string RawString)
        {
            string[] dateVal = RawString.Trim().Split(new char[] { ' ', '/', '\\', ',', '.', ':' });

            string year = dateVal[0];
            if (year.Length == 2)
            {
                year = "20" + year;
            }

            string month = dateVal[1];
            if (month.Length == 1)
            {
                month = "0" + month;
            }

            string day = dateVal[2];
            if (day.Length == 1)
            {
                day = "0" + day;
            }

            string hour = dateVal[3];
            if (hour.Length == 1)
            {
                hour = "0" + hour;
            }

            string min = dateVal[4];
            if (min.Length == 1)
            {
                min = "0" + min;
            }

            return string.Format("{0}/{1}/{2} {3}.{4}", year, month, day, hour, min);
        }

        /// <summary>
        /// Joins both logs into one list of lines, with the metro log first.
        /// </summary>
        static List<string> ReadLogFile()
        {
            List<string> tmpText = new List<string>();

            AddFileRow(tmpText, pSystemFolder + pMetroFileName);
            AddFileRow(tmpText, pSystemFolder + pFileName);

            return tmpText;
        }

        /// <summary>
        /// A missing file adds nothing; otherwise every line is appended in order, empty lines
        /// included.
        /// </summary>
        static void AddFileRow(List<string> text, string tmpFileName)
        {
            if (!File.Exists(tmpFileName))
            {
                return;
            }

            using (StreamReader sr = new StreamReader(tmpFileName))
            {
                string line;
                // Read the lines from the file until the end of 
                // the file is reached.
                while ((line = sr.ReadLine()) != null)
                {
                    text.Add(line);
                }
            }
        }

        /// <summary>
        /// Raises OnPrintConfigLog with both tables as the event arguments.
        /// </summary>
        internal static void PrintLog(DataTable headerTable, DataTable detailTable)
        {
            Events.OnPrintConfigLog(new PrintConfigLogEventArgs() { HeaderTable = headerTable, DetailTable = detailTable });
        }
    }
}
