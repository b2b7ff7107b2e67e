// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// The result set of a command: readable like a data reader, and for a TableDirect command on a
// table a way to insert rows (CreateRecord, SetValue, Insert) without writing an INSERT.
using System.Collections.Generic;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeResultSet : SqlCeDataReader
	{
		private readonly SqlCeCommand command;
		private readonly ResultSetOptions options;

		internal SqlCeResultSet(SqlCeCommand command, ResultSetOptions options)
			: base(command.Connection) {
			this.command = command;
			this.options = options;
		}

		/// <summary>The rows are read from SQLite only when the result set is first read.</summary>
		internal override void EnsureStarted() {
			if (Started)
				return;
			var connection = command.OpenConnection();
			lock (connection.Sync) {
				if (Started)
					return;
				connection.ReleaseReaders();
				try {
					var statement = command.Translate(connection);
					var inner = connection.NewCommand(statement.Sql);
					foreach (SqlCeParameter parameter in command.Parameters)
						inner.Parameters.Add(new SqliteParameter(parameter.StatementName, parameter.StoreValue));
					Start(inner, inner.ExecuteReader());
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				}
			}
		}

		/// <summary>An empty record with the columns of the table, in the table's order.</summary>
		public SqlCeUpdatableRecord CreateRecord() {
			string table = Table();
			var connection = command.OpenConnection();
			var names = new List<string>();
			var declaredTypes = new List<string>();
			lock (connection.Sync) {
				connection.ReleaseReaders();
				try {
					using (var info = connection.NewCommand("SELECT name, type FROM pragma_table_info(@table)")) {
						info.Parameters.Add(new SqliteParameter("@table", table));
						using (var reader = info.ExecuteReader())
							while (reader.Read()) {
								names.Add(reader.GetString(0));
								declaredTypes.Add(reader.GetString(1));
							}
					}
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				}
			}
			if (names.Count == 0)
				throw new SqlCeException(string.Format("The specified table does not exist. [ {0} ]", table));
			return new SqlCeUpdatableRecord(names.ToArray(), declaredTypes.ToArray());
		}

		/// <summary>Adds a row holding the values set in the record; the columns not set get their default.</summary>
		public void Insert(SqlCeUpdatableRecord record) {
			if ((options & ResultSetOptions.Updatable) == 0)
				throw new InvalidOperationException("The result set is not updatable.");
			string table = Table();
			var columns = new StringBuilder();
			var values = new StringBuilder();
			var connection = command.OpenConnection();
			lock (connection.Sync) {
				connection.ReleaseReaders();
				try {
					using (var insert = connection.NewCommand(string.Empty)) {
						for (int i = 0; i < record.FieldCount; i++) {
							if (!record.IsSet(i))
								continue;
							string parameter = "@p" + i;
							columns.Append(columns.Length > 0 ? ", " : "").Append(SqlDialect.Quote(record.GetName(i)));
							values.Append(values.Length > 0 ? ", " : "").Append(parameter);
							insert.Parameters.Add(new SqliteParameter(parameter, record.GetValue(i)));
						}
						insert.CommandText = columns.Length == 0
							? "INSERT INTO " + SqlDialect.Quote(table) + " DEFAULT VALUES"
							: "INSERT INTO " + SqlDialect.Quote(table) + " (" + columns + ") VALUES (" + values + ")";
						insert.ExecuteNonQuery();
					}
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				}
			}
		}

		private string Table() {
			if (command.CommandType != CommandType.TableDirect)
				throw new InvalidOperationException("Records can be inserted only through a TableDirect command naming the table.");
			return command.CommandText.Trim();
		}
	}
}
