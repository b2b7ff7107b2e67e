/*
 * Reads and writes rows of the ConfigEvdelix table in a SQL Server Compact database, mapping each
 * row to a ConfigEvdelix object keyed by its Instance column. Every method gets its command from
 * EntityBase.CreateCommand with the Transaction property, so whatever Transaction holds at call
 * time decides the transaction the work runs in. All reads build objects through createItem, and
 * the list readers return null instead of an empty list, which the array readers pass on.
 * Single-row writes bind named parameters and turn null values into DBNull. Batch updates and
 * deletes prepare one command and rebind it for each item, while batch inserts write through an
 * updatable table-direct result set by column ordinal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public class ConfigEvdelixRepository : IConfigEvdelixRepository, IRepository<ConfigEvdelix>
    {
        /// <summary>
        /// Read by every method when it creates its command, so changing it between calls moves
        /// later calls onto a different transaction.
        /// </summary>
        public SqlCeTransaction Transaction { get; set; }

        /// <summary>
        /// Builds one ConfigEvdelix from the current reader row. The "as" casts turn a DBNull column
        /// into null rather than throwing. A column whose stored type differs from the cast type
        /// also comes back as null.
        /// </summary>
        static ConfigEvdelix createItem(System.Data.IDataReader reader)
        {
            // Columns are looked up by name, so their order in the table does not matter here,
            // unlike the ordinal-based bulk insert further down.
            ConfigEvdelix conf = new ConfigEvdelix()
            {
                Instance = reader["Instance"] as String,
                param_TipoRisposta = reader["param_TipoRisposta"] as String,
                param_NumeroTerminale = reader["param_NumeroTerminale"] as int?,
                param_MemorizzaTara = reader["param_MemorizzaTara"] as bool?,
                param_RichiestaPesatura = reader["param_RichiestaPesatura"] as String,
                param_TrasmissioneDati = reader["param_TrasmissioneDati"] as String,
                Transmission = reader["Transmission"] as String,
                param_EscludiACKNACK = reader["param_EscludiACKNACK"] as bool?,
            }; 
            return conf;
        }

        /// <summary>
        /// Reads every row with no ORDER BY, so row order is whatever the engine returns. An empty
        /// table gives null, not an empty list, so callers must test for null before using Count or
        /// iterating.
        /// </summary>
        public List<ConfigEvdelix> ToList()
        {
            List<ConfigEvdelix> list = new List<ConfigEvdelix>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "SELECT * FROM ConfigEvdelix";
                using (SqlCeDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(createItem(reader));
                    }
                }
            }
            return list.Count <= 0 ? null : list;
        }

        /// <summary>
        /// Passes ToList's null straight through, so an empty table yields null rather than a
        /// zero-length array.
        /// </summary>
        public ConfigEvdelix[] ToArray()
        {
            List<ConfigEvdelix> list = ToList();
            return list == null ? null : list.ToArray();
        }

        /// <summary>
        /// The count is an int, so formatting it into the SQL text can only produce digits and a
        /// sign; for example, a count of 5 gives "SELECT TOP(5) * FROM ConfigEvdelix". With no
        /// ORDER BY, which rows make up the top is not fixed. No rows gives null.
        /// </summary>
        public List<ConfigEvdelix> ToList(int count)
        {
            List<ConfigEvdelix> list = new List<ConfigEvdelix>();
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = String.Format("SELECT TOP({0}) * FROM ConfigEvdelix", count);
                using (SqlCeDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(createItem(reader));
                    }
                }
            }
            return list.Count <= 0 ? null : list;
        }

        public ConfigEvdelix[] ToArray(int count)
        {
            List<ConfigEvdelix> list = ToList(count);
            return list == null ? null : list.ToArray();
        }

        /// <summary>
        /// Returns the first matching row, or null when none matches. A null Instance needs its own
        /// IS NULL query because under SQL null rules a comparison with = NULL matches no row.
        /// </summary>
        public ConfigEvdelix SelectByInstance(String Instance)
        {
            ConfigEvdelix item = null;
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                if (Instance != null)
                {
                    cmd.CommandText = "SELECT * FROM ConfigEvdelix WHERE Instance=@Instance";
                    cmd.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = Instance == null ? (object)DBNull.Value : Instance;
                }
                else
                {
                    cmd.CommandText = "SELECT * FROM ConfigEvdelix WHERE Instance IS NULL";
                }

                using (SqlCeDataReader reader = cmd.ExecuteReader())
                {
                    // Only one row is read, so if several rows share the Instance, the rest are
                    // ignored.
                    if (reader.Read())
                        item = createItem(reader);
                }
            }
            return item;
        }

        /// <summary>
        /// Goes through the validating overload, so an item gets the same length checks and
        /// clamping as the separate arguments would.
        /// </summary>
        public void Create(ConfigEvdelix item)
        {
            this.Create(
                    item.Instance,
                    item.param_TipoRisposta,
                    item.param_NumeroTerminale,
                    item.param_MemorizzaTara,
                    item.param_RichiestaPesatura,
                    item.param_TrasmissioneDati,
                    item.Transmission,
                    item.param_EscludiACKNACK
            );
        }

        /// <summary>
        /// Validates first and inserts afterwards, so an ArgumentException for a string longer than
        /// 50 characters is thrown before any database work and nothing is written.
        /// </summary>
        public void Create(
            String Instance,
            String param_TipoRisposta,
            int? param_NumeroTerminale,
            bool? param_MemorizzaTara,
            String param_RichiestaPesatura,
            String param_TrasmissioneDati,
            String Transmission,
            bool? param_EscludiACKNACK
        )
        {
            if (param_TipoRisposta != null && param_TipoRisposta.Length > 50)
            {
                throw new ArgumentException("Max length for param_TipoRisposta is 50");
            }

            // Clamps the terminal number into 0..999: for example, -3 becomes 0 and 1500 becomes
            // 999. A null value passes both checks unchanged, because lifted comparisons with null
            // are false, and it is stored as NULL.
            if (param_NumeroTerminale < 0)
            {
                param_NumeroTerminale = 0;
            }
            if (param_NumeroTerminale > 999)
            {
                param_NumeroTerminale = 999;
            }

            if (param_RichiestaPesatura != null && param_RichiestaPesatura.Length > 50)
            {
                throw new ArgumentException("Max length for param_RichiestaPesatura is 50");
            }

            if (param_TrasmissioneDati != null && param_TrasmissioneDati.Length > 50)
            {
                throw new ArgumentException("Max length for param_TrasmissioneDati is 50");
            }

            if (Transmission != null && Transmission.Length > 50)
            {
                throw new ArgumentException("Max length for Transmission is 50");
            }

            // Each null argument is sent as DBNull.Value, the value ADO.NET uses for SQL NULL, and
            // each nullable value type that has a value is boxed.
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "INSERT INTO [ConfigEvdelix] (Instance, param_TipoRisposta, param_NumeroTerminale, param_MemorizzaTara, param_RichiestaPesatura, param_TrasmissioneDati, Transmission, param_EscludiACKNACK)  VALUES (@Instance, @param_TipoRisposta, @param_NumeroTerminale, @param_MemorizzaTara, @param_RichiestaPesatura, @param_TrasmissioneDati, @Transmission, @param_EscludiACKNACK)";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = Instance == null ? (object)DBNull.Value : Instance;
                cmd.Parameters.Add("@param_TipoRisposta", SqlDbType.NVarChar).Value = param_TipoRisposta == null ? (object)DBNull.Value : param_TipoRisposta;
                cmd.Parameters.Add("@param_NumeroTerminale", SqlDbType.Int).Value = param_NumeroTerminale.HasValue ? (object)param_NumeroTerminale : DBNull.Value;
                cmd.Parameters.Add("@param_MemorizzaTara", SqlDbType.Bit).Value = param_MemorizzaTara.HasValue ? (object)param_MemorizzaTara : DBNull.Value;
                cmd.Parameters.Add("@param_RichiestaPesatura", SqlDbType.NVarChar).Value = param_RichiestaPesatura == null ? (object)DBNull.Value : param_RichiestaPesatura;
                cmd.Parameters.Add("@param_TrasmissioneDati", SqlDbType.NVarChar).Value = param_TrasmissioneDati == null ? (object)DBNull.Value : param_TrasmissioneDati;
                cmd.Parameters.Add("@Transmission", SqlDbType.NVarChar).Value = Transmission == null ? (object)DBNull.Value : Transmission;
                cmd.Parameters.Add("@param_EscludiACKNACK", SqlDbType.Bit).Value = param_EscludiACKNACK.HasValue ? (object)param_EscludiACKNACK : DBNull.Value;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens the whole table as an updatable result set and inserts one record per item. This
        /// path does not go through the length checks or the terminal-number clamping of the other
        /// Create overloads, so values reach the table as given. An empty sequence inserts nothing.
        /// </summary>
        public void Create(IEnumerable<ConfigEvdelix> items)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "ConfigEvdelix";
                using (SqlCeResultSet rs = cmd.ExecuteResultSet(ResultSetOptions.Updatable))
                {
                    // One record buffer is reused for all items. Every item overwrites all eight
                    // ordinals before Insert, so no value carries over from the previous item.
                    SqlCeUpdatableRecord record = rs.CreateRecord();
                    foreach (ConfigEvdelix item in items)
                    {
                        // Values are set by column ordinal, so ordinals 0 to 7 must match the
                        // physical column order of the ConfigEvdelix table. Reordering or adding
                        // columns in the table shifts these positions.
                        record.SetValue(0, item.Instance);
                        record.SetValue(1, item.param_TipoRisposta);
                        record.SetValue(2, item.param_NumeroTerminale);
                        record.SetValue(3, item.param_MemorizzaTara);
                        record.SetValue(4, item.param_RichiestaPesatura);
                        record.SetValue(5, item.param_TrasmissioneDati);
                        record.SetValue(6, item.Transmission);
                        record.SetValue(7, item.param_EscludiACKNACK);
                        rs.Insert(record);
                    }
                }
            }
        }

        /// <summary>
        /// Only item.Instance is used to pick rows; the item's other fields are ignored, and every
        /// row with that Instance is removed.
        /// </summary>
        public void Delete(ConfigEvdelix item)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "DELETE FROM [ConfigEvdelix] WHERE Instance = @Instance";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = item.Instance == null ? (object)DBNull.Value : item.Instance;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The parameter is declared and prepared once and only its value changes for each item.
        /// Each item runs its own DELETE, so an exception partway through leaves the earlier items
        /// already deleted within whatever transaction the command belongs to.
        /// </summary>
        public void Delete(IEnumerable<ConfigEvdelix> items)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "DELETE FROM [ConfigEvdelix] WHERE Instance = @Instance";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
                cmd.Prepare();
                foreach (ConfigEvdelix item in items)
                {
                    cmd.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : item.Instance;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the number of rows the DELETE removed, for example 0 when no row has that
        /// Instance.
        /// </summary>
        public int DeleteByInstance(String Instance)
        {
            int retVal = 0;
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "DELETE FROM [ConfigEvdelix] WHERE Instance=@Instance";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = Instance == null ? (object)DBNull.Value : Instance;
                retVal = cmd.ExecuteNonQuery();
            }
            return retVal;
        }

        /// <summary>
        /// Removes every row and returns how many were deleted; the table itself stays.
        /// </summary>
        public int Purge()
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "DELETE FROM [ConfigEvdelix]";
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Instance appears only in the WHERE clause, not in SET, so an item's Instance cannot be
        /// changed through Update. An Instance with no matching row updates nothing and gives no
        /// sign of it. Unlike Create, no length checks or clamping are applied.
        /// </summary>
        public void Update(ConfigEvdelix item)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "UPDATE [ConfigEvdelix] SET param_TipoRisposta = @param_TipoRisposta, param_NumeroTerminale = @param_NumeroTerminale, param_MemorizzaTara = @param_MemorizzaTara, param_RichiestaPesatura = @param_RichiestaPesatura, param_TrasmissioneDati = @param_TrasmissioneDati, Transmission = @Transmission, param_EscludiACKNACK = @param_EscludiACKNACK WHERE Instance = @Instance";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = item.Instance == null ? (object)DBNull.Value : item.Instance;
                cmd.Parameters.Add("@param_TipoRisposta", SqlDbType.NVarChar).Value = item.param_TipoRisposta == null ? (object)DBNull.Value : item.param_TipoRisposta;
                cmd.Parameters.Add("@param_NumeroTerminale", SqlDbType.Int).Value = item.param_NumeroTerminale.HasValue ? (object)item.param_NumeroTerminale : DBNull.Value;
                cmd.Parameters.Add("@param_MemorizzaTara", SqlDbType.Bit).Value = item.param_MemorizzaTara.HasValue ? (object)item.param_MemorizzaTara : DBNull.Value;
                cmd.Parameters.Add("@param_RichiestaPesatura", SqlDbType.NVarChar).Value = item.param_RichiestaPesatura == null ? (object)DBNull.Value : item.param_RichiestaPesatura;
                cmd.Parameters.Add("@param_TrasmissioneDati", SqlDbType.NVarChar).Value = item.param_TrasmissioneDati == null ? (object)DBNull.Value : item.param_TrasmissioneDati;
                cmd.Parameters.Add("@Transmission", SqlDbType.NVarChar).Value = item.Transmission == null ? (object)DBNull.Value : item.Transmission;
                cmd.Parameters.Add("@param_EscludiACKNACK", SqlDbType.Bit).Value = item.param_EscludiACKNACK.HasValue ? (object)item.param_EscludiACKNACK : DBNull.Value;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Declares and prepares all eight parameters once, then rebinds them by name for each
        /// item. Every row is matched by its own Instance, and each item runs as a separate UPDATE.
        /// </summary>
        public void Update(IEnumerable<ConfigEvdelix> items)
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "UPDATE [ConfigEvdelix] SET param_TipoRisposta = @param_TipoRisposta, param_NumeroTerminale = @param_NumeroTerminale, param_MemorizzaTara = @param_MemorizzaTara, param_RichiestaPesatura = @param_RichiestaPesatura, param_TrasmissioneDati = @param_TrasmissioneDati, Transmission = @Transmission, param_EscludiACKNACK = @param_EscludiACKNACK WHERE Instance = @Instance";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_TipoRisposta", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_NumeroTerminale", SqlDbType.Int);
                cmd.Parameters.Add("@param_MemorizzaTara", SqlDbType.Bit);
                cmd.Parameters.Add("@param_RichiestaPesatura", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_TrasmissioneDati", SqlDbType.NVarChar);
                cmd.Parameters.Add("@Transmission", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_EscludiACKNACK", SqlDbType.Bit);
                cmd.Prepare();
                foreach (ConfigEvdelix item in items)
                {
                    cmd.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : item.Instance;
                    cmd.Parameters["@param_TipoRisposta"].Value = item.param_TipoRisposta == null ? (object)DBNull.Value : item.param_TipoRisposta;
                    cmd.Parameters["@param_NumeroTerminale"].Value = item.param_NumeroTerminale.HasValue ? (object)item.param_NumeroTerminale : DBNull.Value;
                    cmd.Parameters["@param_MemorizzaTara"].Value = item.param_MemorizzaTara.HasValue ? (object)item.param_MemorizzaTara : DBNull.Value;
                    cmd.Parameters["@param_RichiestaPesatura"].Value = item.param_RichiestaPesatura == null ? (object)DBNull.Value : item.param_RichiestaPesatura;
                    cmd.Parameters["@param_TrasmissioneDati"].Value = item.param_TrasmissioneDati == null ? (object)DBNull.Value : item.param_TrasmissioneDati;
                    cmd.Parameters["@Transmission"].Value = item.Transmission == null ? (object)DBNull.Value : item.Transmission;
                    cmd.Parameters["@param_EscludiACKNACK"].Value = item.param_EscludiACKNACK.HasValue ? (object)item.param_EscludiACKNACK : DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// ExecuteScalar returns the count as an object, and Convert.ToInt32 turns it into an int.
        /// </summary>
        public int Count()
        {
            using (SqlCeCommand cmd = EntityBase.CreateCommand(this.Transaction))
            {
                cmd.CommandText = "SELECT COUNT(*) FROM ConfigEvdelix";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
