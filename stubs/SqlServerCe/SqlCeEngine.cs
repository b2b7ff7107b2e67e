// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// Creates the database file named by a connection string: an empty SQLite database that records
// whether its text compares with or without case (Case Sensitive).
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeEngine : IDisposable
	{
		// Kept in SQLite's user_version of the file; a file made elsewhere has 0 and follows the
		// Case Sensitive of the connection that opens it.
		internal const int CreatedCaseInsensitive = 1;
		internal const int CreatedCaseSensitive = 2;

		public SqlCeEngine() { }

		public SqlCeEngine(string connectionString) {
			LocalConnectionString = connectionString;
		}

		public string LocalConnectionString { get; set; }

		/// <summary>Creates the file; it must not exist yet and its folder must.</summary>
		public void CreateDatabase() {
			var settings = SqlCeSettings.Parse(LocalConnectionString);
			if (File.Exists(settings.Path))
				throw new SqlCeException(string.Format("File already exists. Try using a different database name. [ File name = {0} ]",
					settings.Source), SqlCeException.FileExists);
			try {
				using (var connection = new SqliteConnection(settings.ForSqlite(true))) {
					connection.Open();
					using (var command = connection.CreateCommand()) {
						command.CommandText = "PRAGMA user_version = " + (settings.CaseSensitive ? CreatedCaseSensitive : CreatedCaseInsensitive);
						command.ExecuteNonQuery();
					}
				}
			} catch (SqliteException e) {
				throw SqlCeException.From(e);
			}
		}

		public void Dispose() { }
	}
}
