/*
 * Maps DBCfg records to the [DB] table, one row per Instance key. Inserts and updates run as
 * parameterized statements on a command the caller supplies. GetItem turns a reader row back into
 * a DBCfg, turning DBNull into null and folding param_Remote into the Remote enum. CheckTable
 * creates the table when INFORMATION_SCHEMA lacks it and then migrates older layouts in place,
 * while CreateTable issues the same CREATE TABLE with no existence check. Both write methods clear
 * the command's parameters before and after use, so a shared command carries no leftover
 * parameters into the next statement.
 */
using System;
using System.Data;
using DBLib;
using Log;


namespace DBLib.DB
{
	public class DBCfgRepository : InstanceRepository<DBCfg>
	{
		#region IRepository<> Algin interface


		internal DBCfgRepository(ConnectionManger manager)
			: base(manager) { }


		/// <summary>
		/// Returns the number of rows inserted. A null item or any failure gives 0, and the error
		/// is logged rather than thrown.
		/// </summary>
		public override int Create(DBCfg item, IDbCommand command)
		{
			try {
				if (item == null)
					return 0;

				string sqlString = "INSERT INTO [DB] " +
					"(Instance, param_DataSource, param_InitCatalog, param_UserId, param_PersistentSecurityInfo, param_Password, param_Provider, param_Remote, Path)" + "VALUES " +
					"(@Instance, @DataSource, @InitCatalog, @UserId, @PersistentSecurityInfo, @Password, @Provider, @Remote, @Path)";
				// Clearing first drops any parameters left on the same command by an earlier
				// statement.
				command.Parameters.Clear();
				command.CommandText = sqlString;
				AddParameter(command, "@Instance", item.Instance);
				AddParameter(command, "@DataSource", item.param_DataSource);
				AddParameter(command, "@InitCatalog", item.param_InitCatalog);
				AddParameter(command, "@UserId", item.param_UserId);
				AddParameter(command, "@PersistentSecurityInfo", item.param_PersistentSecurityInfo);
				AddParameter(command, "@Password", item.param_Password);
				AddParameter(command, "@Provider", item.param_Provider);
				AddParameter(command, "@Remote", item.param_Remote);
				AddParameter(command, "@Path", item.Path);

				return command.ExecuteNonQuery();
			} catch (Exception e) {
				LogFile.StoreError(e);
				return 0;
			} finally {
				// The finally block clears the parameters even when execution fails, so the
				// command can be reused.
				if (command != null)
					command.Parameters.Clear();
			}
		}

		/// <summary>
		/// A null value becomes DBNull.Value, so a missing field is written as SQL NULL.
		/// </summary>
		private static void AddParameter(IDbCommand command, string name, object value) {
			var parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		protected override DBCfg GetItem(IDataReader reader) {
			var item = new DBCfg();
			// Each string column maps DBNull to null, and the as-cast also gives null if the
			// column holds something other than a string.
			item.Instance = reader["Instance"] == DBNull.Value ? null : reader["Instance"] as string;
			item.param_DataSource = reader["param_DataSource"] == DBNull.Value ? null : reader["param_DataSource"] as string;
			item.param_InitCatalog = reader["param_InitCatalog"] == DBNull.Value ? null : reader["param_InitCatalog"] as string;
			item.param_UserId = reader["param_UserId"] == DBNull.Value ? null : reader["param_UserId"] as string;
			item.param_PersistentSecurityInfo = GetBoolField(reader["param_PersistentSecurityInfo"]);
			item.param_Password = reader["param_Password"] == DBNull.Value ? null : reader["param_Password"] as string;
			item.param_Provider = reader["param_Provider"] == DBNull.Value ? null : reader["param_Provider"] as string;
			// Stored codes 0, 1 and 2 map to None, SSH and ActiveSync, while NULL or any other
			// code, for example 7, falls back to None. The column must hold an int, since the
			// unboxing cast throws otherwise.
			if (reader["param_Remote"] != DBNull.Value) {
				var i = (int)reader["param_Remote"];
				switch (i) {
					case 0:
						item.param_Remote = (int)DBCfg.Remote.None;
						break;
					case 1:
						item.param_Remote = (int)DBCfg.Remote.SSH;
						break;
					case 2:
						item.param_Remote = (int)DBCfg.Remote.ActiveSync;
						break;
					default:
						item.param_Remote = (int)DBCfg.Remote.None;
						break;
				}
			} else
				item.param_Remote = (int)DBCfg.Remote.None;

			item.Path = reader["Path"] == DBNull.Value ? null : reader["Path"] as string;
			return item;
		}

		/// <summary>
		/// Unlike Create, this method lets errors reach the caller instead of returning 0. The row
		/// is matched by Instance, so the result is 0 when no row has that key.
		/// </summary>
		public override int Update(DBCfg item, IDbCommand command) {
			command.Parameters.Clear();
			command.CommandText = "UPDATE [DB] SET " +
				"param_DataSource = @DataSource, param_InitCatalog = @InitCatalog, param_UserId = @UserId, param_PersistentSecurityInfo = @PersistentSecurityInfo, param_Password = @Password, param_Provider = @Provider, param_Remote = @Remote, Path = @Path " + "WHERE Instance = @Instance";
			try {
				AddParameter(command, "@DataSource", item.param_DataSource);
				AddParameter(command, "@InitCatalog", item.param_InitCatalog);
				AddParameter(command, "@UserId", item.param_UserId);
				AddParameter(command, "@PersistentSecurityInfo", item.param_PersistentSecurityInfo);
				AddParameter(command, "@Password", item.param_Password);
				AddParameter(command, "@Provider", item.param_Provider);
				AddParameter(command, "@Remote", item.param_Remote);
				AddParameter(command, "@Path", item.Path);
				AddParameter(command, "@Instance", item.Instance);

				return command.ExecuteNonQuery();
			} finally {
				command.Parameters.Clear();
			}
		}

		public override string TableName {
			get { return "DB"; }
		}

		/// <summary>
		/// Adds up the ExecuteNonQuery results of every statement it runs, and returns 0 when
		/// nothing needed to be created or changed.
		/// </summary>
		protected override int CheckTable(IDbCommand command) {
			int returnValue = 0;

			command.CommandText = "SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'DB'";
			// ExecuteScalar yields null when the schema query finds no row, which means the table
			// does not exist yet.
			if (command.ExecuteScalar() == null) {
				command.CommandText = "CREATE TABLE [DB]" +
					"(Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_DataSource NVARCHAR(50), param_InitCatalog NVARCHAR(30), param_UserId NVARCHAR(30), param_PersistentSecurityInfo BIT, param_Password NVARCHAR(50), param_Provider NVARCHAR(30), param_Remote INT, Path NVARCHAR(200))";
				returnValue += command.ExecuteNonQuery();
			}

			// Older tables stored param_Remote as BIT, which cannot hold the ActiveSync code 2, so
			// the column is widened to INT.
			if (InfoSchema.GetColumnType(command, TableName, "param_Remote") == InfoSchema.ColumnType.BIT) {
				command.CommandText = "ALTER TABLE DB ALTER COLUMN param_Remote int NOT NULL";
				returnValue += command.ExecuteNonQuery();
			}

			// Drops a column that is no longer part of the layout, so the table ends up matching
			// the CREATE TABLE above.
			if (InfoSchema.ColumnExist(command, TableName, "param_DefaultStringType")) {
				command.CommandText = "ALTER TABLE DB DROP COLUMN param_DefaultStringType";
				returnValue += command.ExecuteNonQuery();
			}

			if (InfoSchema.ColumnExist(command, TableName, "param_DefaultStringType")) {
				command.CommandText = "ALTER TABLE DB DROP COLUMN param_DefaultStringType";
				returnValue += command.ExecuteNonQuery();
			}

			if (InfoSchema.ColumnExist(command, TableName, "param_DefaultFloatType")) {
				command.CommandText = "ALTER TABLE DB DROP COLUMN param_DefaultFloatType";
				returnValue += command.ExecuteNonQuery();
			}

			return returnValue;
		}

		/// <summary>
		/// Runs CREATE TABLE without checking whether the table exists. A failure, such as the
		/// table already being there, is logged and reported as 0.
		/// </summary>
		protected override int CreateTable(IDbCommand command) {
			try {
				command.CommandText = "CREATE TABLE [DB]" +
					"(Instance NVARCHAR(50) PRIMARY KEY NOT NULL, param_DataSource NVARCHAR(50), param_InitCatalog NVARCHAR(30), param_UserId NVARCHAR(30), param_PersistentSecurityInfo BIT, param_Password NVARCHAR(50), param_Provider NVARCHAR(30), param_Remote INT, Path NVARCHAR(200))";

				return command.ExecuteNonQuery();
			} catch (Exception e) {
				LogFile.StoreError(e);
				return 0;
			}
		}
	}

	#endregion
}
