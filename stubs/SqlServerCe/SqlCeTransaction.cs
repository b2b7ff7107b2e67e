// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// A transaction on one connection: BEGIN ... COMMIT in SQLite, or a savepoint when nested.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Immediate flushes the commit to the file at once, Deferred may leave it for later. SQLite
	/// writes every commit to the file before it returns, so both end the same way here.
	/// </summary>
	public enum CommitMode
	{
		Deferred = 0,
		Immediate = 1,
	}

	public sealed class SqlCeTransaction : DbTransaction
	{
		private SqlCeConnection connection;
		private readonly IsolationLevel isolationLevel;

		internal SqlCeTransaction(SqlCeConnection connection, IsolationLevel isolationLevel, string savepoint) {
			this.connection = connection;
			this.isolationLevel = isolationLevel;
			Savepoint = savepoint;
		}

		internal string Savepoint { get; private set; }

		public new SqlCeConnection Connection { get { return connection; } }
		protected override DbConnection DbConnection { get { return connection; } }
		public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

		public override void Commit() {
			Commit(CommitMode.Deferred);
		}

		public void Commit(CommitMode mode) {
			if (connection == null)
				throw new InvalidOperationException("This transaction has completed; it is no longer usable.");
			connection.EndTransaction(this, true);
		}

		public override void Rollback() {
			if (connection == null)
				throw new InvalidOperationException("This transaction has completed; it is no longer usable.");
			connection.EndTransaction(this, false);
		}

		/// <summary>A transaction neither committed nor rolled back is rolled back when disposed.</summary>
		protected override void Dispose(bool disposing) {
			if (disposing && connection != null && connection.State == ConnectionState.Open)
				connection.EndTransaction(this, false);
			connection = null;
			base.Dispose(disposing);
		}

		internal void Completed() {
			connection = null;
		}
	}
}
