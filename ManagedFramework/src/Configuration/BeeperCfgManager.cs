/*
 * Keeps one shared beeper on/off setting in an XML file in the config folder and applies it to the
 * Beeper. The single instance is built when the class is first used: the constructor sets the file
 * path and loads CurrentCfg. Load and Save get the path through ConfigFile, which creates the file
 * when it is missing. If an older SQL CE database is present, its stored setting is copied into
 * the new XML, the Framework table is dropped, and the database file is deleted once it has no Log
 * table. Otherwise a default file with Enabled False is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data.SqlServerCe;
using System.IO;
using AdvUIControls.Media;

namespace ManagedFramework.Configuration
{
    class BeeperCfgManager
    {
        /// <summary>
        /// Created during type initialization, so the constructor's Load, and any file creation or
        /// migration it triggers, runs on first access to the class.
        /// </summary>
        private static readonly BeeperCfgManager instance = new BeeperCfgManager();

        public static BeeperCfgManager Instance
        {
            get { return instance; }
        }

        public void InitBeeper()
        {
            // Relies on CurrentCfg being set, which the constructor does before Instance can be
            // read.
            Beeper.Instance.Enabed = CurrentCfg.Enabled;
        }

        internal BeeperCfg CurrentCfg { get; private set; }

        private string pConfigFile;
        /// <summary>
        /// Makes sure the file exists before returning its path; if migration throws, the error is
        /// logged and null is returned.
        /// </summary>
        private string ConfigFile
        {
            get
            {
                if (!File.Exists(pConfigFile))
                {
                    if (File.Exists(Path.EnvironmentInfo.Instance.ConfigFolder + "MF_DB.sdf"))
                    {
                        //convert to new xml file.
                        SqlCeConnection cn = null;
                        System.Data.IDbCommand command = null;
                        BeeperCfg rt = null;
                        // Set only after migration succeeds and no Log table remains, so the
                        // finally block deletes the database file only in that case.
                        bool dropDB = false;
                        try
                        {
                            cn = new SqlCeConnection(
                                string.Format("Data Source= {0}\\MF_DB.sdf; Case Sensitive=true; autoshrink threshold=100;", Path.EnvironmentInfo.Instance.ConfigFolder)
                                );
                            if (cn.State != System.Data.ConnectionState.Open)
                                cn.Open();
                            command = cn.CreateCommand();
                            // A null result means there is no stored setting, so the default file
                            // is written instead.
                            rt = getDbItem(command);

                            //建立新設定檔
                            using (StreamWriter sw = new StreamWriter(this.pConfigFile))
                            {
                                if (rt == null)
                                    defaultCfg(sw);
                                else
                                    sw.Write(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Config Enabled=\"{0}\" />",
                                        rt.Enabled
                                    ));
                            }

                            //drop old table
                            dropTable(command, "Framework");
                            if (!existsTable(command, "Log"))
                                dropDB = true;
                        }
                        catch (Exception ex)
                        {
                            Log.LogFile.ReportError(ex);
                            return null;
                        }
                        finally
                        {
                            if (command != null)
                                command.Dispose();
                            if (cn != null)
                                cn.Close();
                            // Runs after the connection is closed, so the file is no longer held
                            // open when it is deleted.
                            if (dropDB)
                                File.Delete(Path.EnvironmentInfo.Instance.ConfigFolder + "MF_DB.sdf");
                        }
                    }
                    else
                    {
                        using (StreamWriter sw = new StreamWriter(this.pConfigFile))
                        {
                            defaultCfg(sw);
                        }
                    }
                }

                return pConfigFile;
            }
        }

        private static void dropTable(System.Data.IDbCommand cmd, string tableName)
        {
            // Doubles any closing bracket so the name stays inside the bracketed identifier, e.g.
            // a]b becomes [a]]b].
            cmd.CommandText = string.Format("DROP TABLE [{0}]", (tableName ?? string.Empty).Replace("]", "]]"));
            cmd.ExecuteNonQuery();
        }

        private static void defaultCfg(StreamWriter sw)
        {
            string StorageDevice = string.Empty;
            List<string> devs = Path.StorageDevice.GetDeviceList();
            if (devs != null && devs.Count > 0)
            {
                StorageDevice = devs.ToArray()[0];
            }
            // Writes a root Config element with Enabled False, the attribute Load parses.
            sw.Write(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Config Enabled=\"False\" />"));
        }

        private static bool existsTable(System.Data.IDbCommand cmd, string tableName)
        {
            cmd.CommandText = "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME = @tableName)";
            // Clears parameters left on the shared command before adding the one this query needs.
            cmd.Parameters.Clear();
            System.Data.IDbDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = "@tableName";
            parameter.Value = (object)tableName ?? DBNull.Value;
            cmd.Parameters.Add(parameter);
            // ExecuteScalar returns the first column of the first row, so a table with at least
            // one column yields non-null and counts as existing.
            return cmd.ExecuteScalar() != null;
        }

        private BeeperCfg getDbItem(System.Data.IDbCommand command)
        {
            BeeperCfgRepository s = new BeeperCfgRepository();
            return s.Select(command);
        }

        #region 建構子

        public BeeperCfgManager()
        {
            pConfigFile = Path.EnvironmentInfo.Instance.ConfigFolder + @"\BeeperCfg.xml";
            CurrentCfg = this.Load();
        }
        #endregion

        #region 相關操作
        internal BeeperCfg Load()
        {
            BeeperCfg czItem = new BeeperCfg();

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(this.ConfigFile);

            // bool.Parse ignores case but throws on any value other than true or false.
            czItem.Enabled = bool.Parse(xmldoc.DocumentElement.Attributes["Enabled"].Value);            

            return czItem;
        }

        internal void Save(BeeperCfg item)
        {
            // A null item leaves both the file and CurrentCfg unchanged.
            if (item == null)
                return;

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(this.ConfigFile);

            xmldoc.DocumentElement.Attributes["Enabled"].Value = item.Enabled.ToString();

            xmldoc.Save(ConfigFile);

            //考慮遠端更新設定，立即更新全局設定                                   
            if (this.CurrentCfg == null)
                CurrentCfg = new BeeperCfg();

            CurrentCfg.Enabled = item.Enabled;
            // Pushes the saved value to the Beeper immediately instead of waiting for the next
            // InitBeeper call.
            this.InitBeeper();
        }
        #endregion
    }
}
