// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// Reads the rows of a statement one by one from SQLite, giving each column's value the .NET type
// its SQL Server Compact column type has (INT an int, BIT a bool, COUNT(*) an int...). When another
// statement runs on the same connection, the rows not yet read are taken into memory first.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public class SqlCeDataReader : DbDataReader
	{
		private readonly SqlCeConnection connection;
		private SqliteCommand command;
		private SqliteDataReader inner;
		private Queue<object[]> rows;
		private object[] current;
		private string[] names;
		private string[] declaredTypes;
		private Type[] types;
		private bool hasRows;
		private int recordsAffected = -1;
		private bool closed;
		private CommandBehavior behavior;

		internal SqlCeDataReader(SqlCeConnection connection, SqliteCommand command, SqliteDataReader inner, CommandBehavior behavior) {
			this.connection = connection;
			this.behavior = behavior;
			Start(command, inner);
		}

		/// <summary>A reader whose statement runs later, when it is first read (SqlCeResultSet).</summary>
		internal SqlCeDataReader(SqlCeConnection connection) {
			this.connection = connection;
		}

		internal static SqlCeDataReader Empty(SqlCeConnection connection, CommandBehavior behavior) {
			var reader = new SqlCeDataReader(connection);
			reader.behavior = behavior;
			reader.names = reader.declaredTypes = new string[0];
			reader.types = new Type[0];
			reader.rows = new Queue<object[]>();
			return reader;
		}

		internal bool Started { get { return names != null; } }

		internal SqlCeConnection OwnConnection { get { return connection; } }

		internal void Start(SqliteCommand command, SqliteDataReader inner) {
			this.command = command;
			this.inner = inner;
			int count = inner.FieldCount;
			names = new string[count];
			declaredTypes = new string[count];
			types = new Type[count];
			for (int i = 0; i < count; i++) {
				names[i] = inner.GetName(i);
				declaredTypes[i] = inner.GetDataTypeName(i);
				types[i] = SqlCeTypes.ClrType(declaredTypes[i]);
			}
			hasRows = inner.HasRows;
			recordsAffected = inner.RecordsAffected;
			if (count == 0) {
				ReleaseStatement();
				rows = new Queue<object[]>();
			} else
				connection.Register(this);
		}

		/// <summary>Runs the statement of a reader made to start later; nothing for other readers.</summary>
		internal virtual void EnsureStarted() { }

		/// <summary>Reads the rows not yet read into memory and lets SQLite's statement go.</summary>
		internal void TakeRemainingRows() {
			lock (connection.Sync) {
				if (rows != null || inner == null)
					return;
				var remaining = new Queue<object[]>();
				try {
					while (inner.Read())
						remaining.Enqueue(Fetch());
				} catch (SqliteException e) {
					throw SqlCeException.From(e);
				} finally {
					ReleaseStatement();
					rows = remaining;
				}
			}
		}

		/// <summary>The connection is closing: the rows not yet read are dropped.</summary>
		internal void Abandon() {
			lock (connection.Sync) {
				ReleaseStatement();
				if (rows == null)
					rows = new Queue<object[]>();
			}
		}

		private object[] Fetch() {
			var values = new object[names.Length];
			for (int i = 0; i < values.Length; i++)
				values[i] = inner.IsDBNull(i) ? DBNull.Value : SqlCeTypes.FromStore(inner.GetValue(i), types[i]);
			return values;
		}

		private void ReleaseStatement() {
			if (inner != null)
				inner.Dispose();
			if (command != null)
				command.Dispose();
			inner = null;
			command = null;
			connection.Unregister(this);
		}

		public override bool Read() {
			if (closed)
				throw new InvalidOperationException("Read cannot be called on a closed reader.");
			EnsureStarted();
			if (rows == null) {
				lock (connection.Sync) {
					if (rows == null) {
						try {
							if (inner.Read()) {
								current = Fetch();
								return true;
							}
						} catch (SqliteException e) {
							throw SqlCeException.From(e);
						}
						ReleaseStatement();
						rows = new Queue<object[]>();
						current = null;
						return false;
					}
				}
			}
			current = rows.Count > 0 ? rows.Dequeue() : null;
			return current != null;
		}

		public override bool NextResult() {
			return false;
		}

		public override void Close() {
			if (closed)
				return;
			closed = true;
			if (inner != null)
				lock (connection.Sync)
					ReleaseStatement();
			rows = null;
			current = null;
			if ((behavior & CommandBehavior.CloseConnection) != 0)
				connection.Close();
		}

		protected override void Dispose(bool disposing) {
			if (disposing)
				Close();
			base.Dispose(disposing);
		}

		public override int Depth { get { return 0; } }
		public override bool IsClosed { get { return closed; } }
		public override int RecordsAffected { get { return recordsAffected; } }

		public override bool HasRows {
			get {
				EnsureStarted();
				return hasRows;
			}
		}

		public override int FieldCount {
			get {
				EnsureStarted();
				return names.Length;
			}
		}

		public override string GetName(int ordinal) {
			EnsureStarted();
			return names[ordinal];
		}

		/// <summary>The ordinal of a column: the exact name first, else the name without regard to case.</summary>
		public override int GetOrdinal(string name) {
			EnsureStarted();
			int index = Array.IndexOf(names, name);
			if (index < 0)
				index = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
			if (index < 0)
				throw new IndexOutOfRangeException(name);
			return index;
		}

		public override string GetDataTypeName(int ordinal) {
			EnsureStarted();
			return SqlCeTypes.BaseName(declaredTypes[ordinal]);
		}

		public override Type GetFieldType(int ordinal) {
			EnsureStarted();
			if (types[ordinal] != null)
				return types[ordinal];
			return current != null && !(current[ordinal] is DBNull) ? current[ordinal].GetType() : typeof(object);
		}

		public override object GetValue(int ordinal) {
			if (current == null)
				throw new InvalidOperationException("No data exists for the row/column.");
			return current[ordinal];
		}

		public override int GetValues(object[] values) {
			int count = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < count; i++)
				values[i] = GetValue(i);
			return count;
		}

		public override object this[int ordinal] { get { return GetValue(ordinal); } }
		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

		public override bool IsDBNull(int ordinal) {
			return GetValue(ordinal) is DBNull;
		}

		/// <summary>
		/// Unlike SQL Server Compact, whose typed getters throw InvalidCastException when the
		/// column holds another type, this stub converts the value with Convert.ChangeType, so
		/// GetInt32 on a BIGINT or a numeric string succeeds.
		/// </summary>
		private T Get<T>(int ordinal) {
			object value = GetValue(ordinal);
			if (value is T)
				return (T)value;
			if (value is DBNull)
				throw new SqlTypes.SqlNullValueException();
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
		public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
		public override char GetChar(int ordinal) { return Get<char>(ordinal); }
		public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
		public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
		public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
		public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
		public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
		public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
		public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
		public override string GetString(int ordinal) { return Get<string>(ordinal); }

		public override Guid GetGuid(int ordinal) {
			return (Guid)SqlCeTypes.Coerce(GetValue(ordinal), typeof(Guid));
		}

		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) {
			var data = Get<byte[]>(ordinal);
			if (buffer == null)
				return data.Length;
			int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
			Array.Copy(data, dataOffset, buffer, bufferOffset, count);
			return count;
		}

		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) {
			string data = GetString(ordinal);
			if (buffer == null)
				return data.Length;
			int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
			data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
			return count;
		}

		public override IEnumerator GetEnumerator() {
			return new DbEnumerator(this, (behavior & CommandBehavior.CloseConnection) != 0);
		}

		/// <summary>
		/// This stub's schema table has only six columns, and AllowDBNull is always true. The
		/// provider's real schema table has further columns, such as NumericPrecision,
		/// NumericScale, IsKey and IsUnique, and reports each column's actual nullability.
		/// </summary>
		public override DataTable GetSchemaTable() {
			EnsureStarted();
			var table = new DataTable("SchemaTable");
			table.Columns.Add("ColumnName", typeof(string));
			table.Columns.Add("ColumnOrdinal", typeof(int));
			table.Columns.Add("ColumnSize", typeof(int));
			table.Columns.Add("DataType", typeof(Type));
			table.Columns.Add("DataTypeName", typeof(string));
			table.Columns.Add("AllowDBNull", typeof(bool));
			for (int i = 0; i < names.Length; i++) {
				int[] size = SqlCeTypes.Arguments(declaredTypes[i]);
				table.Rows.Add(names[i], i, size.Length > 0 ? size[0] : -1, GetFieldType(i), GetDataTypeName(i), true);
			}
			return table;
		}
	}
}
