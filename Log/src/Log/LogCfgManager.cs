/*
 * Keeps the logging settings in an XML file in the config folder and exposes them through one
 * shared LogCfgManager. Building the instance fixes the file path and loads the file into
 * CurrentCfg. The ConfigFile getter creates the file on first use, either by moving the single row
 * of the Log table out of the local database or by writing defaults. LogCfg holds the eight
 * settings as strings and parses the level names into DebugLVL on demand, and LogCfgRepository
 * reads the database row. Save rewrites the file but leaves CurrentCfg alone, so ShowCfg reloads
 * once its dialog closes.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace Log
{
    public class LogCfgManager
    {
        #region Singleton
        /// <summary>
        /// The empty static constructor below means this field is set at the first access to a
        /// static member of the class, not earlier.
        /// </summary>
        private static readonly LogCfgManager instance = new LogCfgManager();

        static LogCfgManager() { }
        public static LogCfgManager Instance
        {
            get { return instance; }
        }
        #endregion

        /// <summary>
        /// LogFile reads this for every display, file and mail decision. It is null until the
        /// constructor's Load returns, and only the constructor and ShowCfg replace it.
        /// </summary>
        internal LogCfg CurrentCfg { get; private set; }

        private string pConfigFile;
        /// <summary>
        /// Every read checks that the XML exists and creates it if not, so Load and Save can open
        /// the returned path. Save goes through this getter twice, once to load and once to save.
        /// </summary>
        private string ConfigFile {
            get
            {
                if (!File.Exists(pConfigFile))
                {
                    // The settings row in the database becomes the XML file, then the Log table is
                    // dropped so the row is not moved a second time.
                    if (File.Exists(Path.EnvironmentInfo.Instance.ConfigFolder + "MF_DB.sdf"))
                    {
                        SqlCeConnection conn=null;
                        IDbCommand command=null;
                        LogCfg cfg=null;

                        bool removeDB = false;

                        try
                        {
                            conn = new SqlCeConnection(string.Format("Data Source= {0}\\MF_DB.sdf; Case Sensitive=true; autoshrink threshold=100;", Path.EnvironmentInfo.Instance.ConfigFolder));
                            if (conn.State != ConnectionState.Open) conn.Open();

                            command = conn.CreateCommand();
                            cfg = getDbItem(command);
                            // The file is written before the table is dropped, so a failure in the
                            // drop still leaves the moved settings on disk, and the catch does not
                            // overwrite them.
                            using (StreamWriter xmlWriter = new StreamWriter(pConfigFile))
                            {
                                // An empty Log table makes Select return null, which produces the
                                // default settings.
                                if (cfg == null)
                                {
                                    defaultCfg(xmlWriter);
                                }
                                else
                                {
                                    xmlWriter.Write(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
                                                                    "<Config param_DisplayLVL=\"{0}\" param_FileLVL=\"{1}\" param_FilePath=\"{2}\" " +
                                                                    "param_EmailLVL=\"{3}\" param_MailTo=\"{4}\" param_MailCc=\"{5}\" param_MailBcc=\"{6}\" param_EnabledMail=\"{7}\"/>",
                                                                    cfg.param_DisplayLVL, cfg.param_FileLVL, cfg.param_FilePath,
                                                                    cfg.param_EmailLVL, cfg.param_MailTo, cfg.param_MailCc, cfg.param_MailBcc, cfg.param_EnabledMail));
                                }
                            }
                            dropTable(command, "Log");
                            // The database file is kept while it still holds a Framework table;
                            // existsTable counts a table as present when it has at least one
                            // column.
                            if (!existsTable(command, "Framework")) removeDB = true;
                        }
                        catch (Exception ex)
                        {
                            // On failure the default settings are written, unless the moved ones
                            // already were, so Load still finds a file. ReportError called here
                            // can see no manager or CurrentCfg yet and return false without
                            // writing.
                            LogFile.ReportError(ex);
                            if (!File.Exists(pConfigFile))
                            {
                                using (StreamWriter xmlWriter = new StreamWriter(pConfigFile)) defaultCfg(xmlWriter);
                            }
                        }
                        finally
                        {
                            // Command and connection are released before the delete so the
                            // database file is no longer held open when it is removed.
                            if (command != null) command.Dispose();
                            if (conn != null) conn.Close();
                            if (removeDB) File.Delete(Path.EnvironmentInfo.Instance.ConfigFolder + "MF_DB.sdf");
                        }
                    }
                    else
                    {
                        // With no database, only the defaults are written, with the log folder set
                        // to ExternFolder.
                        using (StreamWriter xmlWriter = new StreamWriter(pConfigFile)) defaultCfg(xmlWriter);
                    }
                }
                return pConfigFile;
            }
        }

        private static void dropTable(IDbCommand cmd, string tableName)
        {
            // The name is bracket-quoted with each ] doubled, so a]b becomes [a]]b]. A null name
            // becomes [].
            cmd.CommandText = string.Format("DROP TABLE [{0}]", (tableName ?? string.Empty).Replace("]", "]]"));
            cmd.ExecuteNonQuery();
        }

        private static void defaultCfg(StreamWriter sw)
        {
            string filepath = Path.EnvironmentInfo.Instance.ExternFolder;
            // Every level starts at ERROR and mail is off; the element carries all eight
            // attributes that Load reads.
            sw.Write(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Config param_DisplayLVL=\"ERROR\" param_FileLVL=\"ERROR\" param_FilePath=\"{0}\" param_EmailLVL=\"ERROR\" param_MailTo=\"\" param_MailCc=\"\" param_MailBcc=\"\" param_EnabledMail=\"False\"/>", filepath));
        }


        private static bool existsTable(IDbCommand cmd, string tableName)
        {
            // ExecuteScalar returns the first column of the first row, or null when nothing
            // matches, so a table counts as existing when the schema lists any column for it.
            cmd.CommandText = "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME = @tableName)";
            // Parameters are cleared before and after because the same command object is reused
            // for other statements.
            cmd.Parameters.Clear();
            IDbDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = "@tableName";
            // A null name is sent as DBNull.
            parameter.Value = (object)tableName ?? DBNull.Value;
            cmd.Parameters.Add(parameter);
            bool exists = cmd.ExecuteScalar()!=null;
            cmd.Parameters.Clear();
            return exists;
        }

        private LogCfg getDbItem(IDbCommand command)
        {
            LogCfgRepository db = new LogCfgRepository();
            return db.Select(command);
        }
        
        public LogCfgManager()
        {
            // The path is set before Load, because Load reaches the file through ConfigFile.
            pConfigFile = Path.EnvironmentInfo.Instance.ConfigFolder + "\\LogCfg.xml";
            CurrentCfg = Load();
        }

        internal LogCfg Load()
        {
            LogCfg result = new LogCfg();

            XmlDocument xml = new XmlDocument();
            // With no resolver, external DTDs or entities named in the file are not fetched.
            xml.XmlResolver = null;
            xml.Load(ConfigFile);

            // Each attribute must exist, since a missing one makes the indexer return null and
            // .Value throw. param_EnabledMail must parse as True or False, in any letter case.
            result.param_DisplayLVL = xml.DocumentElement.Attributes["param_DisplayLVL"].Value;
            result.param_EmailLVL = xml.DocumentElement.Attributes["param_EmailLVL"].Value;
            result.param_EnabledMail = bool.Parse(xml.DocumentElement.Attributes["param_EnabledMail"].Value);
            result.param_FileLVL = xml.DocumentElement.Attributes["param_FileLVL"].Value;
            result.param_FilePath = xml.DocumentElement.Attributes["param_FilePath"].Value;
            result.param_MailBcc = xml.DocumentElement.Attributes["param_MailBcc"].Value;
            result.param_MailCc = xml.DocumentElement.Attributes["param_MailCc"].Value;
            result.param_MailTo = xml.DocumentElement.Attributes["param_MailTo"].Value;
            return result;
        }

        internal void Save(LogCfg item)
        {
            // A null item leaves the file untouched.
            if (item == null) return;

            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
             xml.Load(ConfigFile);

            xml.DocumentElement.Attributes["param_DisplayLVL"].Value = item.param_DisplayLVL;
            xml.DocumentElement.Attributes["param_EmailLVL"].Value = item.param_EmailLVL;
            // bool.ToString writes True or False, which bool.Parse in Load reads back.
            xml.DocumentElement.Attributes["param_EnabledMail"].Value = item.param_EnabledMail.ToString();
            xml.DocumentElement.Attributes["param_FileLVL"].Value = item.param_FileLVL;
            xml.DocumentElement.Attributes["param_FilePath"].Value = item.param_FilePath;
            xml.DocumentElement.Attributes["param_MailBcc"].Value = item.param_MailBcc;
            xml.DocumentElement.Attributes["param_MailCc"].Value = item.param_MailCc;
            xml.DocumentElement.Attributes["param_MailTo"].Value = item.param_MailTo;
            // CurrentCfg is not refreshed here; callers reload through Load, as ShowCfg does.
            xml.Save(ConfigFile);
        }

        public void ShowCfg()
        {
            LogCfgForm configForm = new LogCfgForm();
            // The dialog is modal, so the reload runs only after it closes and picks up any change
            // written to the file in the meantime.
            configForm.ShowDialog();
            CurrentCfg = Load();
        }
    }

    /// <summary>
    /// Holds the settings as stored. The three level strings are parsed to DebugLVL on each read of
    /// FileLvl, DisplayLvl and EmailLvl.
    /// </summary>
    internal class LogCfg
    {
        public string param_DisplayLVL { get; set; }
        public string param_FileLVL { get; set; }
        public string param_FilePath { get; set; }
        public string param_EmailLVL { get; set; }
        public string param_MailTo { get; set; }
        public string param_MailCc { get; set; }
        public string param_MailBcc { get; set; }
        public bool param_EnabledMail { get; set; }

        public DebugLVL? FileLvl
        {
            get
            {
                // A null or empty value turns the file channel off, because LogFile skips writing
                // when this is null. Parsing ignores case, so error matches ERROR; an unknown name
                // throws ArgumentException.
                if (string.IsNullOrEmpty(param_FileLVL)) return null;
                return (DebugLVL)System.Enum.Parse(typeof(DebugLVL), param_FileLVL, true);
            }
        }

        public DebugLVL? DisplayLvl
        {
            get
            {
                // Follows the same rule as FileLvl, for message boxes.
                if (string.IsNullOrEmpty(param_DisplayLVL)) return null;
                return (DebugLVL)System.Enum.Parse(typeof(DebugLVL), param_DisplayLVL, true);
            }
        }

        public DebugLVL? EmailLvl
        {
            get
            {
                // Follows the same rule as FileLvl, for mail.
                if (string.IsNullOrEmpty(param_EmailLVL)) return null;
                return (DebugLVL)System.Enum.Parse(typeof(DebugLVL), param_EmailLVL, true);
            }
        }
    }

    /// <summary>
    /// Reads the settings row from the Log table through a command whose open connection belongs to
    /// the caller.
    /// </summary>
    internal class LogCfgRepository
    {
        private LogCfg GetItem(IDataReader reader)
        {
            LogCfg item = new LogCfg();
            // DBNull columns become null strings.
            item.param_DisplayLVL = reader["param_DisplayLVL"] == System.DBNull.Value ? null : reader["param_DisplayLVL"] as string;
            item.param_EmailLVL = reader["param_EmailLVL"] == System.DBNull.Value ? null : reader["param_EmailLVL"] as string;
            item.param_FileLVL= reader["param_FileLVL"] == System.DBNull.Value ? null : reader["param_FileLVL"] as string;
            item.param_FilePath = reader["param_FilePath"] == System.DBNull.Value ? null : reader["param_FilePath"] as string;
            item.param_MailBcc = reader["param_MailBcc"] == System.DBNull.Value ? null : reader["param_MailBcc"] as string;
            item.param_MailCc = reader["param_MailCc"] == System.DBNull.Value ? null : reader["param_MailCc"] as string;
            item.param_MailTo = reader["param_MailTo"] == System.DBNull.Value ? null : reader["param_MailTo"] as string;
            // param_EnabledMail stays false when the column is DBNull; otherwise its text form,
            // such as True, is parsed.
            if (reader["param_EnabledMail"] != System.DBNull.Value) item.param_EnabledMail = bool.Parse(reader["param_EnabledMail"].ToString());
            return item;
        }

        public LogCfg Select(IDbCommand command)
        {
            List<LogCfg> items = new List<LogCfg>();

            command.CommandText = "SELECT * FROM Log";
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read()) items.Add(GetItem(reader));
            }
            // Only the first row is used. An empty table gives null, which the caller turns into
            // defaults.
            if (items != null && items.Count > 0) return items[0];
            return null;
        }

    }
}
