/*
 * Keeps one row of default test-mail fields (to, cc, bcc, subject, text) in the local
 * ConfigEmail.sdf database in the configuration folder. The constructor opens the database through
 * ConnectionManger and makes sure the ConfigTest table and its default row exist. All reads and
 * updates target param_Instance 1. Each public method without a command argument creates a
 * command, hands it to the overload that takes an IDbCommand, and closes it in a finally block, so
 * several statements can also share one command.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

using DBLib;

namespace EMail.Test
{
    class ConfigTestRepository
    {
        ConnectionManger pConnectionManager;

        public ConfigTestRepository()
        {
            // Plain concatenation, so ConfigFolder has to end with a path separator for the file
            // to sit inside that folder.
            String DatabaseName =   Path.EnvironmentInfo.Instance.ConfigFolder 
                                    + "ConfigEmail.sdf";
            pConnectionManager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, DatabaseName, true);
            // Runs on every construction; it is repeatable because it checks for the table and for
            // existing rows before creating anything.
            CreateTable();
        }

        /// <summary>
        /// Errors are logged and swallowed, not thrown, and the result is 0 on every path; the
        /// rollback runs only if a command was created before the failure.
        /// </summary>
        private int CreateTable()
        {            
            IDbCommand command = null;
            try
            {
                command = pConnectionManager.CreateCommand();
                if (!InfoSchema.ExistsTable(command, "ConfigTest"))
                {
                    // create table           
                    //----------------------------------
                    command.CommandText = "CREATE TABLE [ConfigTest]("
                            + "param_Instance INT PRIMARY KEY NOT NULL, "
                            + "param_to NVARCHAR(200), "
                            + " param_cc NVARCHAR(200), "
                            + "param_bcc NVARCHAR(200), "
                            + "param_subject NVARCHAR(200), "
                            + "param_text NVARCHAR(200))";
                    command.ExecuteNonQuery();
                    //----------------------------------
                }
                // Count reuses the same command and overwrites its CommandText; the default row is
                // seeded only into an empty table, so a restart does not insert a second row with
                // key 1.
                if (this.Count(command) == 0)
                {
                    // no config for first system startup
                    InsertDefault(command);
                }
            }
            catch (Exception ex)
            {
                if (command != null) pConnectionManager.Rollback(true, command);
                Log.LogFile.ReportError(ex);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
            return 0;
        }

        /// <summary>
        /// Seeds instance 1 with empty strings instead of NULLs, so a fresh row reads back as ""
        /// and not as null.
        /// </summary>
        private static void InsertDefault(IDbCommand command)
        {
            command.CommandText = "INSERT INTO [ConfigTest] (param_Instance, "
                                                    + "param_to, "
                                                    + "param_cc, "
                                                    + "param_bcc, "
                                                    + "param_subject, "
                                                    + "param_text) "
                + " VALUES ('1', '', '', '', '', '')";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Null checks use column positions 1 to 5 while values are read by name, so this relies on
        /// SELECT * returning columns in the CREATE TABLE order.
        /// </summary>
        ConfigTest GetItem(IDataReader reader)
        {
            ConfigTest item = new ConfigTest();
            item.Instance = (int)reader["param_Instance"];
            item.To = reader.IsDBNull(1) ? null : reader["param_to"] as String;
            item.CC = reader.IsDBNull(2) ? null : reader["param_cc"] as String;
            item.Bcc = reader.IsDBNull(3) ? null : reader["param_bcc"] as String;
            item.Subject = reader.IsDBNull(4) ? null : reader["param_subject"] as String;
            item.Text = reader.IsDBNull(5) ? null : reader["param_text"] as String;
            return item;
        }

        public int Count(IDbCommand command)
        {
            command.CommandText = "SELECT COUNT(*) FROM ConfigTest";
            return (int)command.ExecuteScalar();
        }

        /// <summary>
        /// Returns null instead of an empty list when there are no rows, so callers must check for
        /// null.
        /// </summary>
        public List<ConfigTest> ToList(IDbCommand command)
        {
            List<ConfigTest> objList = new List<ConfigTest>();
            command.CommandText = "SELECT * FROM ConfigTest";

            using (IDataReader objReader = command.ExecuteReader())
            {
                while (objReader.Read())
                {
                    objList.Add(GetItem(objReader));
                }
            }

            if (objList.Count <= 0) return null;
            return objList;
        }

        public List<ConfigTest> ToList()
        {
            IDbCommand _connection = pConnectionManager.CreateCommand();
            try
            {
                return this.ToList(_connection);
            }
            finally
            {
                pConnectionManager.Close(_connection);
            }
        }

        public int Update(ConfigTest item)
        {
            IDbCommand _connection = pConnectionManager.CreateCommand();
            try
            {
                return this.Update(_connection, item);
            }
            finally
            {
                pConnectionManager.Close(_connection);
            }
        }

        /// <summary>
        /// Always updates row 1 and ignores item.Instance; it returns the number of rows affected,
        /// which is 1 normally and 0 if row 1 is missing.
        /// </summary>
        public int Update(IDbCommand cmd, ConfigTest item)
        {
            cmd.CommandText = "UPDATE [ConfigTest] SET "
                                                            + "param_to = @to, "
                                                            + "param_cc = @cc, "
                                                            + "param_bcc = @bcc, "
                                                            + "param_subject = @subject, "
                                                            + "param_text = @text "
            + " WHERE param_Instance = 1";
            // Clearing is needed because a reused command may still carry parameters from an
            // earlier statement, and adding the same names again would duplicate them.
            cmd.Parameters.Clear();
            AddParameter(cmd, "@to", item.To);
            AddParameter(cmd, "@cc", item.CC);
            AddParameter(cmd, "@bcc", item.Bcc);
            AddParameter(cmd, "@subject", item.Subject);
            AddParameter(cmd, "@text", item.Text);
            return cmd.ExecuteNonQuery();
        }

        private static void AddParameter(IDbCommand cmd, String name, String value)
        {
            IDbDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            // ADO.NET needs DBNull.Value, not a C# null, to write SQL NULL, so a null To or
            // Subject clears that column.
            parameter.Value = (value == null) ? (object)DBNull.Value : value;
            cmd.Parameters.Add(parameter);
        }

        /// <summary>
        /// Returns the item from the first row read, or null when row 1 does not exist; the reader
        /// is disposed before finally closes the command, even on the early return.
        /// </summary>
        public ConfigTest SelectByInstance()
        {
            IDbCommand cmd = pConnectionManager.CreateCommand();
            try
            {
                cmd.CommandText = "SELECT * FROM ConfigTest "
                                    + " WHERE param_Instance = 1";
                using (IDataReader objReader = cmd.ExecuteReader())
                {
                    while (objReader.Read())
                    {
                        return this.GetItem(objReader);
                    }
                }
            }
            finally
            {
                pConnectionManager.Close(cmd);
            }
            return null;
        }
    }
}
