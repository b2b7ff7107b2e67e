/*
 * Reads and writes rows of the TerminalNumber table in a SQL Server Compact database, mapping each
 * row to a TerminalNumber object with three nullable columns. Every method builds its command
 * through EntityBase.CreateCommand with the shared Transaction property, so a caller sets
 * Transaction first to have the work join that transaction. Reads go through createItem, and the
 * list readers return null rather than an empty list when no rows come back. Single-row writes use
 * parameterized SQL, while the bulk insert writes straight into the table through an updatable
 * result set. Deleting by item matches on all three columns, with deleteWhere switching to IS NULL
 * for null values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    /// <summary>
    /// Implements both the table-specific ITerminalNumberRepository and the generic
    /// IRepository&lt;TerminalNumber&gt;. Its only state is Transaction, and each call creates and
    /// disposes its own command.
    /// </summary>
    public class TerminalNumberRepository : ITerminalNumberRepository, IRepository<TerminalNumber>
    {
        /// <summary>
        /// Each command is created from this property, so setting it before a series of calls makes
        /// them all run inside one transaction. It is read again on every call, so changing it
        /// affects only later commands.
        /// </summary>
        public SqlCeTransaction Transaction { get; set; }

        /// <summary>
        /// Tests for null by ordinals 0, 1 and 2 but reads values by column name, so the table's
        /// column order must be Instance, param_TerminalNumber, param_ProgressivoBrametro. The
        /// unboxing cast to int? requires param_TerminalNumber to come back as a 32-bit integer. A
        /// DBNull in any column becomes null on the object.
        /// </summary>
        private static TerminalNumber createItem(IDataReader reader)
        {
            return new TerminalNumber
            {
                            Instance = reader.IsDBNull(0)? null : reader["Instance"] as System.String, 
                            param_TerminalNumber = reader.IsDBNull(1)? null : (Nullable<Int32>)reader["param_TerminalNumber"], 
                            param_ProgressivoBrametro = reader.IsDBNull(2)? null : reader["param_ProgressivoBrametro"] as System.String, 
            };
        }

        /// <summary>
        /// Loads every row in whatever order the database returns them. An empty table yields null,
        /// not an empty list, so callers must check for null before using Count or iterating.
        /// </summary>
        public List<TerminalNumber> ToList()
        {
            List<TerminalNumber> list = new List<TerminalNumber>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "SELECT * FROM TerminalNumber";
                using (SqlCeDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(createItem(reader));
                    }
                }
            }
            return (list.Count > 0) ? list : null;
        }

        /// <summary>
        /// An empty table gives null here too, because the null from ToList is passed on instead of
        /// becoming an empty array.
        /// </summary>
        public TerminalNumber[] ToArray()
        {
            List<TerminalNumber> list = ToList();
            return (list != null) ? list.ToArray() : null;
        }

        /// <summary>
        /// Works like ToList() but is limited to the first count rows via TOP. With no ORDER BY,
        /// the database decides which rows those are. Zero rows gives null.
        /// </summary>
        public List<TerminalNumber> ToList(int count)
        {
            List<TerminalNumber> list = new List<TerminalNumber>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = String.Format("SELECT TOP({0}) * FROM TerminalNumber", count);
                using (SqlCeDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(createItem(reader));
                    }
                }
            }
            return (list.Count > 0) ? list : null;
        }

        public TerminalNumber[] ToArray(int count)
        {
            List<TerminalNumber> list = ToList(count);
            return (list != null) ? list.ToArray() : null;
        }
        /// <summary>
        /// Returns only the first matching row, or null if none match. A null argument switches to
        /// an IS NULL query, because comparing a column with a null parameter would not match rows
        /// whose Instance is null.
        /// </summary>
        public TerminalNumber SelectByInstance(System.String Instance)
        {
            TerminalNumber term = null;
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                if (Instance != null) 
                {
                    cmd.CommandText = "SELECT * FROM TerminalNumber WHERE Instance=@Instance";
                    cmd.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                    cmd.Parameters["@Instance"].Value = (Instance == null) ? DBNull.Value : (object)Instance;
                }
                else cmd.CommandText = "SELECT * FROM TerminalNumber WHERE Instance IS NULL";
                using (SqlCeDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        term = createItem(reader);
                    }
                }
            }
            return term;
        }

        /// <summary>
        /// Delegates to the three-argument overload so that single inserts get its length checks
        /// and clamping.
        /// </summary>
        public void Create(TerminalNumber item)
        {
            this.Create(item.Instance, item.param_TerminalNumber, item.param_ProgressivoBrametro);
        }

        /// <summary>
        /// Validates before touching the database. Strings over their column limits throw
        /// ArgumentException, while the terminal number is clamped instead of rejected.
        /// </summary>
        public void Create(System.String Instance, Nullable<Int32> param_TerminalNumber, System.String param_ProgressivoBrametro)
        {
            if (Instance != null && Instance.Length > 50) throw new ArgumentException("Max length for Instance is 50");
            // Clamps the terminal number into 0..99: -5 becomes 0, 120 becomes 99 and 42 is kept.
            // A null value skips both checks, because lifted comparisons with null are false, and
            // is stored as DBNull.
            if (param_TerminalNumber < 0) param_TerminalNumber = 0;
            if (param_TerminalNumber > 99) param_TerminalNumber = 99;
            if (param_ProgressivoBrametro != null && param_ProgressivoBrametro.Length > 6) throw new ArgumentException("Max length for param_ProgressivoBrametro is 6");

            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "INSERT INTO [TerminalNumber] (Instance, param_TerminalNumber, param_ProgressivoBrametro)  VALUES (@Instance, @param_TerminalNumber, @param_ProgressivoBrametro)";
                cmd.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                cmd.Parameters["@Instance"].Value = (Instance == null) ? DBNull.Value : (object)Instance;
                cmd.Parameters.Add("@param_TerminalNumber", System.Data.SqlDbType.Int);
                cmd.Parameters["@param_TerminalNumber"].Value = (param_TerminalNumber != null) ? param_TerminalNumber : (object)DBNull.Value;
                cmd.Parameters.Add("@param_ProgressivoBrametro", System.Data.SqlDbType.NVarChar);
                cmd.Parameters["@param_ProgressivoBrametro"].Value = (param_ProgressivoBrametro == null) ? DBNull.Value : (object)param_ProgressivoBrametro;
                cmd.ExecuteNonQuery();
            }
        }

        public void Create(IEnumerable<TerminalNumber> items)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                // TableDirect with the table name as CommandText opens the base table itself. The
                // updatable result set then lets rows be inserted without any INSERT text.
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "TerminalNumber";
                using (SqlCeResultSet rs = cmd.ExecuteResultSet(ResultSetOptions.Updatable))
                {
                    // One record buffer is reused for all items. Each Insert adds a row from the
                    // values set just before it.
                    SqlCeUpdatableRecord rec = rs.CreateRecord();
                    foreach (TerminalNumber item in items)
                    {
                        // Ordinals 0, 1 and 2 are assumed to be the table's physical column order:
                        // Instance, param_TerminalNumber, param_ProgressivoBrametro. These rows
                        // bypass the length checks and clamping done in Create(string, int?,
                        // string).
                        rec.SetValue(0, item.Instance);
                        rec.SetValue(1, item.param_TerminalNumber);
                        rec.SetValue(2, item.param_ProgressivoBrametro);
                        rs.Insert(rec);
                    }
                }
            }
        }
        private static string deleteWhere(TerminalNumber item)
        {
            return " WHERE " + (item.Instance == null ? "Instance IS NULL" : "Instance = @Instance")
                + " AND " + (item.param_TerminalNumber == null ? "param_TerminalNumber IS NULL" : "param_TerminalNumber = @param_TerminalNumber")
                + " AND " + (item.param_ProgressivoBrametro == null ? "param_ProgressivoBrametro IS NULL" : "param_ProgressivoBrametro = @param_ProgressivoBrametro");
        }

        /// <summary>
        /// Removes every row whose three columns all equal the item's, so duplicate rows are all
        /// deleted in one call.
        /// </summary>
        public void Delete(TerminalNumber item)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "DELETE FROM [TerminalNumber]" + deleteWhere(item);
                cmd.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                cmd.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object)item.Instance;
                cmd.Parameters.Add("@param_TerminalNumber", System.Data.SqlDbType.Int);
                cmd.Parameters["@param_TerminalNumber"].Value = (item.param_TerminalNumber != null) ? item.param_TerminalNumber : (object)DBNull.Value;
                cmd.Parameters.Add("@param_ProgressivoBrametro", System.Data.SqlDbType.NVarChar);
                cmd.Parameters["@param_ProgressivoBrametro"].Value = (item.param_ProgressivoBrametro == null) ? DBNull.Value : (object)item.param_ProgressivoBrametro;
                cmd.ExecuteNonQuery();
            }
        }
        public void Delete(IEnumerable<TerminalNumber> items)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "DELETE FROM [TerminalNumber] WHERE Instance = @Instance AND param_TerminalNumber = @param_TerminalNumber AND param_ProgressivoBrametro = @param_ProgressivoBrametro";
                cmd.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_TerminalNumber", System.Data.SqlDbType.Int);
                cmd.Parameters.Add("@param_ProgressivoBrametro", System.Data.SqlDbType.NVarChar);
                // The command is prepared once; for each item the WHERE text follows which of its
                // values are null, and the parameter values change.
                cmd.Prepare();
                foreach (TerminalNumber item in items)
                {
                    // Rebuilt for each item so that null values get IS NULL rather than an
                    // equality, matching the single-item Delete.
                    cmd.CommandText = "DELETE FROM [TerminalNumber]" + deleteWhere(item);
                    cmd.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object)item.Instance;
                    cmd.Parameters["@param_TerminalNumber"].Value = (item.param_TerminalNumber != null) ? item.param_TerminalNumber : (object)DBNull.Value;
                    cmd.Parameters["@param_ProgressivoBrametro"].Value = (item.param_ProgressivoBrametro == null) ? DBNull.Value : (object)item.param_ProgressivoBrametro;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the number of rows removed, as reported by ExecuteNonQuery. Unlike
        /// SelectByInstance, there is no IS NULL branch: a null argument is sent as DBNull in an
        /// equality.
        /// </summary>
        public Int32 DeleteByInstance(System.String Instance)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "DELETE FROM [TerminalNumber] WHERE Instance=@Instance";
                cmd.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                cmd.Parameters["@Instance"].Value = (Instance == null) ? DBNull.Value : (object)Instance;
                return cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Empties the table and returns how many rows were deleted.
        /// </summary>
        public Int32 Purge()
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "DELETE FROM [TerminalNumber]";
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds all three columns from the item as parameters, mapping null values to DBNull.
        /// </summary>
        public void Update(TerminalNumber item)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "UPDATE [TerminalNumber] SET Instance = @Instance, param_TerminalNumber = @param_TerminalNumber, param_ProgressivoBrametro = @param_ProgressivoBrametro";
                cmd.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                cmd.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object)item.Instance;
                cmd.Parameters.Add("@param_TerminalNumber", System.Data.SqlDbType.Int);
                cmd.Parameters["@param_TerminalNumber"].Value = (item.param_TerminalNumber != null) ? item.param_TerminalNumber : (object)DBNull.Value;
                cmd.Parameters.Add("@param_ProgressivoBrametro", System.Data.SqlDbType.NVarChar);
                cmd.Parameters["@param_ProgressivoBrametro"].Value = (item.param_ProgressivoBrametro == null) ? DBNull.Value : (object)item.param_ProgressivoBrametro;
                cmd.ExecuteNonQuery();
            }
        }

        public void Update(IEnumerable<TerminalNumber> items)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "UPDATE [TerminalNumber] SET Instance = @Instance, param_TerminalNumber = @param_TerminalNumber, param_ProgressivoBrametro = @param_ProgressivoBrametro";
                cmd.Parameters.Add("@Instance", System.Data.SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_TerminalNumber", System.Data.SqlDbType.Int);
                cmd.Parameters.Add("@param_ProgressivoBrametro", System.Data.SqlDbType.NVarChar);
                // Prepared once and run once per item, with only the parameter values changing
                // between runs.
                cmd.Prepare();
                foreach (TerminalNumber item in items)
                {
                    cmd.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object)item.Instance;
                    cmd.Parameters["@param_TerminalNumber"].Value = (item.param_TerminalNumber != null) ? item.param_TerminalNumber : (object)DBNull.Value;
                    cmd.Parameters["@param_ProgressivoBrametro"].Value = (item.param_ProgressivoBrametro == null) ? DBNull.Value : (object)item.param_ProgressivoBrametro;
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// ExecuteScalar returns the COUNT(*) as an object, which is converted to Int32. Unlike
        /// ToList, an empty table gives 0 rather than null.
        /// </summary>
        public Int32 Count()
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
            {
                cmd.CommandText = "SELECT COUNT(*) FROM TerminalNumber";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
