// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// The schema side: INFORMATION_SCHEMA.TABLES, COLUMNS and INDEXES are tables of an in-memory
// database attached to each connection under that name, filled from SQLite's own catalogue before
// every statement that reads them; and the ALTER TABLE changes SQLite cannot make in place are made
// by building the table anew under the changed definition.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	internal static class SqlCeSchema
	{
		public static void Attach(SqliteConnection connection, bool caseInsensitive) {
			string name = "NVARCHAR(128)" + (caseInsensitive ? " COLLATE NOCASE" : "");
			Run(connection, "ATTACH DATABASE ':memory:' AS INFORMATION_SCHEMA");
			Run(connection, "CREATE TABLE INFORMATION_SCHEMA.TABLES (TABLE_CATALOG NVARCHAR(128), TABLE_SCHEMA NVARCHAR(128), "
				+ "TABLE_NAME " + name + ", TABLE_TYPE NVARCHAR(128))");
			Run(connection, "CREATE TABLE INFORMATION_SCHEMA.COLUMNS (TABLE_CATALOG NVARCHAR(128), TABLE_SCHEMA NVARCHAR(128), "
				+ "TABLE_NAME " + name + ", COLUMN_NAME " + name + ", ORDINAL_POSITION INT, COLUMN_HASDEFAULT BIT, "
				+ "COLUMN_DEFAULT NTEXT, IS_NULLABLE NVARCHAR(3), DATA_TYPE NVARCHAR(128), CHARACTER_MAXIMUM_LENGTH INT, "
				+ "NUMERIC_PRECISION SMALLINT, NUMERIC_SCALE SMALLINT, AUTOINC_SEED BIGINT, AUTOINC_INCREMENT BIGINT)");
			Run(connection, "CREATE TABLE INFORMATION_SCHEMA.INDEXES (TABLE_CATALOG NVARCHAR(128), TABLE_SCHEMA NVARCHAR(128), "
				+ "TABLE_NAME " + name + ", INDEX_NAME " + name + ", PRIMARY_KEY BIT, [UNIQUE] BIT, ORDINAL_POSITION INT, "
				+ "COLUMN_NAME " + name + ")");
		}

		/// <summary>Fills the INFORMATION_SCHEMA tables with what the database holds now, if that changed.</summary>
		public static void Refresh(SqlCeConnection connection) {
			var inner = connection.Inner;
			long version = Convert.ToInt64(Query(inner, "PRAGMA main.schema_version")[0][0]);
			if (version == connection.InfoSchemaVersion)
				return;
			Run(inner, "DELETE FROM INFORMATION_SCHEMA.TABLES");
			Run(inner, "DELETE FROM INFORMATION_SCHEMA.COLUMNS");
			Run(inner, "DELETE FROM INFORMATION_SCHEMA.INDEXES");
			foreach (var table in Query(inner, "SELECT name, sql FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite!_%' ESCAPE '!' ORDER BY name")) {
				string name = (string)table[0];
				TableDef def;
				try {
					def = TableDef.Parse(SqlDialect.Tokenize((string)table[1]));
				} catch (SqlCeException) {
					// A table made outside this provider in a form it does not read: listed without extras.
					def = new TableDef { Name = name };
				}
				Run(inner, "INSERT INTO INFORMATION_SCHEMA.TABLES (TABLE_NAME, TABLE_TYPE) VALUES (@p0, 'TABLE')", name);

				var keyColumns = new SortedList<long, string>();
				foreach (var column in Query(inner, "SELECT cid, name, type, \"notnull\", dflt_value, pk FROM pragma_table_info(@p0, 'main')", name)) {
					string type = column[2] as string ?? string.Empty;
					string baseName = SqlCeTypes.BaseName(type);
					int[] arguments = SqlCeTypes.Arguments(type);
					bool numeric = baseName == "numeric" || baseName == "decimal";
					bool identity = def.Columns.Exists(c => string.Equals(c.Name, (string)column[1], StringComparison.OrdinalIgnoreCase)
						&& c.IndexOf("AUTOINCREMENT") >= 0);
					long key = Convert.ToInt64(column[5]);
					if (key > 0)
						keyColumns.Add(key, (string)column[1]);
					// This stub always reports 1 as both AUTOINC_SEED and AUTOINC_INCREMENT for an
					// AUTOINCREMENT column, whatever seed and step the column's IDENTITY declared,
					// and null for other columns; SQL Server Compact reports the seed and
					// increment the column was declared with.
					Run(inner, "INSERT INTO INFORMATION_SCHEMA.COLUMNS (TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, COLUMN_HASDEFAULT, "
						+ "COLUMN_DEFAULT, IS_NULLABLE, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, "
						+ "AUTOINC_SEED, AUTOINC_INCREMENT) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
						name, column[1], Convert.ToInt64(column[0]) + 1, !(column[4] is DBNull), column[4],
						Convert.ToInt64(column[3]) != 0 || key > 0 ? "NO" : "YES", baseName,
						SqlCeTypes.IsText(baseName) && arguments.Length > 0 ? (object)arguments[0] : DBNull.Value,
						numeric && arguments.Length > 0 ? (object)arguments[0] : DBNull.Value,
						numeric && arguments.Length > 1 ? (object)arguments[1] : DBNull.Value,
						identity ? (object)1 : DBNull.Value, identity ? (object)1 : DBNull.Value);
				}

				bool keyIndexed = false;
				foreach (var index in Query(inner, "SELECT name, \"unique\", origin FROM pragma_index_list(@p0, 'main')", name)) {
					bool primary = (string)index[2] == "pk";
					keyIndexed |= primary;
					foreach (var column in Query(inner, "SELECT seqno, name FROM pragma_index_info(@p0, 'main')", index[0]))
						Run(inner, "INSERT INTO INFORMATION_SCHEMA.INDEXES (TABLE_NAME, INDEX_NAME, PRIMARY_KEY, [UNIQUE], ORDINAL_POSITION, COLUMN_NAME) "
							+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
							name, primary ? def.PrimaryKeyName : index[0], primary, Convert.ToInt64(index[1]) != 0,
							Convert.ToInt64(column[0]) + 1, column[1]);
				}
				// An INTEGER PRIMARY KEY is the row number itself in SQLite and has no index of its own.
				if (!keyIndexed)
					foreach (var key in keyColumns)
						Run(inner, "INSERT INTO INFORMATION_SCHEMA.INDEXES (TABLE_NAME, INDEX_NAME, PRIMARY_KEY, [UNIQUE], ORDINAL_POSITION, COLUMN_NAME) "
							+ "VALUES (@p0, @p1, 1, 1, @p2, @p3)", name, def.PrimaryKeyName, key.Key, key.Value);
			}
			connection.InfoSchemaVersion = version;
		}

		/// <summary>
		/// Builds the table anew under the definition the change makes of it: the rows of the columns
		/// that remain are copied over and the table's indexes made again. It is all or nothing.
		/// </summary>
		public static void Rebuild(SqlCeConnection connection, string table, Action<TableDef> change) {
			var inner = connection.Inner;
			var found = Query(inner, "SELECT name, sql FROM main.sqlite_master WHERE type = 'table' AND name = @p0 COLLATE NOCASE", table);
			if (found.Count == 0)
				throw new SqlCeException(string.Format("The specified table does not exist. [ {0} ]", table));
			string name = (string)found[0][0];
			var def = TableDef.Parse(SqlDialect.Tokenize((string)found[0][1]));
			var before = def.Columns.ConvertAll(c => c.Name);
			change(def);
			var kept = before.FindAll(n => def.Columns.Exists(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase)))
				.ConvertAll(SqlDialect.Quote);
			var indexes = Query(inner, "SELECT sql FROM main.sqlite_master WHERE type = 'index' AND tbl_name = @p0 AND sql IS NOT NULL", name);
			string rebuilt = name + "_sqlce_rebuilt";
			def.Name = rebuilt;

			Run(inner, "SAVEPOINT sqlce_rebuild");
			try {
				Run(inner, def.Render());
				if (kept.Count > 0)
					Run(inner, "INSERT INTO " + SqlDialect.Quote(rebuilt) + " (" + string.Join(", ", kept) + ") SELECT "
						+ string.Join(", ", kept) + " FROM " + SqlDialect.Quote(name));
				Run(inner, "DROP TABLE " + SqlDialect.Quote(name));
				Run(inner, "ALTER TABLE " + SqlDialect.Quote(rebuilt) + " RENAME TO " + SqlDialect.Quote(name));
				foreach (var index in indexes)
					Run(inner, (string)index[0]);
				Run(inner, "RELEASE sqlce_rebuild");
			} catch {
				Run(inner, "ROLLBACK TO sqlce_rebuild");
				Run(inner, "RELEASE sqlce_rebuild");
				throw;
			}
		}

		private static void Run(SqliteConnection connection, string sql, params object[] values) {
			using (var command = Command(connection, sql, values))
				command.ExecuteNonQuery();
		}

		private static List<object[]> Query(SqliteConnection connection, string sql, params object[] values) {
			var rows = new List<object[]>();
			using (var command = Command(connection, sql, values))
			using (var reader = command.ExecuteReader())
				while (reader.Read()) {
					var row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
				}
			return rows;
		}

		private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values) {
			var command = connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
				command.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
			return command;
		}
	}
}
