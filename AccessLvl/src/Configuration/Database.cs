/*
 * Sets up the local AccessLevel store and moves settings over from an older database. Init opens a
 * connection to AccessLevel.sdf in the config folder and builds a Repository on it. It then
 * creates the AccessLevel table inside a transaction when the table is missing, and calls check.
 * check copies the first row of an AccessLevel table found in MF_DB.sdf into the new store and
 * drops that old table. Repository stays unset if the connection cannot be opened, so Init must
 * run before Repository is read, and callers test it for null.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Data.SqlServerCe;
using DBLib;
using DesignPatterns;

namespace AccessLvl.Configuration
{
    internal class Database
    {
        /// <summary>
        /// Connection used for the schema transaction in Init and shared with Repository.
        /// </summary>
        private ConnectionManger pManager;
        public Repository Repository { get; private set; }

        /// <summary>
        /// Initialization - create table in database
        /// </summary>
        public int Init()
        {
            // The file name is appended to ConfigFolder directly, with no separator added.
            string pVersionFile = Path.EnvironmentInfo.Instance.ConfigFolder + "AccessLevel.sdf";
            try
            {
                pManager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, pVersionFile, true);
                this.Repository = new Repository(pManager);
            }
            catch (Exception ex)
            {
                Log.LogFile.ReportError(ex);
                // A failed open returns 0 and leaves Repository null, which Manager checks before
                // every use.
                return 0;
            }

            IDbCommand pCommand = null;
            int result = 0;
            try
            {
                // create runs inside the transaction and is committed before check, so the table
                // exists when check writes migrated rows into it.
                pCommand = pManager.BeginTransaction();
                result = create(pCommand);
                pManager.Commit(true, pCommand);

                var item = check();
            }
            catch (Exception ex)
            {
                pManager.Rollback(true, pCommand);
                Log.LogFile.ReportError(ex);
            }
            finally { pManager.Close(pCommand); }

            // Result is the row count reported for CREATE TABLE, or 0 when the table already
            // existed or setup failed.
            return result;
        }


        /// <summary>
        /// Create database
        /// </summary>
        private int create(IDbCommand command)
        {
            // Creation is skipped when the table exists, so Init can run at every start without
            // touching stored settings.
            if (!InfoSchema.ExistsTable(command, "AccessLevel"))
            {
                command.CommandText = "CREATE TABLE [AccessLevel](Instance NVARCHAR(50) PRIMARY KEY NOT NULL, "
                                + "Password2 NVARCHAR(50), Password3 NVARCHAR(50), Password4 NVARCHAR(50), "
                                + "Enabled BIT, StartLevel INT)";
                return command.ExecuteNonQuery();
            }
            return 0;
        }

        /// <summary>
        /// Check database in file MF_DB.sdf 
        /// </summary>
        private AccessLevel check()
        {
            ConnectionManger connectionManager = null;
            Repository repository = null;
            AccessLevel item = null;

            //open connection option database
            if (System.IO.File.Exists(Path.EnvironmentInfo.Instance.ConfigFolder + "\\MF_DB.sdf"))
            {
                try
                {
                    connectionManager = new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL,
                                                Path.EnvironmentInfo.Instance.ConfigFolder + "\\MF_DB.sdf",
                                                false);
                    repository = new Repository(connectionManager);
                }
                catch (Exception ex)
                {
                    Log.LogFile.ReportError(ex);
                    return null;
                }
            }
            else
                return null;

            IDbCommand command = null;
            try
            {
                command = connectionManager.CreateCommand();
                //check if exists in database, old version of table - if not return 
                command.CommandText = string.Format("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AccessLevel'");
                // ExecuteScalar gives null when the query returns no rows, which means MF_DB.sdf
                // has no AccessLevel table and there is nothing to migrate.
                if (command.ExecuteScalar() == null)
                    return null;

                //get data from old database
                var items = repository.ToList(command);
                //copy data to new Database
                if (items != null)
                {
                    // Only the first old row is copied. It is inserted when the new table is
                    // empty, and otherwise it updates the row with the same Instance.
                    item = items[0];
                    if (this.Repository.Count() == 0)
                        this.Repository.Create(item);
                    else
                        this.Repository.Update(item);
                }
                // The old table is dropped even when it held no rows, so later starts skip the
                // migration.
                command.CommandText = "DROP TABLE AccessLevel";
                command.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Log.LogFile.ReportError(ex);
                return null;
            }
            finally { connectionManager.Close(command); }

            // Returns the migrated row, or null when nothing was copied.
            return item;
        }
    }
}
