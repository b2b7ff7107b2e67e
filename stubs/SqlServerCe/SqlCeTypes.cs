// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// The column types of SQL Server Compact and the .NET types its readers hand back for them.
using System.Globalization;

namespace System.Data.SqlServerCe
{
	internal static class SqlCeTypes
	{
		/// <summary>The type name alone, lower case, without its length or precision: "nvarchar".</summary>
		public static string BaseName(string declaredType)
		{
			if (string.IsNullOrEmpty(declaredType))
				return string.Empty;
			int paren = declaredType.IndexOf('(');
			string name = (paren < 0 ? declaredType : declaredType.Substring(0, paren)).Trim().ToLowerInvariant();
			// IDENTITY columns are kept as SQLite's INTEGER PRIMARY KEY; to the caller they stay int.
			return name == "integer" ? "int" : name;
		}

		/// <summary>The numbers in brackets after the type name: NVARCHAR(50) gives {50}.</summary>
		public static int[] Arguments(string declaredType)
		{
			int open = declaredType == null ? -1 : declaredType.IndexOf('(');
			int close = open < 0 ? -1 : declaredType.IndexOf(')', open);
			if (close < 0)
				return new int[0];
			string[] parts = declaredType.Substring(open + 1, close - open - 1).Split(',');
			var result = new int[parts.Length];
			for (int i = 0; i < parts.Length; i++)
				int.TryParse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result[i]);
			return result;
		}

		public static bool IsText(string baseName)
		{
			switch (baseName) {
				case "nvarchar": case "nchar": case "ntext": case "varchar": case "char": case "text":
				case "national": case "character":
					return true;
				default:
					return false;
			}
		}

		/// <summary>The .NET type a column of this declared type reads as; null for an expression.</summary>
		public static Type ClrType(string declaredType)
		{
			switch (BaseName(declaredType)) {
				case "": return null;
				case "int": return typeof(int);
				case "bigint": return typeof(long);
				case "smallint": return typeof(short);
				case "tinyint": return typeof(byte);
				case "bit": return typeof(bool);
				case "float": case "double": return typeof(double);
				case "real": return typeof(float);
				case "numeric": case "decimal": case "money": case "smallmoney": return typeof(decimal);
				case "datetime": case "date": case "smalldatetime": return typeof(DateTime);
				case "uniqueidentifier": return typeof(Guid);
				case "image": case "varbinary": case "binary": case "rowversion": case "timestamp": case "blob":
					return typeof(byte[]);
				default: return typeof(string);
			}
		}

		public static Type ClrType(SqlDbType type)
		{
			switch (type) {
				case SqlDbType.Int: return typeof(int);
				case SqlDbType.BigInt: return typeof(long);
				case SqlDbType.SmallInt: return typeof(short);
				case SqlDbType.TinyInt: return typeof(byte);
				case SqlDbType.Bit: return typeof(bool);
				case SqlDbType.Float: return typeof(double);
				case SqlDbType.Real: return typeof(float);
				case SqlDbType.Decimal: case SqlDbType.Money: case SqlDbType.SmallMoney: return typeof(decimal);
				case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.Date: return typeof(DateTime);
				case SqlDbType.UniqueIdentifier: return typeof(Guid);
				case SqlDbType.Image: case SqlDbType.VarBinary: case SqlDbType.Binary: case SqlDbType.Timestamp:
					return typeof(byte[]);
				default: return typeof(string);
			}
		}

		public static SqlDbType SqlType(object value)
		{
			switch (Type.GetTypeCode(value == null ? typeof(DBNull) : value.GetType())) {
				case TypeCode.Boolean: return SqlDbType.Bit;
				case TypeCode.Byte: return SqlDbType.TinyInt;
				case TypeCode.Int16: return SqlDbType.SmallInt;
				case TypeCode.Int32: return SqlDbType.Int;
				case TypeCode.Int64: return SqlDbType.BigInt;
				case TypeCode.Single: return SqlDbType.Real;
				case TypeCode.Double: return SqlDbType.Float;
				case TypeCode.Decimal: return SqlDbType.Decimal;
				case TypeCode.DateTime: return SqlDbType.DateTime;
				default:
					if (value is Guid) return SqlDbType.UniqueIdentifier;
					if (value is byte[]) return SqlDbType.Image;
					return SqlDbType.NVarChar;
			}
		}

		public static DbType ToDbType(SqlDbType type)
		{
			switch (type) {
				case SqlDbType.Int: return DbType.Int32;
				case SqlDbType.BigInt: return DbType.Int64;
				case SqlDbType.SmallInt: return DbType.Int16;
				case SqlDbType.TinyInt: return DbType.Byte;
				case SqlDbType.Bit: return DbType.Boolean;
				case SqlDbType.Float: return DbType.Double;
				case SqlDbType.Real: return DbType.Single;
				case SqlDbType.Decimal: return DbType.Decimal;
				case SqlDbType.Money: case SqlDbType.SmallMoney: return DbType.Currency;
				case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.Date: return DbType.DateTime;
				case SqlDbType.UniqueIdentifier: return DbType.Guid;
				case SqlDbType.Image: case SqlDbType.VarBinary: case SqlDbType.Binary: case SqlDbType.Timestamp:
					return DbType.Binary;
				case SqlDbType.NChar: return DbType.StringFixedLength;
				default: return DbType.String;
			}
		}

		public static SqlDbType FromDbType(DbType type)
		{
			switch (type) {
				case DbType.Int32: case DbType.UInt16: return SqlDbType.Int;
				case DbType.Int64: case DbType.UInt32: case DbType.UInt64: return SqlDbType.BigInt;
				case DbType.Int16: case DbType.SByte: return SqlDbType.SmallInt;
				case DbType.Byte: return SqlDbType.TinyInt;
				case DbType.Boolean: return SqlDbType.Bit;
				case DbType.Double: return SqlDbType.Float;
				case DbType.Single: return SqlDbType.Real;
				case DbType.Decimal: case DbType.VarNumeric: return SqlDbType.Decimal;
				case DbType.Currency: return SqlDbType.Money;
				case DbType.Date: case DbType.DateTime: case DbType.DateTime2: case DbType.Time: return SqlDbType.DateTime;
				case DbType.Guid: return SqlDbType.UniqueIdentifier;
				case DbType.Binary: return SqlDbType.VarBinary;
				case DbType.StringFixedLength: case DbType.AnsiStringFixedLength: return SqlDbType.NChar;
				default: return SqlDbType.NVarChar;
			}
		}

		/// <summary>
		/// Brings a value to the given type the way SQL Server Compact converts on assignment; null and
		/// DBNull give DBNull.
		/// </summary>
		public static object Coerce(object value, Type type)
		{
			if (value == null || value is DBNull)
				return DBNull.Value;
			if (type == null || type.IsInstanceOfType(value))
				return value;
			if (type == typeof(Guid))
				return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
			if (type == typeof(byte[]))
				return value is Guid ? ((Guid)value).ToByteArray() : value;
			if (type == typeof(bool) && value is string) {
				string text = ((string)value).Trim();
				long number;
				if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
					return number != 0;
				return bool.Parse(text);
			}
			if (type == typeof(DateTime) && value is string)
				return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A value read from SQLite, given the .NET type of its column. Expressions without a column
		/// type (COUNT(*), MAX(...)) hand back an int when the number fits, as SQL Server Compact does.
		/// </summary>
		public static object FromStore(object value, Type type)
		{
			if (value == null || value is DBNull)
				return DBNull.Value;
			if (type == null)
				return value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue ? (object)(int)(long)value : value;
			return Coerce(value, type);
		}
	}
}
