using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using DBLib.DB;
using Log;
using Path;

namespace DBLib.Connection
{
	/// <summary>
	/// SQL Server Compact connection manager that creates the database file on first use.
	/// </summary>
	internal class SqlCeConnectionManager : AConnectionManager
	{
		public SqlCeConnectionManager(string sqlCeFullName, string connectionstring, bool permanent)
			: base(sqlCeFullName, connectionstring, permanent)
		{
			#region Create an empty database if it don't exist
			// A missing file is created empty; a failure is only logged, so later opens will fail
			// instead.
			if (!File.Exists(sqlCeFullName)) {
				SqlCeEngine engine = null;
				try {
					engine = new SqlCeEngine(pConnectionString);
					engine.CreateDatabase();
				} catch (Exception e) {
					LogFile.StoreMessage("(SqlCeConnectionManager) Error SqlCeEngine: " + e.Message);
				} finally {
					if (engine != null)
						engine.Dispose();
				}
			}
			#endregion

			// Update the path field of the DB configuration to point to the right place
			if (sqlCeFullName.Contains(EnvironmentInfo.Instance.DBStoreDir)) {
				var dbCfg = DBCfgDbManager.DBCfgDbMgr.Configuration;
				dbCfg.Path = sqlCeFullName;
				DBCfgDbManager.DBCfgDbMgr.Repository.Update(dbCfg);
			}
		}

		/// <summary>
		/// Open a new Sql CE Connection and returns it
		/// </summary>
		/// <returns>The newly created connection object</returns>
		public override IDbConnection OpenNewConnection() {
			IDbConnection connection = new SqlCeConnection(pConnectionString);
			connection.Open();
			return connection;
		}

		public override IDbDataAdapter CreateDataAdapter(IDbConnection connection) {
			// The adapter is returned without the connection; the caller has to attach commands to
			// it.
			return new SqlCeDataAdapter();
		}

		/// <summary>
		/// Commits the command's transaction; with no command or no transaction it does nothing,
		/// but still closes the connection when close is true.
		/// </summary>
		public override void Commit(bool close, IDbCommand command) {
			lock (pLockObject) {
				try {
					if (command == null || command.Transaction == null)
						return;

					if (command.Transaction is SqlCeTransaction) {
						(command.Transaction as SqlCeTransaction).Commit(CommitMode.Immediate);
					} else
						command.Transaction.Commit();

					// Permanent connections keep one shared transaction, which is released here so
					// that the next unit of work starts a new one.
					if (pIsPermanent) {
						pCurrentTransaction.Dispose();
						pCurrentTransaction = null;
					}
				} catch (Exception ex) {
					LogFile.StoreMessage("(SqlCeConnectionManager) Error Commit: " + ex.Message);
					if (pIsPermanent && pCurrentTransaction != null) {
						pCurrentTransaction.Dispose();
						pCurrentTransaction = null;
					}
					throw;
				} finally {
					// With close true, the connection is closed even after a failed commit.
					if (close) {
						Close(command);
						command = null;
					}
				}
			}
		}

		/// <summary>
		/// Check if transaction object exists and Commit it. After successful commit or transaction does not exits the connection can be closed if the close parameter is true.
		/// </summary>
		/// <param name="close">Close the connection if true. Connection may not closed if an error occured during the commit process for give you a chance to fix the problem and retry the commit.</param>
		/// <param name="command">Command object to unwrap the connection wrapper.</param>
		/// <returns>true if command does not null or transaction doest not exits. Connection can be closed if close parameter is true. else false</returns>
		public override bool CommitHandle(bool close, IDbCommand command) {
			lock (pLockObject) {
				try {
					if (command == null || command.Transaction == null)
						return false;

					if (command.Transaction is SqlCeTransaction) {
						(command.Transaction as SqlCeTransaction).Commit(CommitMode.Immediate);
					} else
						command.Transaction.Commit();

					if (pIsPermanent) {
						pCurrentTransaction.Dispose();
						pCurrentTransaction = null;
					}

					return true;
				} catch (Exception ex) {
					LogFile.StoreMessage("(SqlCeConnectionManager) Error CommitHandle: " + ex.Message);
					return false;
				} finally {
					if (close) {
						Close(command);
						command = null;
					}
				}
			}
		}
	}
}
