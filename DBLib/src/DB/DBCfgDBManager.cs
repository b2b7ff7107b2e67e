/*
 * Manages the single configuration record kept in table "DB", keyed by "Instance", inside a local
 * database file in the config folder. A static instance is built the first time it is read and
 * opened through a LOCAL ConnectionManger. The inherited one-argument Init creates a command,
 * calls the two-argument Init to build the repository and prepare the table, then closes the
 * command. Configuration reads the record and stores a default one when the table has none. The
 * print and CSV members throw NotImplementedException.
 */
using System;
using System.Data;
using System.IO;
using DBLib.DataManager;
using Log;

namespace DBLib.DB
{
    public class DBCfgDbManager : ADataManager<DBCfg>
    {
        public override string TextHeader
        {
            get { return pTextHeader; }
            set { pTextHeader = value; }
        }

        public override string TableKey { get { return "Instance"; } }
        public override string TableName { get { return "DB"; } }
        /// <summary>
        /// Backing value for TextHeader; ADataManager uses TextHeader instead of TableName when it
        /// names CSV files.
        /// </summary>
        public string pTextHeader = "DB";

        DBCfgRepository pRepository;
        public DBCfgRepository Repository { get { return pRepository; } }

        static DBCfgDbManager pDBCfgDbMgr;

        /// <summary>
        /// Database file of the connection settings.
        /// </summary>
        public static string FileName
        {
            get { return Path.EnvironmentInfo.Instance.ConfigFolder + "DBCfg.sdf"; }
        }

        internal DBCfgDbManager()
        {
        }

        /// <summary>
        /// Built on first access and reused after that; the inherited Init opens the configuration
        /// file, prepares the table and closes its command before the instance is returned.
        /// </summary>
        public static DBCfgDbManager DBCfgDbMgr
        {
            get
            {
                if (pDBCfgDbMgr == null)
                {
                    pDBCfgDbMgr = new DBCfgDbManager();
                    // The connection settings live in their own local database, opened the first
                    // time a connection manager or the settings form asks for them.
                    pDBCfgDbMgr.Init(new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, FileName, true));
                }
                return pDBCfgDbMgr;
            }
        }

        /// <summary>
        /// With a null command only the repository is built and InitTable is skipped, so the table
        /// is not prepared.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new DBCfgRepository(connectionManager);
            if (command != null)
            {
                pRepository.InitTable(command);
            }
        }

        public override IRepository<DBCfg> IRepository
        {
            get { return pRepository; }
        }

        public override DBCfg Create()
        {
            return new DBCfg();
        }

        /// <summary>
        /// Every read queries the repository again. Select runs outside the try block, so its
        /// exceptions reach the caller. A failure while creating or resetting the record is logged
        /// and returns null.
        /// </summary>
        public DBCfg Configuration
        {
            get
            {
                DBCfg item = Repository.Select(String.Empty);
                try
                {
                    // On an empty table a default record is built: Instance "SingleInstance",
                    // param_Remote 0 and param_PersistentSecurityInfo false. It is stored, so
                    // later reads find it.
                    if (item == null)
                    {
                        item = new DBCfg();
                        item.Instance = "SingleInstance";
                        item.param_Remote = 0;
                        item.param_PersistentSecurityInfo = false;

                        Repository.Create(item);
                    }
                    item.ResetState();
                    return item;
                }
                catch (Exception ex)
                {
                    LogFile.ShowError(ex);
                    return null;
                }
            }
        }

        #region - Print -
        public override int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            throw new NotImplementedException();
        }

        public override int Print(DBCfg item, IDbCommand command)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region - CSV 20/10/2014-
        protected override void writeCSVHeader(StreamWriter file)
        {
            throw new NotImplementedException();
        }

        protected override void writeCSVItem(StreamWriter file, DBCfg item)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
