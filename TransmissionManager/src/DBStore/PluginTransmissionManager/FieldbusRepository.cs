/*
 * Reads and writes rows of the Fieldbus table in a SQL Server Compact database and maps each row
 * to a Fieldbus object with ten nullable fields. Every method gets its command from
 * EntityBase.CreateCommand with the Transaction property, so set Transaction first when several
 * calls must share one transaction. Reads go through createItem, which converts each reader row.
 * Writes bind parameters and turn null fields into DBNull.Value. Instance is the key that lookups,
 * deletes and updates match on. The batch Delete and Update prepare one command and rebind its
 * values for each item, while the batch Create inserts through an updatable table-direct result
 * set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TransmissionManager.DBStore.PluginTransmissionManager;
using System.Data;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager {
    public class FieldbusRepository : IFieldbusRepository
    {
		
		/// <summary>
		/// Passed to every EntityBase.CreateCommand call in this class, so all commands issued
		/// after it is set use that same transaction object.
		/// </summary>
		public System.Data.SqlServerCe.SqlCeTransaction Transaction { get; set; }

		

		/// <summary>
		/// Builds one Fieldbus from the reader's current row. Each IsDBNull check uses ordinals 0
		/// to 9, but the value is read by column name, so the table's column order must match this
		/// list; if a column moved, SELECT * would make the code test the wrong column for null.
		/// The int and bool fields use a direct cast, which throws if the stored type differs. The
		/// string fields use as, which gives null for a non-string value.
		/// </summary>
		private static Fieldbus createItem(IDataReader reader) {
			return new Fieldbus() {
				Instance = reader.IsDBNull(0) ? null : reader["Instance"] as string,
				param_Scale = reader.IsDBNull(1) ? null : reader["param_Scale"] as string,
				param_Sleep = reader.IsDBNull(2)? (Nullable< int >) null : (Nullable< int >)reader["param_Sleep"],
				param_StringName = reader.IsDBNull(3) ? null : reader["param_StringName"] as string,
				param_Protocol = reader.IsDBNull(4) ? null : reader["param_Protocol"] as string,
				param_Checksum = reader.IsDBNull(5)? (Nullable< bool >) null : (Nullable< bool >)reader["param_Checksum"],
				param_DecimalSeparator = reader.IsDBNull(6) ? null : reader["param_DecimalSeparator"] as string,
				param_DevName = reader.IsDBNull(7) ? null : reader["param_DevName"] as string,
				param_TimeoutBrametro = reader.IsDBNull(8) ? null : reader["param_TimeoutBrametro"] as string,
				param_CheckStableWeight = reader.IsDBNull(9)? (Nullable< bool >) null : (Nullable< bool >)reader["param_CheckStableWeight"]
			};
		}


		/// <summary>
		/// Loads every row. When the table is empty the result is null, not an empty list, so
		/// callers must check for null.
		/// </summary>
		public List<Fieldbus> ToList() {
			var retList = new List<Fieldbus>();
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{

				cmd.CommandText = "SELECT * FROM Fieldbus";
			
				using (SqlCeDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						retList.Add(createItem(reader));
					}
				}    
			}
			return retList.Count <= 0 ? null : retList;
		}

		/// <summary>
		/// Array form of ToList, which passes on null for an empty table.
		/// </summary>
		public Fieldbus[] ToArray() {
			var retArray = ToList();
			return retArray == null ? null : retArray.ToArray();
		}

		/// <summary>
		/// Loads at most count rows. count is written into the SQL text, so 5 gives SELECT TOP(5) *
		/// FROM Fieldbus. Like ToList, it returns null when no row is read.
		/// </summary>
		public List<Fieldbus> ToList(int count) {
			var retList = new List<Fieldbus>();
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				
				cmd.CommandText = string.Format("SELECT TOP({0}) * FROM Fieldbus", count);
				using (SqlCeDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						retList.Add(createItem(reader));
					}
				}
			}
			return retList.Count <= 0 ? null : retList;
		}

		/// <summary>
		/// Array form of ToList(count), null when no rows come back.
		/// </summary>
		public Fieldbus[] ToArray(int count) {
			var retList = ToList(count);
			return retList == null ? null : retList.ToArray();
		}

		/// <summary>
		/// Returns the first row whose Instance equals the argument, or null when none matches; any
		/// further matches are ignored.
		/// </summary>
		public Fieldbus SelectByInstance(string Instance) {
			Fieldbus item = null;

			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				// A null argument needs the IS NULL form, because in SQL a comparison with NULL is
				// never true and would match no row.
				if (Instance != null)
				{
                   cmd.CommandText = "SELECT * FROM Fieldbus WHERE Instance=@Instance";
                   cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
                   cmd.Parameters["@Instance"].Value = Instance == null ? (object)DBNull.Value : (object)Instance;
				}
				else
				{
                   cmd.CommandText = "SELECT * FROM Fieldbus WHERE Instance IS NULL";
				}
				using (SqlCeDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						item = createItem(reader);
					}
				}                
			}
			return item;
		}

		/// <summary>
		/// Same lookup as SelectByInstance but on param_DevName. Only the first matching row is
		/// returned, so with duplicate device names the caller gets whichever row the reader yields
		/// first.
		/// </summary>
		public Fieldbus SelectByDevName(string DevName) {
			Fieldbus item = null;

			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				if (DevName != null)
				{
                   cmd.CommandText = "SELECT * FROM Fieldbus WHERE param_DevName=@param_DevName";
                   cmd.Parameters.Add("@param_DevName", SqlDbType.NVarChar);
                   cmd.Parameters["@param_DevName"].Value = DevName == null ? (object)DBNull.Value : (object)DevName;
				}
				else
				{
                   cmd.CommandText = "SELECT * FROM Fieldbus WHERE param_DevName IS NULL";
				}
				using (SqlCeDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						item = createItem(reader);
					}
				}                
			}
			return item;
		}

		/// <summary>
		/// Unpacks the item into the ten-argument overload. A null item throws
		/// NullReferenceException before any SQL runs.
		/// </summary>
		public void Create(Fieldbus item) {
			Create(item.Instance,item.param_Scale,item.param_Sleep,item.param_StringName,item.param_Protocol,item.param_Checksum,item.param_DecimalSeparator,item.param_DevName,item.param_TimeoutBrametro,item.param_CheckStableWeight);
		}

		/// <summary>
		/// Inserts one row with an explicit column list, so here the physical column order of the
		/// table does not matter.
		/// </summary>
		public void Create(string Instance, string param_Scale, Nullable< int > param_Sleep, string param_StringName, string param_Protocol, Nullable< bool > param_Checksum, string param_DecimalSeparator, string param_DevName, string param_TimeoutBrametro, Nullable < bool > param_CheckStableWeight) {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				cmd.CommandText = "INSERT INTO [Fieldbus] " +
						" (Instance, param_Scale, param_Sleep, param_StringName, param_Protocol, param_Checksum, param_DecimalSeparator, param_DevName, param_TimeoutBrametro, param_CheckStableWeight) " + 
						" VALUES (@Instance, @param_Scale, @param_Sleep, @param_StringName, @param_Protocol, @param_Checksum, @param_DecimalSeparator, @param_DevName, @param_TimeoutBrametro, @param_CheckStableWeight)";
              // Each null string or empty nullable is bound as DBNull.Value so the column is
              // stored as SQL NULL. The declared SqlDbType sets how each value is sent: Int for
              // param_Sleep, Bit for the two flags and NVarChar for the rest.
              cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
              cmd.Parameters["@Instance"].Value = Instance == null ? (object)DBNull.Value : (object)Instance;
              cmd.Parameters.Add("@param_Scale", SqlDbType.NVarChar);
              cmd.Parameters["@param_Scale"].Value = param_Scale == null ? (object)DBNull.Value : (object)param_Scale;
              cmd.Parameters.Add("@param_Sleep", SqlDbType.Int);
              cmd.Parameters["@param_Sleep"].Value = param_Sleep.HasValue ? (object)param_Sleep : (object)DBNull.Value;
              cmd.Parameters.Add("@param_StringName", SqlDbType.NVarChar);
              cmd.Parameters["@param_StringName"].Value = param_StringName == null ? (object)DBNull.Value : (object)param_StringName;
              cmd.Parameters.Add("@param_Protocol", SqlDbType.NVarChar);
              cmd.Parameters["@param_Protocol"].Value = param_Protocol == null ? (object)DBNull.Value : (object)param_Protocol;
              cmd.Parameters.Add("@param_Checksum", SqlDbType.Bit);
              cmd.Parameters["@param_Checksum"].Value = param_Checksum.HasValue ? (object)param_Checksum : (object)DBNull.Value;
              cmd.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar);
              cmd.Parameters["@param_DecimalSeparator"].Value = param_DecimalSeparator == null ? (object)DBNull.Value : (object)param_DecimalSeparator;
              cmd.Parameters.Add("@param_DevName", SqlDbType.NVarChar);
              cmd.Parameters["@param_DevName"].Value = param_DevName == null ? (object)DBNull.Value : (object)param_DevName;
              cmd.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar);
              cmd.Parameters["@param_TimeoutBrametro"].Value = param_TimeoutBrametro == null ? (object)DBNull.Value : (object)param_TimeoutBrametro;
              cmd.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit);
              cmd.Parameters["@param_CheckStableWeight"].Value = param_CheckStableWeight.HasValue ? (object)param_CheckStableWeight : (object)DBNull.Value;
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Inserts many rows through the table-direct path. CommandType.TableDirect with the table
		/// name opens Fieldbus itself, and the updatable result set accepts new records without any
		/// SQL text.
		/// </summary>
		public void Create(IEnumerable<Fieldbus> items) {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				cmd.CommandType = CommandType.TableDirect;
				cmd.CommandText = "Fieldbus";
				using (var rs = cmd.ExecuteResultSet(ResultSetOptions.Updatable))
				{
					// One record buffer is created and filled again for each item; Insert writes
					// its current values as a new row before the next item overwrites them.
					var rec = rs.CreateRecord();
					foreach (var item in items)
					{
						// Ordinals 0 to 9 assume the table's columns are in the same order
						// createItem reads them. Unlike the SQL Create, this path depends on the
						// physical column order.
						rec.SetValue(0, item.Instance);
						rec.SetValue(1, item.param_Scale);
						rec.SetValue(2, item.param_Sleep);
						rec.SetValue(3, item.param_StringName);
						rec.SetValue(4, item.param_Protocol);
						rec.SetValue(5, item.param_Checksum);
						rec.SetValue(6, item.param_DecimalSeparator);
						rec.SetValue(7, item.param_DevName);
						rec.SetValue(8, item.param_TimeoutBrametro);
						rec.SetValue(9, item.param_CheckStableWeight);
						rs.Insert(rec);
					}
				}
			}
		}


		/// <summary>
		/// Removes the rows whose Instance equals item.Instance. A null Instance binds DBNull, and
		/// because Instance = NULL is never true in SQL, no row is removed in that case.
		/// </summary>
		public void Delete(Fieldbus item) {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				
				cmd.CommandText = "DELETE FROM [Fieldbus] WHERE Instance = @Instance";
				cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
				cmd.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : (object)item.Instance;
				
				cmd.ExecuteNonQuery();
			}
		}

    	/// <summary>
    	/// Prepares the DELETE once with a single parameter, then for each item only rebinds the
    	/// value and executes. Each item runs as its own statement, and an empty sequence runs
    	/// none.
    	/// </summary>
    	public void Delete(IEnumerable<Fieldbus> items) {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
			
				cmd.CommandText = "DELETE FROM [Fieldbus] WHERE Instance = @Instance";
				cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
				
				cmd.Prepare();

				foreach (var item in items)
				{
               cmd.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : (object)item.Instance;
					cmd.ExecuteNonQuery();
				}				
			}
		}
		
		/// <summary>
		/// Returns the row count that ExecuteNonQuery reports, for example 0 when no Instance
		/// matches. A null argument also removes nothing, for the same reason as in Delete.
		/// </summary>
		public int DeleteByInstance(string Instance) {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				
				cmd.CommandText = "DELETE FROM [Fieldbus] WHERE Instance=@Instance";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
                    cmd.Parameters["@Instance"].Value = Instance == null ? (object)DBNull.Value : (object)Instance;
                
                
				return cmd.ExecuteNonQuery();
			}
		}


        /// <summary>
        /// Removes every row in Fieldbus and returns how many were deleted.
        /// </summary>
        public int Purge()
        {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{

                cmd.CommandText = "DELETE FROM [Fieldbus]";               
				return cmd.ExecuteNonQuery();
			}
		}
		
		
		/// <summary>
		/// Overwrites all nine non-key columns of the rows whose Instance matches. Instance appears
		/// only in the WHERE clause, so this method cannot change it. No error is raised when no
		/// row matches.
		/// </summary>
		public void Update(Fieldbus item) {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{

				cmd.CommandText = "UPDATE [Fieldbus] SET param_Scale = @param_Scale, param_Sleep = @param_Sleep, param_StringName = @param_StringName, param_Protocol = @param_Protocol, param_Checksum = @param_Checksum, param_DecimalSeparator = @param_DecimalSeparator, param_DevName = @param_DevName, param_TimeoutBrametro = @param_TimeoutBrametro, param_CheckStableWeight = @param_CheckStableWeight WHERE Instance = @Instance";
              cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
              cmd.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : (object)item.Instance;
              cmd.Parameters.Add("@param_Scale", SqlDbType.NVarChar);
              cmd.Parameters["@param_Scale"].Value = item.param_Scale == null ? (object)DBNull.Value : (object)item.param_Scale;
              cmd.Parameters.Add("@param_Sleep", SqlDbType.Int);
              cmd.Parameters["@param_Sleep"].Value = item.param_Sleep.HasValue ? (object)item.param_Sleep : (object)DBNull.Value;
              cmd.Parameters.Add("@param_StringName", SqlDbType.NVarChar);
              cmd.Parameters["@param_StringName"].Value = item.param_StringName == null ? (object)DBNull.Value : (object)item.param_StringName;
              cmd.Parameters.Add("@param_Protocol", SqlDbType.NVarChar);
              cmd.Parameters["@param_Protocol"].Value = item.param_Protocol == null ? (object)DBNull.Value : (object)item.param_Protocol;
              cmd.Parameters.Add("@param_Checksum", SqlDbType.Bit);
              cmd.Parameters["@param_Checksum"].Value = item.param_Checksum.HasValue ? (object)item.param_Checksum : (object)DBNull.Value;
              cmd.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar);
              cmd.Parameters["@param_DecimalSeparator"].Value = item.param_DecimalSeparator == null ? (object)DBNull.Value : (object)item.param_DecimalSeparator;
              cmd.Parameters.Add("@param_DevName", SqlDbType.NVarChar);
              cmd.Parameters["@param_DevName"].Value = item.param_DevName == null ? (object)DBNull.Value : (object)item.param_DevName;
              cmd.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar);
              cmd.Parameters["@param_TimeoutBrametro"].Value = item.param_TimeoutBrametro == null ? (object)DBNull.Value : (object)item.param_TimeoutBrametro;
              cmd.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit);
              cmd.Parameters["@param_CheckStableWeight"].Value = item.param_CheckStableWeight.HasValue ? (object)item.param_CheckStableWeight : (object)DBNull.Value;
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Adds all ten parameters once before Prepare. The loop then only sets values and
		/// executes, so each item costs one run of the prepared UPDATE.
		/// </summary>
		public void Update(IEnumerable<Fieldbus> items) {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{
				
				cmd.CommandText = "UPDATE [Fieldbus] SET param_Scale = @param_Scale, param_Sleep = @param_Sleep, param_StringName = @param_StringName, param_Protocol = @param_Protocol, param_Checksum = @param_Checksum, param_DecimalSeparator = @param_DecimalSeparator, param_DevName = @param_DevName, param_TimeoutBrametro = @param_TimeoutBrametro, param_CheckStableWeight = @param_CheckStableWeight WHERE Instance = @Instance";
                cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_Scale", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_Sleep", SqlDbType.Int);
                cmd.Parameters.Add("@param_StringName", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_Protocol", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_Checksum", SqlDbType.Bit);
                cmd.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_DevName", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar);
                cmd.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit);
                cmd.Prepare();
				
				foreach (var item in items)
				{
               // Every parameter is reassigned for each item; leaving one out would carry the
               // previous item's value into this row.
               cmd.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : (object)item.Instance;
                cmd.Parameters["@param_Scale"].Value = item.param_Scale == null ? (object)DBNull.Value : (object)item.param_Scale;
                cmd.Parameters["@param_Sleep"].Value = item.param_Sleep.HasValue ? (object)item.param_Sleep : (object)DBNull.Value;
                cmd.Parameters["@param_StringName"].Value = item.param_StringName == null ? (object)DBNull.Value : (object)item.param_StringName;
                cmd.Parameters["@param_Protocol"].Value = item.param_Protocol == null ? (object)DBNull.Value : (object)item.param_Protocol;
                cmd.Parameters["@param_Checksum"].Value = item.param_Checksum.HasValue ? (object)item.param_Checksum : (object)DBNull.Value;
                cmd.Parameters["@param_DecimalSeparator"].Value = item.param_DecimalSeparator == null ? (object)DBNull.Value : (object)item.param_DecimalSeparator;
                cmd.Parameters["@param_DevName"].Value = item.param_DevName == null ? (object)DBNull.Value : (object)item.param_DevName;
                cmd.Parameters["@param_TimeoutBrametro"].Value = item.param_TimeoutBrametro == null ? (object)DBNull.Value : (object)item.param_TimeoutBrametro;
                cmd.Parameters["@param_CheckStableWeight"].Value = item.param_CheckStableWeight.HasValue ? (object)item.param_CheckStableWeight : (object)DBNull.Value;
					cmd.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// ExecuteScalar returns the single COUNT(*) value, and Convert.ToInt32 turns it into an
		/// int.
		/// </summary>
		public int Count() {
			using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
			{

				cmd.CommandText = "SELECT COUNT(*) FROM Fieldbus";
				
				return Convert.ToInt32(cmd.ExecuteScalar());
			}
		}

    }
}
