// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// Fills a DataSet from its SelectCommand; the filling itself is DbDataAdapter's.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeDataAdapter : DbDataAdapter
	{
		public SqlCeDataAdapter() { }
	}
}
