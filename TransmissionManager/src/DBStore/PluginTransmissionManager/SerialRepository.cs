/*
 * Maps rows of the Serial table in a SQL Server Compact database to Serial objects and back, with
 * reads, inserts, updates, deletes and a row count. Every row that is read passes through
 * createItem, and the Instance column acts as the key for lookups, updates and deletes. Each
 * command is built by EntityBase.CreateCommand from the Transaction property, so whatever
 * transaction a caller sets there is shared by all later calls on this instance. The batch
 * overloads build one command or result set and reuse it for every item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
namespace TransmissionManager.DBStore.PluginTransmissionManager {
	public class SerialRepository : ISerialRepository, IRepository<Serial> {
		/// <summary>
		/// Passed to EntityBase.CreateCommand for every command below; set it before calling any
		/// method whose work should run under that transaction.
		/// </summary>
		public SqlCeTransaction Transaction { get; set; }
		/// <summary>
		/// Tests for NULL by ordinal 0 to 12 but reads values by column name, so it relies on
		/// SELECT * returning the columns in exactly this order; a reordered or inserted column
		/// would make the null checks look at the wrong field. A NULL int or bool becomes an empty
		/// Nullable rather than a cast failure.
		/// </summary>
		private static Serial createItem(IDataReader reader) {
			return	new Serial () {
				Instance = reader.IsDBNull(0) ? null : reader["Instance"] as String,
				param_Scale = reader.IsDBNull(1) ? null : reader["param_Scale"] as String,
				param_Port = reader.IsDBNull(2) ? null : reader["param_Port"] as String,
				param_Sleep = reader.IsDBNull(3) ?  (new Nullable<int>()) : (Int32)reader["param_Sleep"],
				param_StringName = reader.IsDBNull(4) ? null : reader["param_StringName"] as String,
				param_Protocol = reader.IsDBNull(5) ? null : reader["param_Protocol"] as String,
				param_Checksum = reader.IsDBNull(6) ?  (new Nullable<bool>()) : (Boolean)reader["param_Checksum"],
				param_DecimalSeparator = reader.IsDBNull(7) ? null : reader["param_DecimalSeparator"] as String,
				param_TimeoutBrametro = reader.IsDBNull(8) ? null : reader["param_TimeoutBrametro"] as String,
				param_CheckStableWeight = reader.IsDBNull(9) ?  (new Nullable<bool>()) : (Boolean)reader["param_CheckStableWeight"],
				param_InputTelecontr = reader.IsDBNull(10) ? null : reader["param_InputTelecontr"] as String,
				param_XI10_response = reader.IsDBNull(11) ? null : reader["param_XI10_response"] as String,
				param_SuspendTxFromInput = reader.IsDBNull(12) ?  (new Nullable<bool>()) : (Boolean)reader["param_SuspendTxFromInput"],
			};
		}
		/// <summary>
		/// Reads the whole table in storage order through createItem.
		/// </summary>
		public List<Serial> ToList() {
			List<Serial> l = new List<Serial>();
			using (SqlCeCommand c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "SELECT * FROM Serial";
				using (SqlCeDataReader dr = c.ExecuteReader())
					while (dr.Read())
						l.Add(createItem(dr));
			}
			// An empty table yields null, not an empty list, so callers must check for null before
			// using Count or iterating.
			return (l.Count <= 0 ? null : l);
		}
		/// <summary>
		/// Inherits the null-on-empty rule from ToList, so an empty table gives null rather than a
		/// zero-length array.
		/// </summary>
		public Serial[] ToArray() {
			List<Serial> l = ToList();
			return (l == null ? null : l.ToArray());
		}
		/// <summary>
		/// Same as ToList but capped by TOP; for example, count 3 on a five-row table returns three
		/// Serial objects, and count 0 returns null because no rows are read.
		/// </summary>
		public List<Serial> ToList(int count) {
			List<Serial> l = new List<Serial>();
			using (SqlCeCommand c = EntityBase.CreateCommand(Transaction)) {
				// The integer is written into the SQL text rather than bound as a parameter, which
				// works here because an int formats only as digits and an optional minus sign.
				c.CommandText = string.Format("SELECT TOP({0}) * FROM Serial", count);
				using (SqlCeDataReader dr = c.ExecuteReader())
					while (dr.Read())
						l.Add(createItem(dr));
			}
			return (l.Count <= 0 ? null : l);
		}
		/// <summary>
		/// Passes count through to ToList(int) and keeps its null-on-empty result.
		/// </summary>
		public Serial[] ToArray(int count) {
			List<Serial> l = ToList(count);
			return (l == null ? null : l.ToArray());
		}
		/// <summary>
		/// Returns only the first matching row, or null when none matches; any further rows with
		/// the same Instance are never read.
		/// </summary>
		public Serial SelectByInstance(string Instance) {
			Serial item = null;
			using (SqlCeCommand c = EntityBase.CreateCommand(Transaction)) {
				// A null argument takes the IS NULL branch because in SQL a comparison with NULL
				// through = is never true, so binding DBNull to @Instance would match no rows.
				if (Instance != null) {
					c.CommandText = "SELECT * FROM Serial WHERE Instance=@Instance";
					// Inside this branch Instance is known to be non-null, so the DBNull arm of
					// the conditional is never taken.
					c.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = (Instance == null ? (object)DBNull.Value : (object)Instance);
				}
				else {
					c.CommandText = "SELECT * FROM Serial WHERE Instance IS NULL";
				}
				using (SqlCeDataReader dr = c.ExecuteReader())
					if (dr.Read())
						item = createItem(dr);
			}
			return item;
		}
		/// <summary>
		/// Looks up by the param_Port column instead of the key; if several rows share a port, only
		/// the first row the reader returns comes back.
		/// </summary>
		public Serial SelectByPort(string Port) {
			Serial item = null;
			using (SqlCeCommand c = EntityBase.CreateCommand(Transaction)) {
				// Same null handling as SelectByInstance: a null port searches with IS NULL rather
				// than binding DBNull.
				if (Port != null) {
					c.CommandText = "SELECT * FROM Serial WHERE param_Port=@Port";
					c.Parameters.Add("@Port", SqlDbType.NVarChar).Value = (Port == null ? (object)DBNull.Value : (object)Port);
				}
				else {
					c.CommandText = "SELECT * FROM Serial WHERE param_Port IS NULL";
				}
				using (SqlCeDataReader dr = c.ExecuteReader())
					if (dr.Read())
						item = createItem(dr);
			}
			return item;
		}
		/// <summary>
		/// Unpacks the object into the thirteen-argument overload so both paths share the same
		/// length checks and insert.
		/// </summary>
		public void Create(Serial item) {
			Create(item.Instance, item.param_Scale, item.param_Port, item.param_Sleep, item.param_StringName, item.param_Protocol, item.param_Checksum, item.param_DecimalSeparator, item.param_TimeoutBrametro, item.param_CheckStableWeight, item.param_InputTelecontr, item.param_XI10_response, item.param_SuspendTxFromInput);
		}
		/// <summary>
		/// Nullable int and bool arguments let a caller store NULL in those columns; a null string
		/// is stored as NULL as well.
		/// </summary>
		public void Create(string Instance, string param_Scale, string param_Port, Int32? param_Sleep, string param_StringName, string param_Protocol, bool? param_Checksum, string param_DecimalSeparator, string param_TimeoutBrametro, bool? param_CheckStableWeight, string param_InputTelecontr, string param_XI10_response, bool? param_SuspendTxFromInput) {
			// All length checks run before the command is created, so an oversized value throws
			// ArgumentException and nothing is inserted. Null skips every check. Instance and the
			// int and bool fields have no check here.
			if (param_Scale != null && param_Scale.Length > 15)
				throw new ArgumentException("Max length for param_Scale is 15");
			// For example, a port value of five characters passes, while one of six characters
			// throws before any SQL runs.
			if (param_Port != null && param_Port.Length > 5)
				throw new ArgumentException("Max length for param_Port is 5");
			if (param_StringName != null && param_StringName.Length > 50)
				throw new ArgumentException("Max length for param_StringName is 50");
			if (param_Protocol != null && param_Protocol.Length > 50)
				throw new ArgumentException("Max length for param_Protocol is 50");
			if (param_DecimalSeparator != null && param_DecimalSeparator.Length > 10)
				throw new ArgumentException("Max length for param_DecimalSeparator is 10");
			if (param_TimeoutBrametro != null && param_TimeoutBrametro.Length > 6)
				throw new ArgumentException("Max length for param_TimeoutBrametro is 6");
			if (param_InputTelecontr != null && param_InputTelecontr.Length > 10)
				throw new ArgumentException("Max length for param_InputTelecontr is 10");
			if (param_XI10_response != null && param_XI10_response.Length > 50)
				throw new ArgumentException("Max length for param_XI10_response is 50");
			// The command is disposed by using even when ExecuteNonQuery throws, such as on a
			// duplicate key.
			using (var c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "INSERT INTO [Serial] (Instance, param_Scale, param_Port, param_Sleep, param_StringName, param_Protocol, param_Checksum, param_DecimalSeparator, param_TimeoutBrametro, param_CheckStableWeight, param_InputTelecontr, param_XI10_response, param_SuspendTxFromInput)  VALUES (@Instance, @param_Scale, @param_Port, @param_Sleep, @param_StringName, @param_Protocol, @param_Checksum, @param_DecimalSeparator, @param_TimeoutBrametro, @param_CheckStableWeight, @param_InputTelecontr, @param_XI10_response, @param_SuspendTxFromInput)";
				// Each value is converted to DBNull when null, because the provider needs
				// DBNull.Value rather than a C# null to write SQL NULL; the declared SqlDbType
				// fixes the column type for every parameter.
				c.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = (Instance == null ? (object)DBNull.Value : (object)Instance);
				c.Parameters.Add("@param_Scale", SqlDbType.NVarChar).Value = (param_Scale == null ? (object)DBNull.Value : (object)param_Scale);
				c.Parameters.Add("@param_Port", SqlDbType.NVarChar).Value = (param_Port == null ? (object)DBNull.Value : (object)param_Port);
				c.Parameters.Add("@param_Sleep", SqlDbType.Int).Value = (param_Sleep == null ? (object)DBNull.Value : (object)param_Sleep);
				c.Parameters.Add("@param_StringName", SqlDbType.NVarChar).Value = (param_StringName == null ? (object)DBNull.Value : (object)param_StringName);
				c.Parameters.Add("@param_Protocol", SqlDbType.NVarChar).Value = (param_Protocol == null ? (object)DBNull.Value : (object)param_Protocol);
				c.Parameters.Add("@param_Checksum", SqlDbType.Bit).Value = (param_Checksum == null ? (object)DBNull.Value : (object)param_Checksum);
				c.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar).Value = (param_DecimalSeparator == null ? (object)DBNull.Value : (object)param_DecimalSeparator);
				c.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar).Value = (param_TimeoutBrametro == null ? (object)DBNull.Value : (object)param_TimeoutBrametro);
				c.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit).Value = (param_CheckStableWeight == null ? (object)DBNull.Value : (object)param_CheckStableWeight);
				c.Parameters.Add("@param_InputTelecontr", SqlDbType.NVarChar).Value = (param_InputTelecontr == null ? (object)DBNull.Value : (object)param_InputTelecontr);
				c.Parameters.Add("@param_XI10_response", SqlDbType.NVarChar).Value = (param_XI10_response == null ? (object)DBNull.Value : (object)param_XI10_response);
				c.Parameters.Add("@param_SuspendTxFromInput", SqlDbType.Bit).Value = (param_SuspendTxFromInput == null ? (object)DBNull.Value : (object)param_SuspendTxFromInput);
				c.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Inserts through an updatable TableDirect result set instead of an INSERT statement; none
		/// of the length checks from the single-item Create run on this path.
		/// </summary>
		public void Create(IEnumerable<Serial> items) {
			using (SqlCeCommand c = EntityBase.CreateCommand(Transaction)) {
				// TableDirect with the table name as CommandText opens the Serial table directly,
				// so CommandText holds no SQL here.
				c.CommandType = CommandType.TableDirect;
				c.CommandText = "Serial";
				using (SqlCeResultSet rs = c.ExecuteResultSet(ResultSetOptions.Updatable)) {
					// One record is created and reused for every item; because ordinals 0 to 12
					// are all set on each pass, nothing from the previous item stays in those
					// fields.
					var record = rs.CreateRecord();
					foreach (Serial item in items) {
						// Values are placed by ordinal, so this order must match the table's
						// column order, the same order createItem reads.
						record.SetValue(0, item.Instance);
						record.SetValue(1, item.param_Scale);
						record.SetValue(2, item.param_Port);
						record.SetValue(3, item.param_Sleep);
						record.SetValue(4, item.param_StringName);
						record.SetValue(5, item.param_Protocol);
						record.SetValue(6, item.param_Checksum);
						record.SetValue(7, item.param_DecimalSeparator);
						record.SetValue(8, item.param_TimeoutBrametro);
						record.SetValue(9, item.param_CheckStableWeight);
						record.SetValue(10, item.param_InputTelecontr);
						record.SetValue(11, item.param_XI10_response);
						record.SetValue(12, item.param_SuspendTxFromInput);
						// Each item becomes its own row at this call; an exception part way
						// through leaves earlier items inserted unless the surrounding transaction
						// is rolled back.
						rs.Insert(record);
					}
				}
			}
		}
		/// <summary>
		/// Removes rows whose Instance matches the item's key; other fields of the item are
		/// ignored.
		/// </summary>
		public void Delete(Serial item) {
			using (var c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "DELETE FROM [Serial] WHERE Instance = @Instance";
				c.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = (item.Instance == null ? (object)DBNull.Value : (object)item.Instance);
				c.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Builds and prepares the DELETE once, then only swaps the parameter value per item,
		/// running one statement per item.
		/// </summary>
		public void Delete(IEnumerable<Serial> items) {
			using (var c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "DELETE FROM [Serial] WHERE Instance = @Instance";
				c.Parameters.Add("@Instance", SqlDbType.NVarChar);
				// Prepare needs the parameter and its type declared first, which is why Add
				// without a value comes before it.
				c.Prepare();
				foreach (Serial item in items) {
					c.Parameters["@Instance"].Value = (item.Instance == null ? (object)DBNull.Value : (object)item.Instance);
					c.ExecuteNonQuery();
				}
			}
		}
		/// <summary>
		/// Unlike Delete, returns the number of rows removed, so zero means no row had that
		/// Instance.
		/// </summary>
		public int DeleteByInstance(string Instance) {
			using (var c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "DELETE FROM [Serial] WHERE Instance=@Instance";
				c.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = (Instance == null ? (object)DBNull.Value : (object)Instance);
				return c.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Deletes every row in the table and returns how many were removed, for example 4 on a
		/// table holding four rows.
		/// </summary>
		public int Purge() {
			using (var c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "DELETE FROM [Serial]";
				return c.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Overwrites every non-key column from the item, including writing NULL for each null
		/// property. Instance selects the row and is never changed; if no row matches, the
		/// statement affects nothing and no error is raised.
		/// </summary>
		public void Update(Serial item) {
			using (var c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "UPDATE [Serial] SET param_Scale = @param_Scale, param_Port = @param_Port, param_Sleep = @param_Sleep, param_StringName = @param_StringName, param_Protocol = @param_Protocol, param_Checksum = @param_Checksum, param_DecimalSeparator = @param_DecimalSeparator, param_TimeoutBrametro = @param_TimeoutBrametro, param_CheckStableWeight = @param_CheckStableWeight, param_InputTelecontr = @param_InputTelecontr, param_XI10_response = @param_XI10_response, param_SuspendTxFromInput = @param_SuspendTxFromInput WHERE Instance = @Instance";
				// The parameters are added in a different order from their use in the SQL text,
				// which works because they are bound by name.
				c.Parameters.Add("@Instance", SqlDbType.NVarChar).Value = (item.Instance == null ? (object)DBNull.Value : (object)item.Instance);
				c.Parameters.Add("@param_Scale", SqlDbType.NVarChar).Value = (item.param_Scale == null ? (object)DBNull.Value : (object)item.param_Scale);
				c.Parameters.Add("@param_Port", SqlDbType.NVarChar).Value = (item.param_Port == null ? (object)DBNull.Value : (object)item.param_Port);
				c.Parameters.Add("@param_Sleep", SqlDbType.Int).Value = (item.param_Sleep == null ? (object)DBNull.Value : (object)item.param_Sleep);
				c.Parameters.Add("@param_StringName", SqlDbType.NVarChar).Value = (item.param_StringName == null ? (object)DBNull.Value : (object)item.param_StringName);
				c.Parameters.Add("@param_Protocol", SqlDbType.NVarChar).Value = (item.param_Protocol == null ? (object)DBNull.Value : (object)item.param_Protocol);
				c.Parameters.Add("@param_Checksum", SqlDbType.Bit).Value = (item.param_Checksum == null ? (object)DBNull.Value : (object)item.param_Checksum);
				c.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar).Value = (item.param_DecimalSeparator == null ? (object)DBNull.Value : (object)item.param_DecimalSeparator);
				c.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar).Value = (item.param_TimeoutBrametro == null ? (object)DBNull.Value : (object)item.param_TimeoutBrametro);
				c.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit).Value = (item.param_CheckStableWeight == null ? (object)DBNull.Value : (object)item.param_CheckStableWeight);
				c.Parameters.Add("@param_InputTelecontr", SqlDbType.NVarChar).Value = (item.param_InputTelecontr == null ? (object)DBNull.Value : (object)item.param_InputTelecontr);
				c.Parameters.Add("@param_XI10_response", SqlDbType.NVarChar).Value = (item.param_XI10_response == null ? (object)DBNull.Value : (object)item.param_XI10_response);
				c.Parameters.Add("@param_SuspendTxFromInput", SqlDbType.Bit).Value = (item.param_SuspendTxFromInput == null ? (object)DBNull.Value : (object)item.param_SuspendTxFromInput);
				c.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Applies the same UPDATE as Update(Serial) to each item through a single prepared
		/// command, one statement per item.
		/// </summary>
		public void Update(IEnumerable<Serial> items) {
			using (var c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "UPDATE [Serial] SET param_Scale = @param_Scale, param_Port = @param_Port, param_Sleep = @param_Sleep, param_StringName = @param_StringName, param_Protocol = @param_Protocol, param_Checksum = @param_Checksum, param_DecimalSeparator = @param_DecimalSeparator, param_TimeoutBrametro = @param_TimeoutBrametro, param_CheckStableWeight = @param_CheckStableWeight, param_InputTelecontr = @param_InputTelecontr, param_XI10_response = @param_XI10_response, param_SuspendTxFromInput = @param_SuspendTxFromInput WHERE Instance = @Instance";
				// Parameters are declared with types but no values so Prepare can run before the
				// loop fills them in.
				c.Parameters.Add("@Instance", SqlDbType.NVarChar);
				c.Parameters.Add("@param_Scale", SqlDbType.NVarChar);
				c.Parameters.Add("@param_Port", SqlDbType.NVarChar);
				c.Parameters.Add("@param_Sleep", SqlDbType.Int);
				c.Parameters.Add("@param_StringName", SqlDbType.NVarChar);
				c.Parameters.Add("@param_Protocol", SqlDbType.NVarChar);
				c.Parameters.Add("@param_Checksum", SqlDbType.Bit);
				c.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar);
				c.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar);
				c.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit);
				c.Parameters.Add("@param_InputTelecontr", SqlDbType.NVarChar);
				c.Parameters.Add("@param_XI10_response", SqlDbType.NVarChar);
				c.Parameters.Add("@param_SuspendTxFromInput", SqlDbType.Bit);
				c.Prepare();
				// All thirteen values are reassigned on every pass, so no item inherits a value
				// from the previous one.
				foreach (Serial item in items) {
					c.Parameters["@Instance"].Value = (item.Instance == null ? (object)DBNull.Value : (object)item.Instance);
					c.Parameters["@param_Scale"].Value = (item.param_Scale == null ? (object)DBNull.Value : (object)item.param_Scale);
					c.Parameters["@param_Port"].Value = (item.param_Port == null ? (object)DBNull.Value : (object)item.param_Port);
					c.Parameters["@param_Sleep"].Value = (item.param_Sleep == null ? (object)DBNull.Value : (object)item.param_Sleep);
					c.Parameters["@param_StringName"].Value = (item.param_StringName == null ? (object)DBNull.Value : (object)item.param_StringName);
					c.Parameters["@param_Protocol"].Value = (item.param_Protocol == null ? (object)DBNull.Value : (object)item.param_Protocol);
					c.Parameters["@param_Checksum"].Value = (item.param_Checksum == null ? (object)DBNull.Value : (object)item.param_Checksum);
					c.Parameters["@param_DecimalSeparator"].Value = (item.param_DecimalSeparator == null ? (object)DBNull.Value : (object)item.param_DecimalSeparator);
					c.Parameters["@param_TimeoutBrametro"].Value = (item.param_TimeoutBrametro == null ? (object)DBNull.Value : (object)item.param_TimeoutBrametro);
					c.Parameters["@param_CheckStableWeight"].Value = (item.param_CheckStableWeight == null ? (object)DBNull.Value : (object)item.param_CheckStableWeight);
					c.Parameters["@param_InputTelecontr"].Value = (item.param_InputTelecontr == null ? (object)DBNull.Value : (object)item.param_InputTelecontr);
					c.Parameters["@param_XI10_response"].Value = (item.param_XI10_response == null ? (object)DBNull.Value : (object)item.param_XI10_response);
					c.Parameters["@param_SuspendTxFromInput"].Value = (item.param_SuspendTxFromInput == null ? (object)DBNull.Value : (object)item.param_SuspendTxFromInput);
					c.ExecuteNonQuery();
				}
			}
		}
		/// <summary>
		/// Convert.ToInt32 turns the scalar result of COUNT(*) into an int; an empty table gives 0
		/// here, unlike ToList, which gives null.
		/// </summary>
		public int Count() {
			using (SqlCeCommand c = EntityBase.CreateCommand(Transaction)) {
				c.CommandText = "SELECT COUNT(*) FROM Serial";
				return Convert.ToInt32(c.ExecuteScalar());
			}
		}
	}
}
