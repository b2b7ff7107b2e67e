// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// A row being made for SqlCeResultSet.Insert: one value per column of the table, by ordinal.
namespace System.Data.SqlServerCe
{
	public sealed class SqlCeUpdatableRecord
	{
		private readonly string[] names;
		private readonly Type[] types;
		private readonly object[] values;
		private readonly bool[] set;

		internal SqlCeUpdatableRecord(string[] names, string[] declaredTypes) {
			this.names = names;
			types = Array.ConvertAll(declaredTypes, SqlCeTypes.ClrType);
			values = new object[names.Length];
			set = new bool[names.Length];
			for (int i = 0; i < values.Length; i++)
				values[i] = DBNull.Value;
		}

		public int FieldCount { get { return names.Length; } }

		public string GetName(int ordinal) {
			return names[ordinal];
		}

		/// <summary>Sets a column; the value takes the column's type, and null stands for DBNull.</summary>
		public void SetValue(int ordinal, object value) {
			values[ordinal] = SqlCeTypes.Coerce(value, types[ordinal]);
			set[ordinal] = true;
		}

		public object GetValue(int ordinal) {
			return values[ordinal];
		}

		internal bool IsSet(int ordinal) {
			return set[ordinal];
		}
	}
}
