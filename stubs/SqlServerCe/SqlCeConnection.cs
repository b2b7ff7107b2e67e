// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// A connection to one .sdf file, which is a SQLite database here. Commands on one connection are
// serialised; nested transactions become SQLite savepoints.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeConnection : DbConnection
	{
		private string connectionString;
		private ConnectionState state = ConnectionState.Closed;
		private readonly List<SqlCeDataReader> liveReaders = new List<SqlCeDataReader>();

		internal readonly object Sync = new object();
		internal SqliteConnection Inner;
		internal bool CaseInsensitive;
		internal int LockTimeout;
		internal readonly List<SqlCeTransaction> Transactions = new List<SqlCeTransaction>();
		// The schema version of the file the INFORMATION_SCHEMA tables were last filled from.
		internal long InfoSchemaVersion = -1;

		public SqlCeConnection() { }

		public SqlCeConnection(string connectionString) {
			this.connectionString = connectionString;
		}

		public override string ConnectionString {
			get { return connectionString ?? string.Empty; }
			set {
				if (state != ConnectionState.Closed)
					throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
				connectionString = value;
			}
		}

		public override string DataSource { get { return SqlCeSettings.Parse(connectionString).Source; } }
		public override string Database { get { return DataSource; } }
		public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }
		public override ConnectionState State { get { return state; } }

		public override void ChangeDatabase(string databaseName) {
			throw new InvalidOperationException("A connection to a database file cannot change to another database.");
		}

		public override void Open() {
			if (state == ConnectionState.Open)
				throw new InvalidOperationException("The connection is already open.");
			var settings = SqlCeSettings.Parse(connectionString);
			if (!File.Exists(settings.Path))
				throw new SqlCeException(string.Format("The database file cannot be found. Check the path to the database. [ Data Source = {0} ]",
					settings.Source), SqlCeException.FileNotFound);

			var inner = new SqliteConnection(settings.ForSqlite(false));
			try {
				inner.Open();
				using (var command = inner.CreateCommand()) {
					// SqlCeEngine records the case rule of the database when it creates the file.
					command.CommandText = "PRAGMA user_version";
					long created = Convert.ToInt64(command.ExecuteScalar(), CultureInfo.InvariantCulture);
					CaseInsensitive = created == SqlCeEngine.CreatedCaseSensitive ? false
						: created == SqlCeEngine.CreatedCaseInsensitive ? true : !settings.CaseSensitive;
					command.CommandText = "PRAGMA case_sensitive_like = " + (CaseInsensitive ? "OFF" : "ON");
					command.ExecuteNonQuery();
				}
				SqlCeSchema.Attach(inner, CaseInsensitive);
			} catch (SqliteException e) {
				inner.Dispose();
				throw SqlCeException.From(e);
			}
			Inner = inner;
			InfoSchemaVersion = -1;
			LockTimeout = settings.LockTimeoutSeconds;
			state = ConnectionState.Open;
			OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
		}

		/// <summary>Closes the file; a transaction still open is rolled back, as SQL Server Compact does.</summary>
		public override void Close() {
			lock (Sync) {
				if (state == ConnectionState.Closed)
					return;
				foreach (var reader in liveReaders.ToArray())
					reader.Abandon();
				liveReaders.Clear();
				if (Transactions.Count > 0) {
					try {
						Run("ROLLBACK");
					} catch (SqliteException) {
						// The file is being closed; SQLite drops the open transaction with it.
					}
					foreach (var transaction in Transactions)
						transaction.Completed();
					Transactions.Clear();
				}
				Inner.Dispose();
				Inner = null;
				state = ConnectionState.Closed;
			}
			OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
		}

		protected override void Dispose(bool disposing) {
			if (disposing)
				Close();
			base.Dispose(disposing);
		}

		public new SqlCeTransaction BeginTransaction() {
			return BeginTransaction(IsolationLevel.ReadCommitted);
		}

		/// <summary>
		/// Starts a transaction; one begun while another is open nests in it. SQLite isolates every
		/// transaction fully, whatever level is asked for.
		/// </summary>
		public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel) {
			CheckOpen();
			lock (Sync) {
				ReleaseReaders();
				string savepoint = Transactions.Count == 0 ? null : "sqlce_nested_" + Transactions.Count;
				try {
					Run(savepoint == null ? "BEGIN" : "SAVEPOINT " + savepoint);
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				}
				var transaction = new SqlCeTransaction(this, isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel, savepoint);
				Transactions.Add(transaction);
				return transaction;
			}
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
			return BeginTransaction(isolationLevel);
		}

		public new SqlCeCommand CreateCommand() {
			return new SqlCeCommand(null, this);
		}

		protected override DbCommand CreateDbCommand() {
			return CreateCommand();
		}

		#region Used by the other classes of the provider

		internal void CheckOpen() {
			if (state != ConnectionState.Open)
				throw new InvalidOperationException("The connection is not open.");
		}

		internal SqliteCommand NewCommand(string sql) {
			var command = Inner.CreateCommand();
			command.CommandText = sql;
			command.CommandTimeout = LockTimeout;
			return command;
		}

		internal int Run(string sql) {
			using (var command = NewCommand(sql))
				return command.ExecuteNonQuery();
		}

		internal void Register(SqlCeDataReader reader) {
			lock (Sync)
				liveReaders.Add(reader);
		}

		internal void Unregister(SqlCeDataReader reader) {
			lock (Sync)
				liveReaders.Remove(reader);
		}

		/// <summary>
		/// Readers still open on this connection take their remaining rows into memory, so that the
		/// next statement (which may change the very table they read) finds no statement of SQLite
		/// still running.
		/// </summary>
		internal void ReleaseReaders() {
			lock (Sync) {
				foreach (var reader in liveReaders.ToArray())
					reader.TakeRemainingRows();
				liveReaders.Clear();
			}
		}

		/// <summary>Commits or rolls back a transaction and every transaction nested in it.</summary>
		internal void EndTransaction(SqlCeTransaction transaction, bool commit) {
			lock (Sync) {
				int level = Transactions.IndexOf(transaction);
				if (level < 0)
					throw new InvalidOperationException("This transaction has completed; it is no longer usable.");
				ReleaseReaders();
				string savepoint = transaction.Savepoint;
				try {
					if (commit)
						Run(savepoint == null ? "COMMIT" : "RELEASE " + savepoint);
					else if (savepoint == null)
						Run("ROLLBACK");
					else {
						Run("ROLLBACK TO " + savepoint);
						Run("RELEASE " + savepoint);
					}
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				}
				// A rollback also takes back what the INFORMATION_SCHEMA tables were filled with.
				if (!commit)
					InfoSchemaVersion = -1;
				for (int i = level; i < Transactions.Count; i++)
					Transactions[i].Completed();
				Transactions.RemoveRange(level, Transactions.Count - level);
			}
		}

		#endregion
	}

	/// <summary>
	/// The keys of a SQL Server Compact connection string this stand-in uses: Data Source (the .sdf
	/// file; backslashes become the system's separator), Case Sensitive (false unless given) and
	/// Default Lock Timeout (milliseconds). Other keys (autoshrink threshold, Max Database Size...)
	/// have no counterpart in SQLite and are left aside.
	/// </summary>
	internal sealed class SqlCeSettings
	{
		public string Source;
		public string Path;
		public bool CaseSensitive;
		public int LockTimeoutSeconds = 5;

		public static SqlCeSettings Parse(string connectionString) {
			var builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString ?? string.Empty;
			var settings = new SqlCeSettings();
			object value;
			if (builder.TryGetValue("Data Source", out value) || builder.TryGetValue("DataSource", out value))
				settings.Source = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
			if (string.IsNullOrEmpty(settings.Source))
				throw new ArgumentException("The connection string names no Data Source.");
			if (builder.TryGetValue("Case Sensitive", out value) || builder.TryGetValue("CaseSensitive", out value))
				settings.CaseSensitive = bool.Parse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim());
			if (builder.TryGetValue("Default Lock Timeout", out value))
				settings.LockTimeoutSeconds = Math.Max(1, (int.Parse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), CultureInfo.InvariantCulture) + 999) / 1000);
			string path = settings.Source;
			if (IO.Path.DirectorySeparatorChar == '/' && path.IndexOf('\\') >= 0) {
				path = path.Replace('\\', '/');
				while (path.Contains("//"))
					path = path.Replace("//", "/");
			}
			settings.Path = IO.Path.GetFullPath(path);
			return settings;
		}

		public string ForSqlite(bool create) {
			var builder = new DbConnectionStringBuilder();
			builder["Data Source"] = Path;
			builder["FailIfMissing"] = create ? "False" : "True";
			// How long a statement waits for a lock another connection holds on the file.
			builder["Default Timeout"] = LockTimeoutSeconds;
			return builder.ConnectionString;
		}
	}
}
