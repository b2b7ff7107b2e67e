/*
 * Reads and writes rows of the ConfigPdf table through SqlCe commands that
 * EntityBase.CreateCommand builds from the shared Transaction property. Each read runs a SELECT,
 * walks the reader, and copies the fourteen columns into new ConfigPdf objects, testing each
 * ordinal for DBNull and then fetching the value by column name. When nothing matches, a read
 * returns null instead of an empty list. Ten of the columns have filtered reads, each with and
 * without a TOP(count) limit, and a null filter becomes an IS NULL predicate. Writes use
 * parameterized INSERT, UPDATE and DELETE statements keyed on Instance, plus a table-direct result
 * set for bulk inserts. Each command is created and disposed inside one call, so Transaction is
 * the only state carried between calls and must be set before any call that should run inside it.
 */
namespace PluginSyneRia.DBStore.PluginSyneRia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Collections.Generic;
    using PluginSyneRia = global::PluginSyneRia;


    /// <summary>
    /// Implements IConfigPdfRepository and IRepository&lt;ConfigPdf&gt; with a single set of
    /// members. Its only stored value is Transaction, so one instance can serve many calls in
    /// sequence. Each method builds its own command and does not depend on the result of an earlier
    /// call.
    /// </summary>
    public class ConfigPdfRepository : IConfigPdfRepository, IRepository<ConfigPdf>
    {

        /// <summary>
        /// Read each time a method asks EntityBase.CreateCommand for a command, so a new value
        /// takes effect from the next call on. The class never assigns, commits or disposes it;
        /// whoever sets it owns its lifetime.
        /// </summary>
        public System.Data.SqlServerCe.SqlCeTransaction Transaction { get; set; }

        #region IRepository Members

        /// <summary>
        /// Loads every row of ConfigPdf into a list. There is no ORDER BY, so the list order is
        /// whatever the engine returns. An empty table yields null rather than an empty list, so
        /// callers must null-check before iterating or reading Count.
        /// </summary>
        public List<ConfigPdf> ToList()
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            // The command is disposed when this block ends. That happens after the reader's own
            // using block has closed the reader, which is the order a data reader and its command
            // need.
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // SELECT * returns columns in table order, and the mapping below depends on it.
                // The DBNull checks use ordinals 0 through 13 while the values are read by name,
                // so reordering the table's columns would make the two disagree.
                command.CommandText = "SELECT * FROM ConfigPdf";
                using (var reader = command.ExecuteReader())
                {
                    // Read moves to the next row and returns false after the last one. With zero
                    // rows the body never runs and the list stays empty.
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Every string field follows one pattern: when the ordinal holds DBNull,
                        // null is stored; otherwise the value is fetched by column name and cast
                        // with 'as string', which would also give null for a non-string value
                        // instead of throwing.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        // Bit columns are unboxed with a direct (bool) cast. This throws
                        // InvalidCastException if the stored value is not exactly a bool. The
                        // DBNull test runs first, so a NULL never reaches the cast. A stored 1
                        // becomes true, and a NULL becomes a Nullable<bool> without a value.
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        // The int column uses the same test-then-unbox rule with Nullable<int>: a
                        // stored 30 becomes 30, and a NULL becomes null. A value stored as another
                        // numeric type would fail the (int) cast.
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        // The item is complete once all fourteen fields are set. Items are
                        // appended in reader order, so the list keeps the engine's row order.
                        list.Add(item);
                    }
                }
            }

            // Zero rows is reported as null. Count is never negative, so this test amounts to
            // Count == 0.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Delegates to ToList and copies its result into an array. The null-for-empty result
        /// passes through unchanged, so an empty table gives null and not a zero-length array.
        /// </summary>
        public ConfigPdf[] ToArray()
        {
            // Runs the full unfiltered query; the array holds the same items, in the same order,
            // as the list.
            List<ConfigPdf> list = this.ToList();
            if (list == null)
            {
                return null;
            }

            return list.ToArray();
        }
        /// <summary>
        /// Works like ToList but caps the row count with TOP. There is no ORDER BY, so when the
        /// table holds more than count rows, the engine decides which ones come back.
        /// </summary>
        public List<ConfigPdf> ToList(int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // count is formatted into the text because it sits inside TOP(...) rather than in
                // a parameter slot. For count 5 the text reads SELECT TOP(5) * FROM ConfigPdf.
                // With count 0 no rows return and the method gives null.
                command.CommandText = string.Format("SELECT TOP({0}) * FROM ConfigPdf", count);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Same column mapping as ToList; a schema change has to be repeated in
                        // every copy of this block in the class.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // A limited query that finds nothing also returns null, matching the unlimited
            // overload.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }

        /// <summary>
        /// The capped counterpart of ToArray(). It forwards count to ToList(count) and passes a
        /// null result through, so zero rows or count 0 both give null.
        /// </summary>
        public ConfigPdf[] ToArray(int count)
        {
            List<ConfigPdf> list = this.ToList(count);
            if (list == null)
            {
                return null;
            }

            return list.ToArray();
        }

        /// <summary>
        /// Returns the rows whose Instance equals the argument. A null argument returns the rows
        /// whose Instance is NULL. As with every read here, no match gives null.
        /// </summary>
        public List<ConfigPdf> SelectByInstance(String Instance)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // In SQL, '= NULL' never evaluates to true, so a null filter would match nothing.
                // This branch sends non-null values through a parameter and turns null into the IS
                // NULL form below.
                if (Instance != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE Instance=@Instance";
                    // Instance is bound as an NVarChar parameter, so quotes or other characters in
                    // it are compared as data and never change the SQL text.
                    command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                    command.Parameters["@Instance"].Value = (Instance == null) ? (object)DBNull.Value : Instance;
                }
                else
                {
                    // No parameter is added on this path; the text alone selects the rows whose
                    // Instance is NULL.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE Instance IS NULL";
                }
                // Runs whichever of the two texts the branch chose. The reader is consumed
                // completely before the command is disposed.
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Same ordinal-then-name mapping as ToList; the filter changes which rows
                        // come back, not how they are read.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Matching zero rows, whether by value or by IS NULL, ends here with null.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on param_FileName with the same two shapes: '=' with a bound NVarChar value, or
        /// IS NULL for a null argument. Several rows may share a file name, and every match is
        /// returned.
        /// </summary>
        public List<ConfigPdf> SelectByparam_FileName(String param_FileName)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // A null param_FileName is handled by the IS NULL text, because an equality test
                // against NULL would match no row.
                if (param_FileName != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_FileName=@param_FileName";
                    // The value goes in as NVarChar. Create limits this column to 30 characters,
                    // but a longer filter is still accepted here and simply matches nothing stored
                    // through Create.
                    command.Parameters.Add("@param_FileName", SqlDbType.NVarChar);
                    command.Parameters["@param_FileName"].Value = (param_FileName == null) ? (object)DBNull.Value : param_FileName;
                }
                else
                {
                    // Selects rows where param_FileName was never set or was written as NULL.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_FileName IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Row mapping as in ToList; ordinals 0 to 13 must line up with the table's
                        // column order.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // An empty result is null, so callers test for null rather than for Count == 0.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on MemoryDevice with the same null-aware branching as the other string filters
        /// and returns every matching row, or null when there is none.
        /// </summary>
        public List<ConfigPdf> SelectByMemoryDevice(String MemoryDevice)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // A null MemoryDevice selects the NULL rows through IS NULL; any other value,
                // including an empty string, is compared with '='.
                if (MemoryDevice != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE MemoryDevice=@MemoryDevice";
                    // Bound as NVarChar; Create caps this column at 50 characters, though nothing
                    // here checks the filter's length.
                    command.Parameters.Add("@MemoryDevice", SqlDbType.NVarChar);
                    command.Parameters["@MemoryDevice"].Value = (MemoryDevice == null) ? (object)DBNull.Value : MemoryDevice;
                }
                else
                {
                    // The IS NULL path needs no parameter, so the parameter collection stays
                    // empty.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE MemoryDevice IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Identical per-row mapping; each row becomes a fresh ConfigPdf instance.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // No match gives null, as in every read in this class.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on the Overwrite bit. true or false selects rows holding that value, and null
        /// selects rows where Overwrite is NULL. For example, passing false returns the rows stored
        /// with 0.
        /// </summary>
        public List<ConfigPdf> SelectByOverwrite(Nullable<bool> Overwrite)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Comparing a Nullable<bool> with null is the same as testing HasValue, so this
                // branch runs exactly when a true or false was passed.
                if (Overwrite != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE Overwrite=@Overwrite";
                    // Sent as Bit. Boxing a Nullable<bool> that has a value produces a boxed bool,
                    // so the parameter carries a plain true or false.
                    command.Parameters.Add("@Overwrite", SqlDbType.Bit);
                    command.Parameters["@Overwrite"].Value = Overwrite.HasValue ? (object)Overwrite: DBNull.Value;
                }
                else
                {
                    // A null filter turns into IS NULL, so 'not set' is a third case distinct from
                    // false.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE Overwrite IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Row mapping as in ToList; the Overwrite read unboxes the bit only after
                        // the DBNull check.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Zero rows, for any of the three filter cases, return null.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on param_MailTo, using exact equality on the whole stored string, or IS NULL
        /// when the argument is null.
        /// </summary>
        public List<ConfigPdf> SelectByparam_MailTo(String param_MailTo)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Non-null values, including an empty string, use the parameterized '=' form; only
                // null switches to IS NULL.
                if (param_MailTo != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_MailTo=@param_MailTo";
                    // Bound as NVarChar; Create permits up to 400 characters in this column.
                    command.Parameters.Add("@param_MailTo", SqlDbType.NVarChar);
                    command.Parameters["@param_MailTo"].Value = (param_MailTo == null) ? (object)DBNull.Value : param_MailTo;
                }
                else
                {
                    // Rows whose param_MailTo is NULL are selected here; no parameter is attached.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_MailTo IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Same mapping; every column of each matching row is loaded, not just the
                        // filtered one.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // No matching rows gives null.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on param_MailCc with the same equality-or-IS-NULL logic as param_MailTo and
        /// returns all matches, or null when there are none.
        /// </summary>
        public List<ConfigPdf> SelectByparam_MailCc(String param_MailCc)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // A null argument means 'rows with no Cc value', which only IS NULL can express.
                if (param_MailCc != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_MailCc=@param_MailCc";
                    // Bound as NVarChar, compared against values of at most 400 characters when
                    // they were written through Create.
                    command.Parameters.Add("@param_MailCc", SqlDbType.NVarChar);
                    command.Parameters["@param_MailCc"].Value = (param_MailCc == null) ? (object)DBNull.Value : param_MailCc;
                }
                else
                {
                    // The NULL-rows query carries no parameter.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_MailCc IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Mapping identical to the other reads.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // An empty match set is returned as null.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on param_MailBcc in the same way as the other mail fields: equality for a value,
        /// IS NULL for null, and null returned when nothing matches.
        /// </summary>
        public List<ConfigPdf> SelectByparam_MailBcc(String param_MailBcc)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Chooses the predicate shape; equality with NULL would never be true, so null
                // takes the else path.
                if (param_MailBcc != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_MailBcc=@param_MailBcc";
                    // NVarChar parameter, compared by the engine against the stored text.
                    command.Parameters.Add("@param_MailBcc", SqlDbType.NVarChar);
                    command.Parameters["@param_MailBcc"].Value = (param_MailBcc == null) ? (object)DBNull.Value : param_MailBcc;
                }
                else
                {
                    // NULL-only selection, without parameters.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_MailBcc IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Per-row mapping, repeated verbatim from ToList.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null signals no matching rows.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on the param_EnableMail bit. Passing true returns rows with 1, false returns
        /// rows with 0, and null returns rows where the flag is NULL.
        /// </summary>
        public List<ConfigPdf> SelectByparam_EnableMail(Nullable<bool> param_EnableMail)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // HasValue in disguise: true or false takes the parameter path, and an empty
                // Nullable<bool> takes IS NULL.
                if (param_EnableMail != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_EnableMail=@param_EnableMail";
                    // Bit parameter; the boxed Nullable<bool> with a value becomes a boxed bool.
                    command.Parameters.Add("@param_EnableMail", SqlDbType.Bit);
                    command.Parameters["@param_EnableMail"].Value = param_EnableMail.HasValue ? (object)param_EnableMail: DBNull.Value;
                }
                else
                {
                    // Rows whose flag was never set are selected here.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_EnableMail IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Standard row mapping; param_EnableMail is unboxed only when its ordinal
                        // is not DBNull.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when no row carries the requested flag state.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on param_Subject by exact match, or IS NULL for a null argument, and returns
        /// every matching row or null.
        /// </summary>
        public List<ConfigPdf> SelectByparam_Subject(String param_Subject)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Only a null subject switches to IS NULL; an empty string is compared with '='
                // and matches only rows storing an empty string.
                if (param_Subject != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_Subject=@param_Subject";
                    // Bound as NVarChar; Create limits subjects to 100 characters.
                    command.Parameters.Add("@param_Subject", SqlDbType.NVarChar);
                    command.Parameters["@param_Subject"].Value = (param_Subject == null) ? (object)DBNull.Value : param_Subject;
                }
                else
                {
                    // NULL-subject query without parameters.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_Subject IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Same mapping as the other reads.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // No matches returns null.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// Filters on param_Text by exact match, or IS NULL for null. The whole stored text, up to
        /// 400 characters when written through Create, must equal the argument.
        /// </summary>
        public List<ConfigPdf> SelectByparam_Text(String param_Text)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Picks equality or IS NULL, since '= NULL' never matches.
                if (param_Text != null)
                {
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_Text=@param_Text";
                    // NVarChar parameter carrying the full text to compare.
                    command.Parameters.Add("@param_Text", SqlDbType.NVarChar);
                    command.Parameters["@param_Text"].Value = (param_Text == null) ? (object)DBNull.Value : param_Text;
                }
                else
                {
                    // Selects rows without a text value; no parameter is needed.
                    command.CommandText = "SELECT * FROM ConfigPdf WHERE param_Text IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Row mapping identical to ToList.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when no row has the requested text.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        public List<ConfigPdf> SelectByInstance(String Instance, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // The null test still decides between '=' and IS NULL; count affects only the TOP
                // clause in either case.
                if (Instance != null)
                {
                    // count is concatenated into the text through int-to-string conversion, so the
                    // text always contains a decimal integer.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE Instance=@Instance";
                    command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                    command.Parameters["@Instance"].Value = (Instance == null) ? (object)DBNull.Value : Instance;
                }
                else
                {
                    // The IS NULL form also carries the TOP cap, so at most count rows with a NULL
                    // Instance are read.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE Instance IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Mapping as in the uncapped version; the cap changes how many rows
                        // arrive, not how each is read.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when no row matched or count was 0.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByparam_FileName. At most count rows come back, each
        /// matching the file name, or each with a NULL file name when the argument is null.
        /// </summary>
        public List<ConfigPdf> SelectByparam_FileName(String param_FileName, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Same null-aware branching as the uncapped overload.
                if (param_FileName != null)
                {
                    // For count 10 and a non-null name, the text reads SELECT TOP(10) * FROM
                    // ConfigPdf WHERE param_FileName=@param_FileName.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_FileName=@param_FileName";
                    command.Parameters.Add("@param_FileName", SqlDbType.NVarChar);
                    command.Parameters["@param_FileName"].Value = (param_FileName == null) ? (object)DBNull.Value : param_FileName;
                }
                else
                {
                    // The capped IS NULL form; no parameter is bound.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_FileName IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Row mapping as elsewhere.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Empty result, or a cap of 0, gives null.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByMemoryDevice; at most count matching rows, in engine
        /// order.
        /// </summary>
        public List<ConfigPdf> SelectByMemoryDevice(String MemoryDevice, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // A null MemoryDevice selects NULL rows, and any other value is matched exactly.
                if (MemoryDevice != null)
                {
                    // count goes into the TOP clause; the device value stays in a parameter.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE MemoryDevice=@MemoryDevice";
                    command.Parameters.Add("@MemoryDevice", SqlDbType.NVarChar);
                    command.Parameters["@MemoryDevice"].Value = (MemoryDevice == null) ? (object)DBNull.Value : MemoryDevice;
                }
                else
                {
                    // Capped selection of rows without a MemoryDevice.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE MemoryDevice IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Same mapping as the other reads.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when nothing matched.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByOverwrite. true, false or null select rows with 1, 0 or
        /// NULL, and at most count of them are returned.
        /// </summary>
        public List<ConfigPdf> SelectByOverwrite(Nullable<bool> Overwrite, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // A Nullable<bool> with a value takes the parameter path.
                if (Overwrite != null)
                {
                    // The TOP value comes from count; the bit value is bound separately as a
                    // parameter.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE Overwrite=@Overwrite";
                    command.Parameters.Add("@Overwrite", SqlDbType.Bit);
                    command.Parameters["@Overwrite"].Value = Overwrite.HasValue ? (object)Overwrite: DBNull.Value;
                }
                else
                {
                    // Capped IS NULL selection for unset Overwrite values.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE Overwrite IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Standard mapping; bit columns are unboxed only after the DBNull check.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Returns null for zero rows.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByparam_MailTo, returning at most count rows whose
        /// param_MailTo equals the argument, or is NULL for a null argument.
        /// </summary>
        public List<ConfigPdf> SelectByparam_MailTo(String param_MailTo, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Same decision between equality and IS NULL as the uncapped overload.
                if (param_MailTo != null)
                {
                    // The mail value is bound, and only the integer count is written into the
                    // text.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_MailTo=@param_MailTo";
                    command.Parameters.Add("@param_MailTo", SqlDbType.NVarChar);
                    command.Parameters["@param_MailTo"].Value = (param_MailTo == null) ? (object)DBNull.Value : param_MailTo;
                }
                else
                {
                    // Capped selection of rows without a MailTo value.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_MailTo IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Identical row mapping.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when no row matched.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByparam_MailCc; the cap and the null handling work as in the
        /// other count overloads.
        /// </summary>
        public List<ConfigPdf> SelectByparam_MailCc(String param_MailCc, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Chooses the predicate; a null Cc becomes IS NULL.
                if (param_MailCc != null)
                {
                    // For count 2 the statement begins SELECT TOP(2), followed by the
                    // parameterized Cc filter.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_MailCc=@param_MailCc";
                    command.Parameters.Add("@param_MailCc", SqlDbType.NVarChar);
                    command.Parameters["@param_MailCc"].Value = (param_MailCc == null) ? (object)DBNull.Value : param_MailCc;
                }
                else
                {
                    // Capped NULL-Cc query with no parameter.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_MailCc IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Same mapping as the other reads.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Zero rows give null.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByparam_MailBcc, returning up to count rows with the given
        /// Bcc value or with a NULL Bcc.
        /// </summary>
        public List<ConfigPdf> SelectByparam_MailBcc(String param_MailBcc, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // The null check decides whether a parameter is bound at all.
                if (param_MailBcc != null)
                {
                    // count in the TOP clause, Bcc value as a parameter.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_MailBcc=@param_MailBcc";
                    command.Parameters.Add("@param_MailBcc", SqlDbType.NVarChar);
                    command.Parameters["@param_MailBcc"].Value = (param_MailBcc == null) ? (object)DBNull.Value : param_MailBcc;
                }
                else
                {
                    // Capped IS NULL form for rows without a Bcc value.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_MailBcc IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Standard row mapping.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when no row matched.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByparam_EnableMail: at most count rows with the given flag
        /// state, where null means the flag is NULL.
        /// </summary>
        public List<ConfigPdf> SelectByparam_EnableMail(Nullable<bool> param_EnableMail, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // true or false uses the Bit parameter; an empty Nullable<bool> uses IS NULL.
                if (param_EnableMail != null)
                {
                    // The TOP cap comes first in the text; the flag value is bound separately.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_EnableMail=@param_EnableMail";
                    command.Parameters.Add("@param_EnableMail", SqlDbType.Bit);
                    command.Parameters["@param_EnableMail"].Value = param_EnableMail.HasValue ? (object)param_EnableMail: DBNull.Value;
                }
                else
                {
                    // Capped selection of rows whose mail flag is unset.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_EnableMail IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Row mapping as elsewhere.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null for an empty result.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByparam_Subject, returning up to count rows with an exactly
        /// matching subject, or with a NULL subject for a null argument.
        /// </summary>
        public List<ConfigPdf> SelectByparam_Subject(String param_Subject, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // The same equality-or-IS-NULL choice as the uncapped overload.
                if (param_Subject != null)
                {
                    // count is written into the text; the subject stays a parameter.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_Subject=@param_Subject";
                    command.Parameters.Add("@param_Subject", SqlDbType.NVarChar);
                    command.Parameters["@param_Subject"].Value = (param_Subject == null) ? (object)DBNull.Value : param_Subject;
                }
                else
                {
                    // Capped NULL-subject query.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_Subject IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Identical mapping.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when nothing matched.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }
        /// <summary>
        /// The capped version of SelectByparam_Text: up to count rows whose text equals the
        /// argument exactly, or is NULL when the argument is null.
        /// </summary>
        public List<ConfigPdf> SelectByparam_Text(String param_Text, int count)
        {
            List<ConfigPdf> list = new List<ConfigPdf>();
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Chooses the predicate shape for the text filter.
                if (param_Text != null)
                {
                    // Only the integer count enters the SQL text directly.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_Text=@param_Text";
                    command.Parameters.Add("@param_Text", SqlDbType.NVarChar);
                    command.Parameters["@param_Text"].Value = (param_Text == null) ? (object)DBNull.Value : param_Text;
                }
                else
                {
                    // Capped IS NULL selection for rows without text.
                    command.CommandText = "SELECT TOP(" + count + ") * FROM ConfigPdf WHERE param_Text IS NULL";
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item = new PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf();
                        // Same mapping as every other read in the class.
                        item.Instance = reader.IsDBNull(0) ? (string)null : reader["Instance"] as string;
                        item.param_FileName = reader.IsDBNull(1) ? (string)null : reader["param_FileName"] as string;
                        item.MemoryDevice = reader.IsDBNull(2) ? (string)null : reader["MemoryDevice"] as string;
                        item.Overwrite = reader.IsDBNull(3) ? (Nullable<bool>)null : (bool)reader["Overwrite"];
                        item.param_MailTo = reader.IsDBNull(4) ? (string)null : reader["param_MailTo"] as string;
                        item.param_MailCc = reader.IsDBNull(5) ? (string)null : reader["param_MailCc"] as string;
                        item.param_MailBcc = reader.IsDBNull(6) ? (string)null : reader["param_MailBcc"] as string;
                        item.param_EnableMail = reader.IsDBNull(7) ? (Nullable<bool>)null : (bool)reader["param_EnableMail"];
                        item.param_Subject = reader.IsDBNull(8) ? (string)null : reader["param_Subject"] as string;
                        item.param_Text = reader.IsDBNull(9) ? (string)null : reader["param_Text"] as string;
                        item.param_EnableFtp = reader.IsDBNull(10) ? (Nullable<bool>)null : (bool)reader["param_EnableFtp"];
                        item.param_HostFolder = reader.IsDBNull(11) ? (string)null : reader["param_HostFolder"] as string;
                        item.param_DelTxPdfAfterDays = reader.IsDBNull(12) ? (Nullable<int>)null : (int)reader["param_DelTxPdfAfterDays"];
                        item.param_PrintDriver = reader.IsDBNull(13) ? (string)null : reader["param_PrintDriver"] as string;
                        list.Add(item);
                    }
                }
            }

            // Null when no row matched, matching the other reads.
            if (list.Count <= 0)
            {
                return null;
            }

            return list;
        }

        /// <summary>
        /// Unpacks the item into the fourteen-argument overload, so that overload's length checks
        /// apply and Instance is written too. A null item throws NullReferenceException at the
        /// first property read, before any command exists.
        /// </summary>
        public void Create(PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item)
        {
            this.Create(item.Instance, item.param_FileName, item.MemoryDevice, item.Overwrite, item.param_MailTo, item.param_MailCc, item.param_MailBcc, item.param_EnableMail, item.param_Subject, item.param_Text, item.param_EnableFtp, item.param_HostFolder, item.param_DelTxPdfAfterDays, item.param_PrintDriver);
        }

        /// <summary>
        /// Inserts a row without naming the Instance column, so the table itself supplies that
        /// column's value. All checks run before the command is built, so a rejected argument
        /// leaves the database untouched.
        /// </summary>
        public void Create(String param_FileName, String MemoryDevice, Nullable<bool> Overwrite, String param_MailTo, String param_MailCc, String param_MailBcc, Nullable<bool> param_EnableMail, String param_Subject, String param_Text, Nullable<bool> param_EnableFtp, String param_HostFolder, Nullable<int> param_DelTxPdfAfterDays, String param_PrintDriver)
        {
            // Limits checked, in order: param_FileName 30, MemoryDevice 50, each mail field 400,
            // param_Subject 100, param_Text 400. A 31-character file name throws
            // ArgumentException, and exactly 30 passes. Null skips its check, and only the first
            // violation is reported.
            if (param_FileName != null && param_FileName.Length > 30)
            {
                throw new System.ArgumentException("Max length for param_FileName is 30");
            }
            if (MemoryDevice != null && MemoryDevice.Length > 50)
            {
                throw new System.ArgumentException("Max length for MemoryDevice is 50");
            }
            if (param_MailTo != null && param_MailTo.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_MailTo is 400");
            }
            if (param_MailCc != null && param_MailCc.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_MailCc is 400");
            }
            if (param_MailBcc != null && param_MailBcc.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_MailBcc is 400");
            }
            if (param_Subject != null && param_Subject.Length > 100)
            {
                throw new System.ArgumentException("Max length for param_Subject is 100");
            }
            if (param_Text != null && param_Text.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_Text is 400");
            }
            // Only the seven strings above are length-checked; param_HostFolder and
            // param_PrintDriver go into the INSERT as given.
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // The column list and VALUES list run in the same order, and each @name must also
                // be added below. Adding a column therefore means editing both lists and adding
                // one parameter.
                command.CommandText = "INSERT INTO [ConfigPdf] (param_FileName, MemoryDevice, Overwrite, param_MailTo, param_MailCc, param_MailBcc, param_EnableMail, param_Subject, param_Text, param_EnableFtp, param_HostFolder, param_DelTxPdfAfterDays, param_PrintDriver)  VALUES (@param_FileName, @MemoryDevice, @Overwrite, @param_MailTo, @param_MailCc, @param_MailBcc, @param_EnableMail, @param_Subject, @param_Text, @param_EnableFtp, @param_HostFolder, @param_DelTxPdfAfterDays, @param_PrintDriver)";

                // Strings are bound as NVarChar, and null is mapped to DBNull.Value, which is how
                // ADO.NET sends SQL NULL.
                command.Parameters.Add("@param_FileName", SqlDbType.NVarChar);
                command.Parameters["@param_FileName"].Value = (param_FileName == null) ? (object)DBNull.Value : param_FileName;
                command.Parameters.Add("@MemoryDevice", SqlDbType.NVarChar);
                command.Parameters["@MemoryDevice"].Value = (MemoryDevice == null) ? (object)DBNull.Value : MemoryDevice;
                // Nullable bools bind as Bit. HasValue chooses between the boxed value and DBNull,
                // so an Overwrite without a value is stored as NULL, not as false.
                command.Parameters.Add("@Overwrite", SqlDbType.Bit);
                command.Parameters["@Overwrite"].Value = Overwrite.HasValue ? (object)Overwrite : DBNull.Value;
                command.Parameters.Add("@param_MailTo", SqlDbType.NVarChar);
                command.Parameters["@param_MailTo"].Value = (param_MailTo == null) ? (object)DBNull.Value : param_MailTo;
                command.Parameters.Add("@param_MailCc", SqlDbType.NVarChar);
                command.Parameters["@param_MailCc"].Value = (param_MailCc == null) ? (object)DBNull.Value : param_MailCc;
                command.Parameters.Add("@param_MailBcc", SqlDbType.NVarChar);
                command.Parameters["@param_MailBcc"].Value = (param_MailBcc == null) ? (object)DBNull.Value : param_MailBcc;
                command.Parameters.Add("@param_EnableMail", SqlDbType.Bit);
                command.Parameters["@param_EnableMail"].Value = param_EnableMail.HasValue ? (object)param_EnableMail: DBNull.Value;
                command.Parameters.Add("@param_Subject", SqlDbType.NVarChar);
                command.Parameters["@param_Subject"].Value = (param_Subject == null) ? (object)DBNull.Value : param_Subject;
                command.Parameters.Add("@param_Text", SqlDbType.NVarChar);
                command.Parameters["@param_Text"].Value = (param_Text == null) ? (object)DBNull.Value : param_Text;
                command.Parameters.Add("@param_EnableFtp", SqlDbType.Bit);
                command.Parameters["@param_EnableFtp"].Value = param_EnableFtp.HasValue ? (object)param_EnableFtp: DBNull.Value;
                command.Parameters.Add("@param_HostFolder", SqlDbType.NVarChar);
                command.Parameters["@param_HostFolder"].Value = (param_HostFolder == null) ? (object)DBNull.Value : param_HostFolder;
                // The day count binds as Int with the same HasValue rule, so 30 stores 30 and null
                // stores NULL.
                command.Parameters.Add("@param_DelTxPdfAfterDays", SqlDbType.Int);
                command.Parameters["@param_DelTxPdfAfterDays"].Value = param_DelTxPdfAfterDays.HasValue ? (object)param_DelTxPdfAfterDays: DBNull.Value;
                command.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);
                command.Parameters["@param_PrintDriver"].Value = (param_PrintDriver == null) ? (object)DBNull.Value : param_PrintDriver;

                // Runs the INSERT and discards the affected-row count. A constraint violation
                // surfaces as an exception from this call, and nothing is written in that case.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a row that includes an explicit Instance value, after the same seven length
        /// checks as the overload without Instance. Create(ConfigPdf) calls this overload.
        /// </summary>
        public void Create(String Instance, String param_FileName, String MemoryDevice, Nullable<bool> Overwrite, String param_MailTo, String param_MailCc, String param_MailBcc, Nullable<bool> param_EnableMail, String param_Subject, String param_Text, Nullable<bool> param_EnableFtp, String param_HostFolder, Nullable<int> param_DelTxPdfAfterDays, String param_PrintDriver)
        {
            // Same limits as the other Create: 30, 50, 400, 400, 400, 100 and 400 characters,
            // checked in that order. A longer value throws before anything reaches the database.
            if (param_FileName != null && param_FileName.Length > 30)
            {
                throw new System.ArgumentException("Max length for param_FileName is 30");
            }
            if (MemoryDevice != null && MemoryDevice.Length > 50)
            {
                throw new System.ArgumentException("Max length for MemoryDevice is 50");
            }
            if (param_MailTo != null && param_MailTo.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_MailTo is 400");
            }
            if (param_MailCc != null && param_MailCc.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_MailCc is 400");
            }
            if (param_MailBcc != null && param_MailBcc.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_MailBcc is 400");
            }
            if (param_Subject != null && param_Subject.Length > 100)
            {
                throw new System.ArgumentException("Max length for param_Subject is 100");
            }
            if (param_Text != null && param_Text.Length > 400)
            {
                throw new System.ArgumentException("Max length for param_Text is 400");
            }
            // The command is built only after every check has passed.
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Same statement as the other Create with Instance added first, in both the column
                // list and the VALUES list.
                command.CommandText = "INSERT INTO [ConfigPdf] (Instance, param_FileName, MemoryDevice, Overwrite, param_MailTo, param_MailCc, param_MailBcc, param_EnableMail, param_Subject, param_Text, param_EnableFtp, param_HostFolder, param_DelTxPdfAfterDays, param_PrintDriver)  VALUES (@Instance, @param_FileName, @MemoryDevice, @Overwrite, @param_MailTo, @param_MailCc, @param_MailBcc, @param_EnableMail, @param_Subject, @param_Text, @param_EnableFtp, @param_HostFolder, @param_DelTxPdfAfterDays, @param_PrintDriver)";

                // Instance uses the fully qualified SqlDbType name but the same NVarChar type; a
                // null Instance is written as NULL.
                command.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                command.Parameters["@Instance"].Value = (Instance == null) ? (object)DBNull.Value : Instance;
                command.Parameters.Add("@param_FileName", SqlDbType.NVarChar);
                command.Parameters["@param_FileName"].Value = (param_FileName == null) ? (object)DBNull.Value : param_FileName;
                command.Parameters.Add("@MemoryDevice", SqlDbType.NVarChar);
                command.Parameters["@MemoryDevice"].Value = (MemoryDevice == null) ? (object)DBNull.Value : MemoryDevice;
                // Bit and Int parameters follow the HasValue-or-DBNull rule, so unset flags and
                // day counts are stored as NULL.
                command.Parameters.Add("@Overwrite", SqlDbType.Bit);
                command.Parameters["@Overwrite"].Value = Overwrite.HasValue ? (object)Overwrite : DBNull.Value;
                command.Parameters.Add("@param_MailTo", SqlDbType.NVarChar);
                command.Parameters["@param_MailTo"].Value = (param_MailTo == null) ? (object)DBNull.Value : param_MailTo;
                command.Parameters.Add("@param_MailCc", SqlDbType.NVarChar);
                command.Parameters["@param_MailCc"].Value = (param_MailCc == null) ? (object)DBNull.Value : param_MailCc;
                command.Parameters.Add("@param_MailBcc", SqlDbType.NVarChar);
                command.Parameters["@param_MailBcc"].Value = (param_MailBcc == null) ? (object)DBNull.Value : param_MailBcc;
                command.Parameters.Add("@param_EnableMail", SqlDbType.Bit);
                command.Parameters["@param_EnableMail"].Value = param_EnableMail.HasValue ? (object)param_EnableMail: DBNull.Value;
                command.Parameters.Add("@param_Subject", SqlDbType.NVarChar);
                command.Parameters["@param_Subject"].Value = (param_Subject == null) ? (object)DBNull.Value : param_Subject;
                command.Parameters.Add("@param_Text", SqlDbType.NVarChar);
                command.Parameters["@param_Text"].Value = (param_Text == null) ? (object)DBNull.Value : param_Text;
                command.Parameters.Add("@param_EnableFtp", SqlDbType.Bit);
                command.Parameters["@param_EnableFtp"].Value = param_EnableFtp.HasValue ? (object)param_EnableFtp: DBNull.Value;
                command.Parameters.Add("@param_HostFolder", SqlDbType.NVarChar);
                command.Parameters["@param_HostFolder"].Value = (param_HostFolder == null) ? (object)DBNull.Value : param_HostFolder;
                command.Parameters.Add("@param_DelTxPdfAfterDays", SqlDbType.Int);
                command.Parameters["@param_DelTxPdfAfterDays"].Value = param_DelTxPdfAfterDays.HasValue ? (object)param_DelTxPdfAfterDays: DBNull.Value;
                command.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);
                command.Parameters["@param_PrintDriver"].Value = (param_PrintDriver == null) ? (object)DBNull.Value : param_PrintDriver;

                // Performs the insert; the row count is not returned to the caller.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts every item through an updatable table-direct SqlCeResultSet instead of INSERT
        /// statements. Values are written by ordinal, so 0 to 13 must match the table's physical
        /// column order, and no length checks run. An empty sequence inserts nothing.
        /// </summary>
        public void Create(IEnumerable<ConfigPdf> items)
        {
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // With TableDirect, CommandText names a table rather than holding SQL, so the
                // result set opens ConfigPdf directly.
                command.CommandType = System.Data.CommandType.TableDirect;
                command.CommandText = "ConfigPdf";

                // The Updatable option lets the result set accept Insert; it is disposed when the
                // block ends.
                using (var results = command.ExecuteResultSet(ResultSetOptions.Updatable))
                {
                    // One record is created before the loop and refilled for each item; each pass
                    // sets all fourteen ordinals, so no value left from the previous item is
                    // relied on.
                    var record = results.CreateRecord();

                    foreach (var item in items)
                    {
                        // Ordinal 0 is Instance, the same position the reads test with
                        // IsDBNull(0), so bulk inserts can set Instance explicitly.
                        record.SetValue(0, item.Instance);
                        record.SetValue(1, item.param_FileName);
                        record.SetValue(2, item.MemoryDevice);
                        // Nullable fields are passed as they are; a Nullable without a value boxes
                        // to a null reference.
                        record.SetValue(3, item.Overwrite);
                        record.SetValue(4, item.param_MailTo);
                        record.SetValue(5, item.param_MailCc);
                        record.SetValue(6, item.param_MailBcc);
                        record.SetValue(7, item.param_EnableMail);
                        record.SetValue(8, item.param_Subject);
                        record.SetValue(9, item.param_Text);
                        record.SetValue(10, item.param_EnableFtp);
                        record.SetValue(11, item.param_HostFolder);
                        record.SetValue(12, item.param_DelTxPdfAfterDays);
                        record.SetValue(13, item.param_PrintDriver);

                        // Adds the record's current values as a new row. This runs once per item,
                        // in enumeration order, and an exception stops the loop at that item.
                        results.Insert(record);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the rows whose Instance equals item.Instance and ignores the item's other
        /// fields. The affected-row count is discarded, so a call that matches nothing looks the
        /// same as one that deletes a row.
        /// </summary>
        public void Delete(PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item)
        {
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                // Only Instance appears in the WHERE clause, so two items with the same Instance
                // target the same rows.
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE Instance = @Instance";

                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters["@Instance"].Value = (item.Instance == null) ? (object)DBNull.Value : item.Instance;

                // A failure here surfaces as an exception; there is no return value to check.
                command.ExecuteNonQuery();
            }
        }

        public void Delete(IEnumerable<ConfigPdf> items)
        {
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE Instance = @Instance";

                // The parameter is declared with its type before Prepare; its value is set inside
                // the loop.
                command.Parameters.Add("@Instance", SqlDbType.NVarChar);

                // Prepared once before the loop, so only the parameter value changes between
                // executions.
                command.Prepare();

                foreach (var item in items)
                {
                    // The previous item's value is overwritten on every pass, so each execution
                    // targets only the current item's Instance.
                    command.Parameters["@Instance"].Value = (item.Instance == null) ? (object)DBNull.Value : item.Instance;

                    // Executes once per item. An item whose Instance matches no row deletes
                    // nothing and raises no error.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the rows whose Instance equals the argument and returns how many were removed,
        /// as reported by ExecuteNonQuery; 0 means no row matched.
        /// </summary>
        public int DeleteByInstance(String Instance)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE Instance=@Instance";
                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters["@Instance"].Value = (Instance == null) ? (object)DBNull.Value : Instance;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes every row whose param_FileName equals the argument, which may be several rows,
        /// and returns that number.
        /// </summary>
        public int DeleteByparam_FileName(String param_FileName)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE param_FileName=@param_FileName";
                command.Parameters.Add("@param_FileName", SqlDbType.NVarChar);
                command.Parameters["@param_FileName"].Value = (param_FileName == null) ? (object)DBNull.Value : param_FileName;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes the rows with the given MemoryDevice value and returns the number deleted.
        /// </summary>
        public int DeleteByMemoryDevice(String MemoryDevice)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE MemoryDevice=@MemoryDevice";
                command.Parameters.Add("@MemoryDevice", SqlDbType.NVarChar);
                command.Parameters["@MemoryDevice"].Value = (MemoryDevice == null) ? (object)DBNull.Value : MemoryDevice;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Deletes every row carrying the given bit value. For example, true removes all rows with
        /// Overwrite stored as 1 and returns how many there were.
        /// </summary>
        public int DeleteByOverwrite(Nullable<bool> Overwrite)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE Overwrite=@Overwrite";
                command.Parameters.Add("@Overwrite", SqlDbType.Bit);
                command.Parameters["@Overwrite"].Value = Overwrite.HasValue ? (object)Overwrite: DBNull.Value;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes the rows whose param_MailTo matches the whole argument exactly and returns the
        /// number of rows affected.
        /// </summary>
        public int DeleteByparam_MailTo(String param_MailTo)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE param_MailTo=@param_MailTo";
                command.Parameters.Add("@param_MailTo", SqlDbType.NVarChar);
                command.Parameters["@param_MailTo"].Value = (param_MailTo == null) ? (object)DBNull.Value : param_MailTo;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes the rows with the given param_MailCc value and returns the count.
        /// </summary>
        public int DeleteByparam_MailCc(String param_MailCc)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE param_MailCc=@param_MailCc";
                command.Parameters.Add("@param_MailCc", SqlDbType.NVarChar);
                command.Parameters["@param_MailCc"].Value = (param_MailCc == null) ? (object)DBNull.Value : param_MailCc;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes the rows with the given param_MailBcc value and returns the count.
        /// </summary>
        public int DeleteByparam_MailBcc(String param_MailBcc)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE param_MailBcc=@param_MailBcc";
                command.Parameters.Add("@param_MailBcc", SqlDbType.NVarChar);
                command.Parameters["@param_MailBcc"].Value = (param_MailBcc == null) ? (object)DBNull.Value : param_MailBcc;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Deletes every row whose mail flag equals the given bit value and returns the number
        /// removed.
        /// </summary>
        public int DeleteByparam_EnableMail(Nullable<bool> param_EnableMail)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE param_EnableMail=@param_EnableMail";
                command.Parameters.Add("@param_EnableMail", SqlDbType.Bit);
                command.Parameters["@param_EnableMail"].Value = param_EnableMail.HasValue ? (object)param_EnableMail: DBNull.Value;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes the rows with an exactly matching param_Subject and returns how many were
        /// deleted.
        /// </summary>
        public int DeleteByparam_Subject(String param_Subject)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE param_Subject=@param_Subject";
                command.Parameters.Add("@param_Subject", SqlDbType.NVarChar);
                command.Parameters["@param_Subject"].Value = (param_Subject == null) ? (object)DBNull.Value : param_Subject;
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes the rows whose param_Text equals the argument and returns the number deleted.
        /// </summary>
        public int DeleteByparam_Text(String param_Text)
        {
            using (var command = EntityBase.CreateCommand(Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf] WHERE param_Text=@param_Text";
                command.Parameters.Add("@param_Text", SqlDbType.NVarChar);
                command.Parameters["@param_Text"].Value = (param_Text == null) ? (object)DBNull.Value : param_Text;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Empties the table with an unfiltered DELETE and returns the number of rows removed,
        /// which is 0 on an empty table. When Transaction is set, the deletion belongs to that
        /// transaction like every other command here.
        /// </summary>
        public int Purge()
        {
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "DELETE FROM [ConfigPdf]";

                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rewrites all thirteen non-key columns of the rows whose Instance equals item.Instance. A
        /// field left null in the item is written as NULL, not kept. No length checks run, and
        /// Instance is only matched, never changed.
        /// </summary>
        public void Update(PluginSyneRia.DBStore.PluginSyneRia.ConfigPdf item)
        {
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "UPDATE [ConfigPdf] SET param_FileName = @param_FileName, MemoryDevice = @MemoryDevice, Overwrite = @Overwrite, param_MailTo = @param_MailTo, param_MailCc = @param_MailCc, param_MailBcc = @param_MailBcc, param_EnableMail = @param_EnableMail, param_Subject = @param_Subject, param_Text = @param_Text, param_EnableFtp = @param_EnableFtp, param_HostFolder = @param_HostFolder, param_DelTxPdfAfterDays = @param_DelTxPdfAfterDays, param_PrintDriver = @param_PrintDriver WHERE Instance = @Instance";

                // @Instance is added first though it appears last in the text; parameters are
                // matched by name, not by position.
                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters["@Instance"].Value = (item.Instance == null) ? (object)DBNull.Value : item.Instance;
                command.Parameters.Add("@param_FileName", SqlDbType.NVarChar);
                command.Parameters["@param_FileName"].Value = (item.param_FileName == null) ? (object)DBNull.Value : item.param_FileName;
                command.Parameters.Add("@MemoryDevice", SqlDbType.NVarChar);
                command.Parameters["@MemoryDevice"].Value = (item.MemoryDevice == null) ? (object)DBNull.Value : item.MemoryDevice;
                command.Parameters.Add("@Overwrite", SqlDbType.Bit);
                // A Nullable<bool> without a value sends NULL, so an item loaded with a NULL
                // Overwrite keeps NULL after the update.
                command.Parameters["@Overwrite"].Value = item.Overwrite.HasValue ? (object)item.Overwrite : DBNull.Value;
                command.Parameters.Add("@param_MailTo", SqlDbType.NVarChar);
                command.Parameters["@param_MailTo"].Value = (item.param_MailTo == null) ? (object)DBNull.Value : item.param_MailTo;
                command.Parameters.Add("@param_MailCc", SqlDbType.NVarChar);
                command.Parameters["@param_MailCc"].Value = (item.param_MailCc == null) ? (object)DBNull.Value : item.param_MailCc;
                command.Parameters.Add("@param_MailBcc", SqlDbType.NVarChar);
                command.Parameters["@param_MailBcc"].Value = (item.param_MailBcc == null) ? (object)DBNull.Value : item.param_MailBcc;
                command.Parameters.Add("@param_EnableMail", SqlDbType.Bit);
                command.Parameters["@param_EnableMail"].Value = item.param_EnableMail.HasValue ? (object)item.param_EnableMail: DBNull.Value;
                command.Parameters.Add("@param_Subject", SqlDbType.NVarChar);
                command.Parameters["@param_Subject"].Value = (item.param_Subject == null) ? (object)DBNull.Value : item.param_Subject;
                command.Parameters.Add("@param_Text", SqlDbType.NVarChar);
                command.Parameters["@param_Text"].Value = (item.param_Text == null) ? (object)DBNull.Value : item.param_Text;
                command.Parameters.Add("@param_EnableFtp", SqlDbType.Bit);
                command.Parameters["@param_EnableFtp"].Value = item.param_EnableFtp.HasValue ? (object)item.param_EnableFtp: DBNull.Value;
                command.Parameters.Add("@param_HostFolder", SqlDbType.NVarChar);
                command.Parameters["@param_HostFolder"].Value = (item.param_HostFolder == null) ? (object)DBNull.Value : item.param_HostFolder;
                command.Parameters.Add("@param_DelTxPdfAfterDays", SqlDbType.Int);
                command.Parameters["@param_DelTxPdfAfterDays"].Value = item.param_DelTxPdfAfterDays.HasValue ? (object)item.param_DelTxPdfAfterDays: DBNull.Value;
                command.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);
                command.Parameters["@param_PrintDriver"].Value = (item.param_PrintDriver == null) ? (object)DBNull.Value : item.param_PrintDriver;

                // The affected-row count is discarded; an item whose Instance matches no row
                // changes nothing and raises no error.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Applies the single-item update to many items with one prepared command. The fourteen
        /// parameters are declared once, then refilled and executed for each item, in enumeration
        /// order.
        /// </summary>
        public void Update(IEnumerable<ConfigPdf> items)
        {
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "UPDATE [ConfigPdf] SET param_FileName = @param_FileName, MemoryDevice = @MemoryDevice, Overwrite = @Overwrite, param_MailTo = @param_MailTo, param_MailCc = @param_MailCc, param_MailBcc = @param_MailBcc, param_EnableMail = @param_EnableMail, param_Subject = @param_Subject, param_Text = @param_Text, param_EnableFtp = @param_EnableFtp, param_HostFolder = @param_HostFolder, param_DelTxPdfAfterDays = @param_DelTxPdfAfterDays, param_PrintDriver = @param_PrintDriver WHERE Instance = @Instance";


                // Every parameter is declared before Prepare so the prepared statement knows all
                // names and types; values come later.
                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters.Add("@param_FileName", SqlDbType.NVarChar);
                command.Parameters.Add("@MemoryDevice", SqlDbType.NVarChar);
                command.Parameters.Add("@Overwrite", SqlDbType.Bit);
                command.Parameters.Add("@param_MailTo", SqlDbType.NVarChar);
                command.Parameters.Add("@param_MailCc", SqlDbType.NVarChar);
                command.Parameters.Add("@param_MailBcc", SqlDbType.NVarChar);
                command.Parameters.Add("@param_EnableMail", SqlDbType.Bit);
                command.Parameters.Add("@param_Subject", SqlDbType.NVarChar);
                command.Parameters.Add("@param_Text", SqlDbType.NVarChar);
                command.Parameters.Add("@param_EnableFtp", SqlDbType.Bit);
                command.Parameters.Add("@param_HostFolder", SqlDbType.NVarChar);
                command.Parameters.Add("@param_DelTxPdfAfterDays", SqlDbType.Int);
                command.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);

                // Prepares the statement once; the loop only changes parameter values.
                command.Prepare();

                // An empty sequence skips the loop, so the prepared command is disposed without
                // running.
                foreach (var item in items)
                {
                    // All fourteen values are reassigned on every pass, so no value from the
                    // previous item carries over into the next update.
                    command.Parameters["@Instance"].Value = (item.Instance == null) ? (object)DBNull.Value : item.Instance;
                    command.Parameters["@param_FileName"].Value = (item.param_FileName == null) ? (object)DBNull.Value : item.param_FileName;
                    command.Parameters["@MemoryDevice"].Value = (item.MemoryDevice == null) ? (object)DBNull.Value : item.MemoryDevice;
                    command.Parameters["@Overwrite"].Value = item.Overwrite.HasValue ? (object)item.Overwrite : DBNull.Value;
                    command.Parameters["@param_MailTo"].Value = (item.param_MailTo == null) ? (object)DBNull.Value : item.param_MailTo;
                    command.Parameters["@param_MailCc"].Value = (item.param_MailCc == null) ? (object)DBNull.Value : item.param_MailCc;
                    command.Parameters["@param_MailBcc"].Value = (item.param_MailBcc == null) ? (object)DBNull.Value : item.param_MailBcc;
                    command.Parameters["@param_EnableMail"].Value = item.param_EnableMail.HasValue ? (object)item.param_EnableMail: DBNull.Value;
                    command.Parameters["@param_Subject"].Value = (item.param_Subject == null) ? (object)DBNull.Value : item.param_Subject;
                    command.Parameters["@param_Text"].Value = (item.param_Text == null) ? (object)DBNull.Value : item.param_Text;
                    command.Parameters["@param_EnableFtp"].Value = item.param_EnableFtp.HasValue ? (object)item.param_EnableFtp: DBNull.Value;
                    command.Parameters["@param_HostFolder"].Value = (item.param_HostFolder == null) ? (object)DBNull.Value : item.param_HostFolder;
                    command.Parameters["@param_DelTxPdfAfterDays"].Value = item.param_DelTxPdfAfterDays.HasValue ? (object)item.param_DelTxPdfAfterDays: DBNull.Value;
                    command.Parameters["@param_PrintDriver"].Value = (item.param_PrintDriver == null) ? (object)DBNull.Value : item.param_PrintDriver;

                    // Runs once per item. If one update throws, the earlier ones remain applied
                    // unless the surrounding Transaction is rolled back.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the total number of rows in ConfigPdf. Unlike the reads, an empty table gives 0,
        /// not null.
        /// </summary>
        public int Count()
        {
            using (var command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "SELECT COUNT(*) FROM ConfigPdf";

                // ExecuteScalar returns the first column of the first row as object. The (int)
                // cast unboxes it and throws InvalidCastException if the engine returned any type
                // other than a boxed int.
                return (int)command.ExecuteScalar();
            }
        }


        #endregion
    }
}
