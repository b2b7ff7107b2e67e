// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// The error a failed statement raises. NativeError carries SQL Server Compact's number where the
// product tells errors apart by it (25016, a duplicate key) and where the stand-in knows it (25046 no
// such file, 25114 file exists); for any other failure it carries SQLite's result code, or 0 for a
// statement the stand-in cannot translate.
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	[Serializable]
	public sealed class SqlCeException : DbException
	{
		internal const int DuplicateKey = 25016;
		internal const int FileNotFound = 25046;
		internal const int FileExists = 25114;

		private readonly SqlCeErrorCollection errors = new SqlCeErrorCollection();

		internal SqlCeException(string message, int nativeError = 0, Exception inner = null)
			: base(message, inner) {
			errors.Add(new SqlCeError(message, nativeError));
		}

		public SqlCeErrorCollection Errors { get { return errors; } }

		public int NativeError { get { return errors.Count > 0 ? errors[0].NativeError : 0; } }

		internal static SqlCeException From(SqliteException e) {
			string detail = e.Message.Replace("\r\n", ": ").Replace('\n', ' ');
			if (e.ErrorCode == SQLiteErrorCode.Constraint && (e.Message.Contains("UNIQUE") || e.Message.Contains("unique")))
				return new SqlCeException("A duplicate value cannot be inserted into a unique index. [ " + detail + " ]", DuplicateKey, e);
			return new SqlCeException(detail, (int)e.ErrorCode, e);
		}
	}

	[Serializable]
	public sealed class SqlCeError
	{
		internal SqlCeError(string message, int nativeError) {
			Message = message;
			NativeError = nativeError;
		}

		public string Message { get; private set; }
		public int NativeError { get; private set; }

		public override string ToString() {
			return Message;
		}
	}

	[Serializable]
	public sealed class SqlCeErrorCollection : ICollection
	{
		private readonly ArrayList errors = new ArrayList();

		internal void Add(SqlCeError error) {
			errors.Add(error);
		}

		public SqlCeError this[int index] { get { return (SqlCeError)errors[index]; } }
		public int Count { get { return errors.Count; } }
		object ICollection.SyncRoot { get { return this; } }
		bool ICollection.IsSynchronized { get { return false; } }

		public void CopyTo(Array array, int index) {
			errors.CopyTo(array, index);
		}

		public IEnumerator GetEnumerator() {
			return errors.GetEnumerator();
		}
	}
}
