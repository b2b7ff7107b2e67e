// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// A named parameter (@name) of a command; its value is brought to the parameter's type when the
// command runs.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeParameter : DbParameter
	{
		private string name = string.Empty;
		private SqlDbType? sqlDbType;
		private object value;

		public SqlCeParameter() { }

		public SqlCeParameter(string name, object value) {
			ParameterName = name;
			Value = value;
		}

		public SqlCeParameter(string name, SqlDbType type) {
			ParameterName = name;
			SqlDbType = type;
		}

		public SqlCeParameter(string name, SqlDbType type, int size) : this(name, type) {
			Size = size;
		}

		public override string ParameterName {
			get { return name; }
			set { name = value ?? string.Empty; }
		}

		/// <summary>The type given, else the one the value has.</summary>
		public SqlDbType SqlDbType {
			get { return sqlDbType ?? SqlCeTypes.SqlType(value); }
			set { sqlDbType = value; }
		}

		public override DbType DbType {
			get { return SqlCeTypes.ToDbType(SqlDbType); }
			set { sqlDbType = SqlCeTypes.FromDbType(value); }
		}

		public override object Value {
			get { return value; }
			set { this.value = value; }
		}

		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; } = string.Empty;
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

		public override void ResetDbType() {
			sqlDbType = null;
		}

		/// <summary>The name as the statement writes it, with its @.</summary>
		internal string StatementName {
			get { return name.Length > 0 && (name[0] == '@' || name[0] == ':' || name[0] == '$') ? name : "@" + name; }
		}

		/// <summary>The value to hand to SQLite: of the parameter's type when one was given, DBNull for null.</summary>
		internal object StoreValue {
			get {
				try {
					return SqlCeTypes.Coerce(value, sqlDbType.HasValue ? SqlCeTypes.ClrType(sqlDbType.Value) : null);
				} catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) {
					throw new SqlCeException(string.Format("The value of parameter {0} cannot be converted to {1}.", name, sqlDbType), 0, e);
				}
			}
		}

		public override string ToString() {
			return name;
		}
	}
}
