/*
 * Reads and writes rows of the Network table in a SQL Server Compact database, mapping each row to
 * a Network object with fourteen nullable fields. Every method builds its own command through
 * EntityBase.CreateCommand and passes it the Transaction property, which is the only state shared
 * between calls. All reads go through createItem, which depends on the table's column order.
 * Writes come in single-row and batch forms; the batch forms reuse one prepared command or one
 * updatable result set for every item. Instance is the column used to find, update and delete
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;


namespace TransmissionManager.DBStore.PluginTransmissionManager
{
	public class NetworkRepository : INetworkRepository
	{
		
		/// <summary>
		/// Handed to EntityBase.CreateCommand by every method in this class, so whatever it holds
		/// at the moment of a call applies to that call's command and to no earlier one.
		/// </summary>
		public SqlCeTransaction Transaction { get; set; }

		/// <summary>
		/// Tests for null by ordinal 0 to 13 but reads by column name, so the table's physical
		/// column order must match the order listed here; under SELECT * a reordered column would
		/// make IsDBNull check the wrong field. The casts to int? and bool? unbox the raw value, so
		/// those columns must come back as boxed Int32 and Boolean or an InvalidCastException is
		/// thrown. The string fields use as, which gives null for a value that is not a string.
		/// </summary>
		static Network createItem(IDataReader reader)
		{
			return new Network
			{
			    Instance = reader.IsDBNull(0) ? null : reader["Instance"] as String,
			    param_Scale = reader.IsDBNull(1) ? null : reader["param_Scale"] as String,
			    param_Port = reader.IsDBNull(2) ? (int?) null : (int?) reader["param_Port"],
			    param_Sleep = reader.IsDBNull(3) ? (int?) null : (int?) reader["param_Sleep"],
			    param_MaxConnections = reader.IsDBNull(4) ? (int?) null : (int?) reader["param_MaxConnections"],
			    param_StringName = reader.IsDBNull(5) ? null : reader["param_StringName"] as String,
			    param_Protocol = reader.IsDBNull(6) ? null : reader["param_Protocol"] as String,
			    param_Checksum = reader.IsDBNull(7) ? (bool?) null : (bool?) reader["param_Checksum"],
			    param_DecimalSeparator = reader.IsDBNull(8) ? null : reader["param_DecimalSeparator"] as String,
			    param_CheckStableWeight = reader.IsDBNull(9) ? (bool?) null : (bool?) reader["param_CheckStableWeight"],
			    param_TimeoutBrametro = reader.IsDBNull(10) ? null : reader["param_TimeoutBrametro"] as String,
			    param_InputTelecontr = reader.IsDBNull(11) ? null : reader["param_InputTelecontr"] as String,
			    param_XI10_response = reader.IsDBNull(12) ? null : reader["param_XI10_response"] as String,
			    param_SuspendTxFromInput = reader.IsDBNull(13) ? (bool?) null : (bool?) reader["param_SuspendTxFromInput"]
			};
		}
		
		/// <summary>
		/// Reads the whole table, one Network per row, in whatever order the engine returns them.
		/// </summary>
		public List<Network> ToList()
		{
		    var list = new List<Network>();

		    using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
		    {
		        command.CommandText = "SELECT * FROM Network";

		        using (SqlCeDataReader reader = command.ExecuteReader())
		        {
		            while (reader.Read())
		            {
		                list.Add(createItem(reader));
		            }
		        }
		    }
		    // An empty table yields null rather than an empty list, so callers must check for null
		    // before iterating.
		    return (list.Count > 0) ? list : null;
		}
		
		public Network[] ToArray()
		{
			var list = this.ToList();
            // A null list from ToList is passed through as a null array instead of becoming an
            // empty one.
            return (list == null) ? null : list.ToArray();
		}

        public List<Network> ToList(int count)
        {
            var list = new List<Network>();

            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                // The count is written straight into the SQL text. With no ORDER BY, which rows
                // TOP returns is not fixed. As in ToList, no rows gives null.
                command.CommandText = string.Format("SELECT TOP({0}) * FROM Network", count);

                using (SqlCeDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(createItem(reader));
                    }
                }
            }
            return (list.Count > 0) ? list : null;
        }

        public Network[] ToArray(int count)
        {
            var list = this.ToList(count);
            return (list == null) ? null : list.ToArray();
        }

		
		public Network SelectByInstance(String Instance)
		{
			Network item = null;

            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
				// SQL needs IS NULL here, because comparing a column to NULL with = is never true
				// and would return no row even when one has a null Instance.
				if(Instance != null)
				{
					command.CommandText = "SELECT * FROM Network WHERE Instance=@Instance";
					
					command.Parameters.Add("@Instance", SqlDbType.NVarChar);
					command.Parameters["@Instance"].Value = (Instance == null) ? DBNull.Value : (object) Instance;					
				}else
				{
					command.CommandText = "SELECT * FROM Network WHERE Instance IS NULL";
				}				

                using (SqlCeDataReader reader = command.ExecuteReader())
                {
                    // Only the first matching row is read; any further matches are ignored, and
                    // the result stays null when nothing matches.
                    if (reader.Read())
                    {
                        item = createItem(reader);
                    }
                }
            }
			return item;
		}		

		public Network SelectByPort(int? Port)
		{
			Network item = null;

            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
				// Same split as SelectByInstance: a null Port needs IS NULL to match rows whose
				// param_Port is empty.
				if(Port != null)
				{
					command.CommandText = "SELECT * FROM Network WHERE param_Port=@Port";
					
					command.Parameters.Add("@Port", SqlDbType.Int);
					command.Parameters["@Port"].Value = (Port.HasValue) ? (object) Port : DBNull.Value;					
				}else
				{
					command.CommandText = "SELECT * FROM Network WHERE param_Port IS NULL";
				}				

                using (SqlCeDataReader reader = command.ExecuteReader())
                {
                    // Returns the first row with that port or null. With no ORDER BY, which row
                    // comes first is up to the engine when several rows share a port.
                    if (reader.Read())
                    {
                        item = createItem(reader);
                    }
                }
            }
			return item;
		}		

		
		/// <summary>
		/// Create Network in database
		/// </summary>
        public void Create(Network item)
        {
            // Unpacks the object into the field-by-field overload, so the length checks there
            // apply. A null item throws NullReferenceException before any database work is done.
            Create(item.Instance, item.param_Scale, item.param_Port, item.param_Sleep, item.param_MaxConnections, item.param_StringName, item.param_Protocol, item.param_Checksum, item.param_DecimalSeparator, item.param_CheckStableWeight, item.param_TimeoutBrametro, item.param_InputTelecontr, item.param_XI10_response, item.param_SuspendTxFromInput);
		}
		
		/// <summary>
		/// Create Network in database
		/// </summary>
		public void Create(String Instance, String param_Scale, int? param_Port, int? param_Sleep, int? param_MaxConnections, String param_StringName, String param_Protocol, bool? param_Checksum, String param_DecimalSeparator, bool? param_CheckStableWeight, String param_TimeoutBrametro, String param_InputTelecontr, String param_XI10_response, bool? param_SuspendTxFromInput)
		{
			// All length checks run before a command is created, so a bad argument leaves the
			// database untouched. For example, a seven-character param_TimeoutBrametro fails the 6
			// limit and throws ArgumentException. Null strings pass every check, and Instance has
			// no length check.
			if(param_Scale != null && param_Scale.Length > 15)
				throw new ArgumentException("Max length for param_Scale is 15");
			
			if(param_StringName != null && param_StringName.Length > 50)
				throw new ArgumentException("Max length for param_StringName is 50");
			
			if(param_Protocol != null && param_Protocol.Length > 50)
				throw new ArgumentException("Max length for param_Protocol is 50");
			
			if(param_DecimalSeparator != null && param_DecimalSeparator.Length > 10)
				throw new ArgumentException("Max length for param_DecimalSeparator is 10");
			
			if(param_TimeoutBrametro != null && param_TimeoutBrametro.Length > 6)
				throw new ArgumentException("Max length for param_TimeoutBrametro is 6");
			
			if(param_InputTelecontr != null && param_InputTelecontr.Length > 10)
				throw new ArgumentException("Max length for param_InputTelecontr is 10");
			
			if(param_XI10_response != null && param_XI10_response.Length > 50)
				throw new ArgumentException("Max length for param_XI10_response is 50");
			

            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                // The column list and VALUES list must stay in the same order. Each parameter is
                // added below with its SqlDbType so that a DBNull value still has a declared type.
                command.CommandText = "INSERT INTO [Network] (Instance, param_Scale, param_Port, param_Sleep, param_MaxConnections, param_StringName, param_Protocol, param_Checksum, param_DecimalSeparator, param_CheckStableWeight, param_TimeoutBrametro, param_InputTelecontr, param_XI10_response, param_SuspendTxFromInput) "
                                    + " VALUES (@Instance, @param_Scale, @param_Port, @param_Sleep, @param_MaxConnections, @param_StringName, @param_Protocol, @param_Checksum, @param_DecimalSeparator, @param_CheckStableWeight, @param_TimeoutBrametro "
                                    + ",@param_InputTelecontr, @param_XI10_response, @param_SuspendTxFromInput)";


                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                // DBNull.Value is how an ADO.NET parameter carries SQL NULL. Reference types are
                // tested with == null and nullable value types with HasValue; the same pattern
                // repeats for each of the fourteen columns.
                command.Parameters["@Instance"].Value = (Instance == null) ? DBNull.Value : (object) Instance;
                
                command.Parameters.Add("@param_Scale", SqlDbType.NVarChar);
                command.Parameters["@param_Scale"].Value = (param_Scale == null) ? DBNull.Value : (object) param_Scale;
                
                command.Parameters.Add("@param_Port", SqlDbType.Int);
                command.Parameters["@param_Port"].Value = (param_Port.HasValue) ? (object) param_Port : DBNull.Value;
                
                command.Parameters.Add("@param_Sleep", SqlDbType.Int);
                command.Parameters["@param_Sleep"].Value = (param_Sleep.HasValue) ? (object) param_Sleep : DBNull.Value;
                
                command.Parameters.Add("@param_MaxConnections", SqlDbType.Int);
                command.Parameters["@param_MaxConnections"].Value = (param_MaxConnections.HasValue) ? (object) param_MaxConnections : DBNull.Value;
                
                command.Parameters.Add("@param_StringName", SqlDbType.NVarChar);
                command.Parameters["@param_StringName"].Value = (param_StringName == null) ? DBNull.Value : (object) param_StringName;
                
                command.Parameters.Add("@param_Protocol", SqlDbType.NVarChar);
                command.Parameters["@param_Protocol"].Value = (param_Protocol == null) ? DBNull.Value : (object) param_Protocol;
                
                command.Parameters.Add("@param_Checksum", SqlDbType.Bit);
                command.Parameters["@param_Checksum"].Value = (param_Checksum.HasValue) ? (object) param_Checksum : DBNull.Value;
                
                command.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar);
                command.Parameters["@param_DecimalSeparator"].Value = (param_DecimalSeparator == null) ? DBNull.Value : (object) param_DecimalSeparator;
                
                command.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit);
                command.Parameters["@param_CheckStableWeight"].Value = (param_CheckStableWeight.HasValue) ? (object) param_CheckStableWeight : DBNull.Value;
                
                command.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar);
                command.Parameters["@param_TimeoutBrametro"].Value = (param_TimeoutBrametro == null) ? DBNull.Value : (object) param_TimeoutBrametro;
                
                command.Parameters.Add("@param_InputTelecontr", SqlDbType.NVarChar);
                command.Parameters["@param_InputTelecontr"].Value = (param_InputTelecontr == null) ? DBNull.Value : (object) param_InputTelecontr;
                
                command.Parameters.Add("@param_XI10_response", SqlDbType.NVarChar);
                command.Parameters["@param_XI10_response"].Value = (param_XI10_response == null) ? DBNull.Value : (object) param_XI10_response;
                
                command.Parameters.Add("@param_SuspendTxFromInput", SqlDbType.Bit);
                command.Parameters["@param_SuspendTxFromInput"].Value = (param_SuspendTxFromInput.HasValue) ? (object) param_SuspendTxFromInput : DBNull.Value;

                // Inserts exactly one row. Any constraint the table puts on Instance is enforced
                // by the database at this point, not by this method.
                command.ExecuteNonQuery();
            }
        }

		/// <summary>
		/// Create a list of Network in database
		/// </summary>
        public void Create(IEnumerable<Network> items)
        {
            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                // TableDirect opens the Network table by name with no SQL, and the updatable
                // result set lets rows be added straight into it.
                command.CommandType = CommandType.TableDirect;
                command.CommandText = "Network";

                using (SqlCeResultSet rs = command.ExecuteResultSet(ResultSetOptions.Updatable))
                {
                    // One record is created and reused for every item. Each pass sets all fourteen
                    // ordinals, so no value from the previous item carries over into the next row.
                    SqlCeUpdatableRecord record = rs.CreateRecord();                    

                    foreach (Network item in items)
                    {
						// Values are placed by ordinal, relying on the same column order as
						// createItem. The length checks done by the single-row Create are not run
						// on this path.
						record.SetValue(0, item.Instance);
						record.SetValue(1, item.param_Scale);
						record.SetValue(2, item.param_Port);
						record.SetValue(3, item.param_Sleep);
						record.SetValue(4, item.param_MaxConnections);
						record.SetValue(5, item.param_StringName);
						record.SetValue(6, item.param_Protocol);
						record.SetValue(7, item.param_Checksum);
						record.SetValue(8, item.param_DecimalSeparator);
						record.SetValue(9, item.param_CheckStableWeight);
						record.SetValue(10, item.param_TimeoutBrametro);
						record.SetValue(11, item.param_InputTelecontr);
						record.SetValue(12, item.param_XI10_response);
						record.SetValue(13, item.param_SuspendTxFromInput);
                        // Each Insert adds its row right away. If a later item throws, the rows
                        // already inserted by this loop are not removed by this method.
                        rs.Insert(record);

                    }
                }
            }
        }
		
		/// <summary>
		/// Delete a Network from the database
		/// </summary>
        public void Delete(Network item)
        {
            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                // Rows are matched with =, so an item whose Instance is null matches no row and
                // nothing is deleted.
                command.CommandText = "DELETE FROM [Network] WHERE Instance = @Instance";
				
                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object)item.Instance;

                command.ExecuteNonQuery();
            }
        }

		/// <summary>
		/// Delete a list of Network from the database
		/// </summary>
        public void Delete(IEnumerable<Network> items)
        {
            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "DELETE FROM [Network] WHERE Instance = @Instance";

                command.Parameters.Add("@Instance", SqlDbType.NVarChar);

                // The command is prepared once with the typed parameter. The loop then only
                // changes the parameter's value and runs the command again for each item.
                command.Prepare();

                foreach (Network item in items)
                {
					
				    command.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object)item.Instance;

                    // One DELETE runs per item. An empty sequence runs none, and an exception
                    // partway through leaves the earlier deletions made by this loop in place.
                    command.ExecuteNonQuery();
                }
            }
        }
		

		/// <summary>
		/// Delete a Network from the database
		/// </summary>
		public int DeleteByInstance(String Instance)
		{
			using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
				// As with Delete, a null Instance compares with = and so matches nothing, giving a
				// result of 0.
				command.CommandText = "DELETE FROM [Network] WHERE Instance=@Instance";

				command.Parameters.Add("@Instance", SqlDbType.NVarChar);
				command.Parameters["@Instance"].Value = (Instance == null) ? DBNull.Value : (object) Instance;

				// Returns the number of rows the engine reports as deleted: 0 when none match, and
				// more than 1 if several rows share the Instance value.
				return command.ExecuteNonQuery();
			}
		}		
		
		/// <summary>
		/// Delete all entries from Network database
		/// </summary>
		public int Purge()
		{
            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "DELETE FROM [Network]";

                // Deletes every row in one statement and returns how many were removed, which is 0
                // on an empty table.
                return command.ExecuteNonQuery();
            }
		}

		/// <summary>
		/// Update Network in database
		/// </summary>
        public void Update(Network item)
        {
            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                // Instance appears only in the WHERE clause and is never changed. Every other
                // column is overwritten from the item, so a null field on the item clears that
                // column in the database. An item with a null Instance matches no row.
                command.CommandText = "UPDATE [Network] SET param_Scale = @param_Scale, param_Port = @param_Port, param_Sleep = @param_Sleep, param_MaxConnections = @param_MaxConnections, param_StringName = @param_StringName, param_Protocol = @param_Protocol, param_Checksum = @param_Checksum, param_DecimalSeparator = @param_DecimalSeparator, param_CheckStableWeight = @param_CheckStableWeight, param_TimeoutBrametro = @param_TimeoutBrametro, param_InputTelecontr = @param_InputTelecontr, param_XI10_response = @param_XI10_response, param_SuspendTxFromInput = @param_SuspendTxFromInput WHERE Instance = @Instance";
				
                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object) item.Instance;
                
                command.Parameters.Add("@param_Scale", SqlDbType.NVarChar);
                command.Parameters["@param_Scale"].Value = (item.param_Scale == null) ? DBNull.Value : (object) item.param_Scale;
                
                command.Parameters.Add("@param_Port", SqlDbType.Int);
                command.Parameters["@param_Port"].Value = (item.param_Port.HasValue) ? (object) item.param_Port : DBNull.Value;
                
                command.Parameters.Add("@param_Sleep", SqlDbType.Int);
                command.Parameters["@param_Sleep"].Value = (item.param_Sleep.HasValue) ? (object) item.param_Sleep : DBNull.Value;
                
                command.Parameters.Add("@param_MaxConnections", SqlDbType.Int);
                command.Parameters["@param_MaxConnections"].Value = (item.param_MaxConnections.HasValue) ? (object) item.param_MaxConnections : DBNull.Value;
                
                command.Parameters.Add("@param_StringName", SqlDbType.NVarChar);
                command.Parameters["@param_StringName"].Value = (item.param_StringName == null) ? DBNull.Value : (object) item.param_StringName;
                
                command.Parameters.Add("@param_Protocol", SqlDbType.NVarChar);
                command.Parameters["@param_Protocol"].Value = (item.param_Protocol == null) ? DBNull.Value : (object) item.param_Protocol;
                
                command.Parameters.Add("@param_Checksum", SqlDbType.Bit);
                command.Parameters["@param_Checksum"].Value = (item.param_Checksum.HasValue) ? (object) item.param_Checksum : DBNull.Value;
                
                command.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar);
                command.Parameters["@param_DecimalSeparator"].Value = (item.param_DecimalSeparator == null) ? DBNull.Value : (object) item.param_DecimalSeparator;
                
                command.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit);
                command.Parameters["@param_CheckStableWeight"].Value = (item.param_CheckStableWeight.HasValue) ? (object) item.param_CheckStableWeight : DBNull.Value;
                
                command.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar);
                command.Parameters["@param_TimeoutBrametro"].Value = (item.param_TimeoutBrametro == null) ? DBNull.Value : (object) item.param_TimeoutBrametro;
                
                command.Parameters.Add("@param_InputTelecontr", SqlDbType.NVarChar);
                command.Parameters["@param_InputTelecontr"].Value = (item.param_InputTelecontr == null) ? DBNull.Value : (object) item.param_InputTelecontr;
                
                command.Parameters.Add("@param_XI10_response", SqlDbType.NVarChar);
                command.Parameters["@param_XI10_response"].Value = (item.param_XI10_response == null) ? DBNull.Value : (object) item.param_XI10_response;
                
                command.Parameters.Add("@param_SuspendTxFromInput", SqlDbType.Bit);
                command.Parameters["@param_SuspendTxFromInput"].Value = (item.param_SuspendTxFromInput.HasValue) ? (object) item.param_SuspendTxFromInput : DBNull.Value;

                // The affected-row count is discarded, so an Instance with no matching row passes
                // without error and nothing is written.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Update list of Network in database
        /// </summary>
        public void Update(IEnumerable<Network> items)
        {
            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "UPDATE [Network] SET param_Scale = @param_Scale, param_Port = @param_Port, param_Sleep = @param_Sleep, param_MaxConnections = @param_MaxConnections, param_StringName = @param_StringName, param_Protocol = @param_Protocol, param_Checksum = @param_Checksum, param_DecimalSeparator = @param_DecimalSeparator, param_CheckStableWeight = @param_CheckStableWeight, param_TimeoutBrametro = @param_TimeoutBrametro, param_InputTelecontr = @param_InputTelecontr, param_XI10_response = @param_XI10_response, param_SuspendTxFromInput = @param_SuspendTxFromInput WHERE Instance = @Instance";

                // Parameters are declared once with their types, without values, so that the
                // command can be prepared before the loop fills them in.
                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters.Add("@param_Scale", SqlDbType.NVarChar);
                command.Parameters.Add("@param_Port", SqlDbType.Int);
                command.Parameters.Add("@param_Sleep", SqlDbType.Int);
                command.Parameters.Add("@param_MaxConnections", SqlDbType.Int);
                command.Parameters.Add("@param_StringName", SqlDbType.NVarChar);
                command.Parameters.Add("@param_Protocol", SqlDbType.NVarChar);
                command.Parameters.Add("@param_Checksum", SqlDbType.Bit);
                command.Parameters.Add("@param_DecimalSeparator", SqlDbType.NVarChar);
                command.Parameters.Add("@param_CheckStableWeight", SqlDbType.Bit);
                command.Parameters.Add("@param_TimeoutBrametro", SqlDbType.NVarChar);
                command.Parameters.Add("@param_InputTelecontr", SqlDbType.NVarChar);
                command.Parameters.Add("@param_XI10_response", SqlDbType.NVarChar);
                command.Parameters.Add("@param_SuspendTxFromInput", SqlDbType.Bit);

                // Preparing once lets the engine reuse the same plan for every item in the loop
                // below.
                command.Prepare();

                foreach (Network item in items)
                {
                    // All fourteen values are reassigned on each pass, so no item inherits a value
                    // from the one before it.
                    command.Parameters["@Instance"].Value = (item.Instance == null) ? DBNull.Value : (object) item.Instance;
                    command.Parameters["@param_Scale"].Value = (item.param_Scale == null) ? DBNull.Value : (object) item.param_Scale;
                    command.Parameters["@param_Port"].Value = (item.param_Port.HasValue) ? (object) item.param_Port : DBNull.Value;
                    command.Parameters["@param_Sleep"].Value = (item.param_Sleep.HasValue) ? (object) item.param_Sleep : DBNull.Value;
                    command.Parameters["@param_MaxConnections"].Value = (item.param_MaxConnections.HasValue) ? (object) item.param_MaxConnections : DBNull.Value;
                    command.Parameters["@param_StringName"].Value = (item.param_StringName == null) ? DBNull.Value : (object) item.param_StringName;
                    command.Parameters["@param_Protocol"].Value = (item.param_Protocol == null) ? DBNull.Value : (object) item.param_Protocol;
                    command.Parameters["@param_Checksum"].Value = (item.param_Checksum.HasValue) ? (object) item.param_Checksum : DBNull.Value;
                    command.Parameters["@param_DecimalSeparator"].Value = (item.param_DecimalSeparator == null) ? DBNull.Value : (object) item.param_DecimalSeparator;
                    command.Parameters["@param_CheckStableWeight"].Value = (item.param_CheckStableWeight.HasValue) ? (object) item.param_CheckStableWeight : DBNull.Value;
                    command.Parameters["@param_TimeoutBrametro"].Value = (item.param_TimeoutBrametro == null) ? DBNull.Value : (object) item.param_TimeoutBrametro;
                    command.Parameters["@param_InputTelecontr"].Value = (item.param_InputTelecontr == null) ? DBNull.Value : (object) item.param_InputTelecontr;
                    command.Parameters["@param_XI10_response"].Value = (item.param_XI10_response == null) ? DBNull.Value : (object) item.param_XI10_response;
                    command.Parameters["@param_SuspendTxFromInput"].Value = (item.param_SuspendTxFromInput.HasValue) ? (object) item.param_SuspendTxFromInput : DBNull.Value;

                    // One UPDATE runs per item. Updates already done by earlier items are not
                    // undone by this method if a later one throws.
                    command.ExecuteNonQuery();
                }
            }
        }


		/// <summary>
		/// Count elements from Network database
		/// </summary>
		public int Count()
		{
            using (SqlCeCommand command = EntityBase.CreateCommand(this.Transaction))
            {
                command.CommandText = "SELECT COUNT(*) FROM Network";

                // ExecuteScalar returns the COUNT(*) result as an object, and Convert.ToInt32
                // turns it into an int. An empty table gives 0 here, unlike ToList, which gives
                // null.
                return Convert.ToInt32(command.ExecuteScalar());
            }
		}
	}
}
