// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// A command: its text is translated from the SQL Server Compact dialect (SqlDialect) and run by
// SQLite with the command's parameters; TableDirect reads (and with ExecuteResultSet writes) a whole
// table by its name.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	[Flags]
	public enum ResultSetOptions
	{
		None = 0,
		Updatable = 1,
		Scrollable = 2,
		Sensitive = 4,
		Insensitive = 8,
	}

	public sealed class SqlCeCommand : DbCommand
	{
		private SqlCeConnection connection;
		private SqlCeTransaction transaction;
		private CommandType commandType = CommandType.Text;
		private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

		public SqlCeCommand() { }

		public SqlCeCommand(string commandText, SqlCeConnection connection) {
			CommandText = commandText;
			this.connection = connection;
		}


		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }

		public override CommandType CommandType {
			get { return commandType; }
			set {
				if (value == CommandType.StoredProcedure)
					throw new ArgumentException("SQL Server Compact has no stored procedures.");
				commandType = value;
			}
		}

		public new SqlCeConnection Connection {
			get { return connection; }
			set { connection = value; }
		}

		protected override DbConnection DbConnection {
			get { return connection; }
			set { connection = (SqlCeConnection)value; }
		}

		/// <summary>
		/// The transaction the command belongs to. SQLite runs every statement of a connection in the
		/// transaction open on it, so this only has to be one of that connection.
		/// </summary>
		public new SqlCeTransaction Transaction {
			get { return transaction; }
			set { transaction = value; }
		}

		protected override DbTransaction DbTransaction {
			get { return transaction; }
			set { transaction = (SqlCeTransaction)value; }
		}

		public new SqlCeParameterCollection Parameters { get { return parameters; } }
		protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

		public new SqlCeParameter CreateParameter() {
			return new SqlCeParameter();
		}

		protected override DbParameter CreateDbParameter() {
			return CreateParameter();
		}

		/// <summary>SQLite prepares each statement as it runs it; nothing is left to do beforehand.</summary>
		public override void Prepare() {
			OpenConnection();
		}

		/// <summary>A statement runs to its end before the call that started it returns; there is nothing to cancel.</summary>
		public override void Cancel() { }

		public override int ExecuteNonQuery() {
			var c = OpenConnection();
			lock (c.Sync) {
				c.ReleaseReaders();
				try {
					var statement = Translate(c);
					if (statement.Change != null) {
						SqlCeSchema.Rebuild(c, statement.Table, statement.Change);
						return -1;
					}
					using (var command = Bind(c, statement.Sql)) {
						int changed = command.ExecuteNonQuery();
						return statement.ChangesRows ? changed : -1;
					}
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				}
			}
		}

		public new SqlCeDataReader ExecuteReader() {
			return ExecuteReader(CommandBehavior.Default);
		}

		public new SqlCeDataReader ExecuteReader(CommandBehavior behavior) {
			var c = OpenConnection();
			lock (c.Sync) {
				c.ReleaseReaders();
				try {
					var statement = Translate(c);
					if (statement.Change != null) {
						SqlCeSchema.Rebuild(c, statement.Table, statement.Change);
						return SqlCeDataReader.Empty(c, behavior);
					}
					var command = Bind(c, statement.Sql);
					try {
						return new SqlCeDataReader(c, command, command.ExecuteReader(), behavior);
					} catch {
						command.Dispose();
						throw;
					}
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				}
			}
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) {
			return ExecuteReader(behavior);
		}

		/// <summary>The first column of the first row; null when there is no row.</summary>
		public override object ExecuteScalar() {
			using (var reader = ExecuteReader())
				return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
		}

		/// <summary>
		/// A result set over the rows of the command. With CommandType.TableDirect it names a table,
		/// into which Insert adds the records made by CreateRecord.
		/// </summary>
		public SqlCeResultSet ExecuteResultSet(ResultSetOptions options) {
			OpenConnection();
			return new SqlCeResultSet(this, options);
		}

		#region Used by the other classes of the provider

		internal SqlCeConnection OpenConnection() {
			if (connection == null)
				throw new InvalidOperationException("The command has no connection.");
			connection.CheckOpen();
			if (transaction != null && transaction.Connection != connection)
				throw new InvalidOperationException("The transaction is either not associated with the current connection or has been completed.");
			if (string.IsNullOrEmpty(CommandText))
				throw new InvalidOperationException("The command text has not been set.");
			return connection;
		}

		/// <summary>The text to translate: for TableDirect a reading of the whole table.</summary>
		internal Statement Translate(SqlCeConnection c) {
			string text = commandType == CommandType.TableDirect ? "SELECT * FROM " + SqlDialect.Quote(CommandText.Trim()) : CommandText;
			var statement = SqlDialect.Translate(text, c.CaseInsensitive);
			if (statement.ReadsInfoSchema)
				SqlCeSchema.Refresh(c);
			return statement;
		}

		private SqliteCommand Bind(SqlCeConnection c, string sql) {
			var command = c.NewCommand(sql);
			foreach (SqlCeParameter parameter in parameters)
				command.Parameters.Add(new SqliteParameter(parameter.StatementName, parameter.StoreValue));
			return command;
		}

		#endregion
	}
}
