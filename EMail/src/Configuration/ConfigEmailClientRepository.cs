/*
 * Keeps one e-mail client configuration row in a local SQL Server Compact file in the config
 * folder, keyed by Instance 'SingleInstance'. The constructor builds the connection manager and
 * calls CreateTable. If the table is missing, CreateTable creates it. Otherwise it upgrades the
 * schema: it adds param_Security and turns an old boolean param_Ssl value into a security string
 * through Update. In both cases it then seeds a default row when the table is empty. Each public
 * method creates its own command, passes it to an overload that takes a command, and closes it in
 * a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using DBLib;
using Log;

namespace EMail.Configuration
{
    class ConfigEmailClientRepository
    {
        /// <summary>
        /// Set once in the constructor; every public method gets a new command from it and closes
        /// that command when done.
        /// </summary>
        private ConnectionManger pConnectionManager;

        public ConfigEmailClientRepository()
        {
            // The file name is appended to ConfigFolder directly, with no separator added between
            // them.
            string ldbFile = Path.EnvironmentInfo.Instance.ConfigFolder + "ConfigEmail.sdf";
            pConnectionManager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, ldbFile, true);
            // Runs on every construction, so each new repository checks the schema, migrates it
            // and seeds it before any query.
            CreateTable();
        }



        /// <summary>
        /// Returns 0 on every path. A failure is rolled back when a command exists and is then
        /// logged, not thrown, so the constructor still completes when database setup fails.
        /// </summary>
        private int CreateTable()
        {
            IDbCommand command = null;
            try
            {
                command = pConnectionManager.CreateCommand();
                if (!InfoSchema.ExistsTable(command, "ConfigEmailClient"))
                {
                    command.CommandText = "CREATE TABLE [ConfigEmailClient]("
                        + "Instance NVARCHAR(15) PRIMARY KEY NOT NULL, "
                        + "param_Host NVARCHAR(100), "
                        + "param_Port INT, "
                        + "param_MailFrom NVARCHAR(100), "
                        + "param_SenderName NVARCHAR(30), "
                        + "param_Password NVARCHAR(100), "
                        + "param_Security NVARCHAR(30))";
                    command.ExecuteNonQuery();
                }
                else
                {
                    // Runs before the param_Ssl migration so that param_Security exists when
                    // Update writes to it.
                    InfoSchema.AddColumn(command, "ConfigEmailClient", "param_Security", "NVARCHAR(30)");
                    if (InfoSchema.ColumnExist(command, "ConfigEmailClient", "param_Ssl"))
                    {
                        // Only the SingleInstance row is read and migrated.
                        command.CommandText = "SELECT * FROM ConfigEmailClient WHERE Instance = 'SingleInstance'";
                        List<ConfigEmailClient> lvMigrated = new List<ConfigEmailClient>();
                        using (IDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                ConfigEmailClient lvConfig = new ConfigEmailClient();
                                // IsDBNull takes ordinals while values are read by column name, so
                                // ordinals 0 to 6 must line up with Instance through param_Ssl in
                                // the old layout.
                                lvConfig.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as string;
                                lvConfig.param_Host = reader.IsDBNull(1) ? null : reader["param_Host"] as string;
                                lvConfig.param_Port = reader.IsDBNull(2) ? (Nullable<int>)null : (int)reader["param_Port"];
                                lvConfig.param_MailFrom = reader.IsDBNull(3) ? null : reader["param_MailFrom"] as string;
                                lvConfig.param_SenderName = reader.IsDBNull(4) ? null : reader["param_SenderName"] as string;
                                lvConfig.param_Password = reader.IsDBNull(5) ? null : reader["param_Password"] as string;

                                // Worked mapping: true becomes "SSL/TLS", while false or NULL both
                                // become "None".
                                Nullable<bool> sslValue = reader.IsDBNull(6) ? (Nullable<bool>)null : (bool)reader["param_Ssl"];
                                if (sslValue.HasValue && sslValue.Value)
                                    lvConfig.param_Security = "SSL/TLS";
                                else
                                    lvConfig.param_Security = "None";
                                // Rows are written after the reader is closed, since Update
                                // overwrites CommandText and adds parameters; this relies on
                                // at most one matching row.
                                lvMigrated.Add(lvConfig);
                            }
                        }
                        // Update reuses the same open command, so this write happens before the
                        // legacy columns are dropped.
                        foreach (ConfigEmailClient lvItem in lvMigrated)
                            Update(command, lvItem);
                        // Both legacy columns are dropped only after their value has been copied
                        // into param_Security.
                        InfoSchema.DropColumn(command, "ConfigEmailClient", "param_Ssl");
                        InfoSchema.DropColumn(command, "ConfigEmailClient", "param_Sync");
                    }
                }
                
                // Runs after both branches, so a newly created table and an existing table with no
                // rows both get the default row.
                if (Count(command) == 0)
                {
                    InsertDefault(command);
                }
            }
            catch (Exception ex)
            {
                // A rollback is possible only when CreateCommand succeeded.
                if (command != null)
                    pConnectionManager.Rollback(true, command);
                LogFile.ReportError(ex);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
            return 0;
        }

        /// <summary>
        /// The default row has empty strings, port 25 and security "None"; this is the row
        /// SelectByInstance returns until it is updated.
        /// </summary>
        private static void InsertDefault(IDbCommand command)
        {
            command.CommandText = "INSERT INTO [ConfigEmailClient] (Instance, param_Host, param_Port, param_MailFrom, param_SenderName, param_Password, param_Security) "
                       + " VALUES ('SingleInstance', '', 25, '', '', '', 'None')";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Maps the current seven-column layout. A NULL port stays null, and "as string" gives null
        /// for any non-string value.
        /// </summary>
        private ConfigEmailClient GetItem(IDataReader reader)
        {
            ConfigEmailClient lvConfig = new ConfigEmailClient();
            lvConfig.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as string;
            lvConfig.param_Host = reader.IsDBNull(1) ? null : reader["param_Host"] as string;
            lvConfig.param_Port = reader.IsDBNull(2) ? (Nullable<int>)null : (int)reader["param_Port"];
            lvConfig.param_MailFrom = reader.IsDBNull(3) ? null : reader["param_MailFrom"] as string;
            lvConfig.param_SenderName = reader.IsDBNull(4) ? null : reader["param_SenderName"] as string;
            lvConfig.param_Password = reader.IsDBNull(5) ? null : reader["param_Password"] as string;
            lvConfig.param_Security = reader.IsDBNull(6) ? null : reader["param_Security"] as string;
            return lvConfig;
        }

        /// <summary>
        /// Overwrites the caller's CommandText. The cast unboxes the COUNT(*) result, which SQL
        /// Server Compact returns as an int.
        /// </summary>
        public int Count(IDbCommand command)
        {
            command.CommandText = "SELECT COUNT(*) FROM ConfigEmailClient";
            return (int)command.ExecuteScalar();
        }

        /// <summary>
        /// Runs on the caller's command and leaves opening and closing it to the caller.
        /// </summary>
        public List<ConfigEmailClient> ToList(IDbCommand command)
        {
            List<ConfigEmailClient> list = new List<ConfigEmailClient>();
            command.CommandText = "SELECT * FROM ConfigEmailClient";
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(GetItem(reader));
                }
            }
            // Returns null rather than an empty list when the table has no rows, so callers must
            // check for null.
            return list.Count > 0 ? list : null;
        }

        /// <summary>
        /// The command is closed in finally even when the query throws.
        /// </summary>
        public List<ConfigEmailClient> ToList()
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return ToList(command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }

        /// <summary>
        /// Opens its own command for a single update and returns the number of affected rows.
        /// </summary>
        public int Update(ConfigEmailClient item)
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return Update(command, item);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }

        public int Update(IDbCommand cmd, ConfigEmailClient item)
        {
            // For any other command type nothing is written and 0 is returned.
            if (!(cmd is SqlCeCommand))
                return 0;

            SqlCeCommand command = cmd as SqlCeCommand;
            command.CommandText = "UPDATE [ConfigEmailClient] SET " +
                "param_Host = @param_Host, " +
                "param_Port = @param_Port, " +
                "param_MailFrom = @param_MailFrom, " +
                "param_SenderName = @param_SenderName, " +
                "param_Password = @param_Password, " +
                "param_Security = @param_Security" + 
                " WHERE Instance = @Instance";
            // Each call adds seven parameters to the command's collection; this overload depends
            // on receiving a command whose collection is still empty of these names.
            command.Parameters.Add("@Instance", SqlDbType.NVarChar);
            command.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : item.Instance;
            command.Parameters.Add("@param_Host", SqlDbType.NVarChar);
            command.Parameters["@param_Host"].Value = item.param_Host == null ? (object)DBNull.Value : item.param_Host;
            command.Parameters.Add("@param_Port", SqlDbType.Int);
            // A null port is sent as DBNull; otherwise the int value is boxed as the parameter
            // value.
            command.Parameters["@param_Port"].Value = item.param_Port != null ? item.param_Port : (object)DBNull.Value;
            command.Parameters.Add("@param_MailFrom", SqlDbType.NVarChar);
            command.Parameters["@param_MailFrom"].Value = item.param_MailFrom == null ? (object)DBNull.Value : item.param_MailFrom;
            command.Parameters.Add("@param_SenderName", SqlDbType.NVarChar);
            command.Parameters["@param_SenderName"].Value = item.param_SenderName == null ? (object)DBNull.Value : item.param_SenderName;
            command.Parameters.Add("@param_Password", SqlDbType.NVarChar);
            command.Parameters["@param_Password"].Value = item.param_Password == null ? (object)DBNull.Value : item.param_Password;
            command.Parameters.Add("@param_Security", SqlDbType.NVarChar);
            command.Parameters["@param_Security"].Value = item.param_Security == null ? (object)DBNull.Value : item.param_Security;

            // Returns the number of rows changed: 0 when no row has the given Instance, 1 for the
            // single-instance row.
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Takes no argument and always queries 'SingleInstance'. Returns that row, or null when it
        /// does not exist.
        /// </summary>
        public ConfigEmailClient SelectByInstance()
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                command.CommandText = "SELECT * FROM ConfigEmailClient WHERE Instance='SingleInstance'";
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Returning from inside the using and try still disposes the reader and
                        // then closes the command.
                        return GetItem(reader);
                    }
                }
            }
            finally
            {
                pConnectionManager.Close(command);
            }
            return null;
        }
    }
}
