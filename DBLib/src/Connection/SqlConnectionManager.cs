/*
 * SQL Server variant of the connection manager. Connections are SqlConnection objects opened from
 * a string built entirely from the shared configuration, and data adapters are SqlDataAdapter
 * instances. Permanent and per-call behavior comes unchanged from the base class.
 */
using System.Data;
using System.Data.SqlClient;

namespace DBLib.Connection
{
    internal class SqlConnectionManager : AConnectionManager
    {
        public SqlConnectionManager(string sqlCeFullName, string connectionstring, bool permanent)
            : base(sqlCeFullName, connectionstring, permanent)
        {

        }

        public override IDbConnection OpenNewConnection()
        {
            IDbConnection sqlConnect = new SqlConnection(pConnectionString);
            sqlConnect.Open();
            return sqlConnect;
        }

        /// <summary>
        /// The connection argument is not attached to the returned adapter.
        /// </summary>
        public override IDbDataAdapter CreateDataAdapter(IDbConnection connection)
        {
            return new SqlDataAdapter();
        }

        /// <summary>
        /// Replaces the base logic unconditionally, so any connection string or file name given to
        /// the constructor is discarded. Persist Security Info is written from the configured bool,
        /// giving "True" or "False".
        /// </summary>
        protected override void CreateConnectionString(string sqlCeFullName)
        {

            pConnectionString = string.Format("Data Source={0}; Initial Catalog={1}; User ID={2}; Password={3}; Persist Security Info={4};",
                                        DB.DBCfgDbManager.DBCfgDbMgr.Configuration.param_DataSource,
                                        DB.DBCfgDbManager.DBCfgDbMgr.Configuration.param_InitCatalog,
                                        DB.DBCfgDbManager.DBCfgDbMgr.Configuration.param_UserId,
                                        DB.DBCfgDbManager.DBCfgDbMgr.Configuration.param_Password,
                                        DB.DBCfgDbManager.DBCfgDbMgr.Configuration.param_PersistentSecurityInfo.ToString());
        }
    }
}
