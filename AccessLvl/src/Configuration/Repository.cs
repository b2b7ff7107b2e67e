/*
 * Reads and writes rows of the AccessLevel table, one row per Instance key. Each row holds three
 * optional passwords, an Enabled flag and a start level. Each public method asks the shared
 * ConnectionManger for a command, fills it with parameterized SQL, and hands it back through Close
 * in a finally block. The exception is ToList(IDbCommand), which runs on a command the caller
 * owns. GetItem turns each reader row into an AccessLevel, and the list queries return null rather
 * than an empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlServerCe;
using DBLib;

namespace AccessLvl.Configuration
{
    internal class Repository
    {
        /// <summary>
        /// Source of every command this class runs; the repository never creates or disposes the
        /// manager itself.
        /// </summary>
        private ConnectionManger pConnectionManager;

        public Repository(ConnectionManger manager)
        {
            pConnectionManager = manager;
        }

        /// <summary>
        /// prepare data from database into class
        /// </summary>
        private AccessLevel GetItem(IDataReader reader)
        {
            var item = new AccessLevel();
            // DBNull becomes null, and the as casts also yield null instead of throwing if a
            // column holds a value of another type.
            item.Instance = reader["Instance"] == DBNull.Value ? null : reader["Instance"] as string;
            item.Password2 = reader["Password2"] == DBNull.Value ? null : reader["Password2"] as string;
            item.Password3 = reader["Password3"] == DBNull.Value ? null : reader["Password3"] as string;
            item.Password4 = reader["Password4"] == DBNull.Value ? null : reader["Password4"] as string;
            // Enabled and StartLevel stay nullable, so a NULL column is kept apart from false or
            // 0.
            item.Enabled = reader["Enabled"] == DBNull.Value ? null : reader["Enabled"] as bool?;
            item.StartLevel = reader["StartLevel"] == DBNull.Value ? null : reader["StartLevel"] as int?;
            return item;
        }
        /// <summary>
        /// Count values in database
        /// </summary>
        public int Count() 
        {
            var command = pConnectionManager.CreateCommand();
            try
            {
                command.CommandText = "SELECT COUNT(*) FROM AccessLevel";
                // The cast expects the scalar to be an int. Manager calls this before indexing the
                // first row, so an empty table can be handled.
                return (int)command.ExecuteScalar();
            }
            finally { pConnectionManager.Close(command); }
        }

        public int CreateDefaultInstance() 
        {
            // Default row: Instance SingleInstance, all three passwords empty, Enabled false and
            // StartLevel 1. Manager treats empty passwords as absent, so no level asks for one.
            return Create("SingleInstance", string.Empty, string.Empty, string.Empty, false, 1);
        }
        
        /// <summary>
        /// Create data
        /// </summary>
        public int Create(AccessLevel item) 
        {
            // Unpacks the item into the parameter overload, so both paths share one INSERT.
            return Create(
                item.Instance,
                item.Password2,
                item.Password3,
                item.Password4,
                item.Enabled,
                item.StartLevel);
        }

        /// <summary>
        /// Create data
        /// </summary>
        public int Create(
            String Instance, 
            String Password2, 
            String Password3, 
            String Password4, 
            Boolean? Enabled, 
            Int32? StartLevel)
        {
            var command = (SqlCeCommand)(pConnectionManager.CreateCommand());
            try
            {
                // Instance is the primary key, so inserting a second row with the same Instance
                // fails at the database.
                command.CommandText = "INSERT INTO [AccessLevel] (Instance, Password2, Password3, Password4, Enabled, StartLevel) "
                    					+ " VALUES (@Instance, @Password2, @Password3, @Password4, @Enabled, @StartLevel)";

                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                // Null arguments are stored as DBNull so the column becomes NULL. The nullable
                // Enabled and StartLevel use HasValue for the same purpose.
                command.Parameters["@Instance"].Value = Instance == null ? (object)DBNull.Value : Instance;
                command.Parameters.Add("@Password2", SqlDbType.NVarChar);
                command.Parameters["@Password2"].Value = Password2 == null ? (object)DBNull.Value : Password2;
                command.Parameters.Add("@Password3", SqlDbType.NVarChar);
                command.Parameters["@Password3"].Value = Password3 == null ? (object)DBNull.Value : Password3;
                command.Parameters.Add("@Password4", SqlDbType.NVarChar);
                command.Parameters["@Password4"].Value = Password4 == null ? (object)DBNull.Value : Password4;
                command.Parameters.Add("@Enabled", SqlDbType.Bit);
                command.Parameters["@Enabled"].Value = (Enabled.HasValue) ? Enabled : (object)DBNull.Value;
                command.Parameters.Add("@StartLevel", SqlDbType.Int);
                command.Parameters["@StartLevel"].Value = (StartLevel.HasValue) ? StartLevel : (object)DBNull.Value;
                // Returns the number of inserted rows, 1 on success.
                return command.ExecuteNonQuery();
            }
            finally { pConnectionManager.Close(command); }
        }

        /// <summary>
        /// Select all item from database
        /// </summary>
        public List<AccessLevel> ToList(IDbCommand command)
        {
            List<AccessLevel> array = new List<AccessLevel>();
            // The caller's command text is overwritten here. The caller keeps ownership of the
            // command and must close it.
            command.CommandText = "SELECT * FROM AccessLevel";
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    array.Add(GetItem(reader));
            }
            // No rows gives null, so callers must test for null before indexing the first element.
            return array.Count > 0 ? array : null;
        }
        /// <summary>
        /// Select all item from database
        /// </summary>
        public List<AccessLevel> ToList()
        {
            var command = pConnectionManager.CreateCommand();
            // Delegates to the overload and closes the command it created, even if reading throws.
            try { return ToList(command); }
            finally { pConnectionManager.Close(command); }
        }

        /// <summary>
        /// Update data
        /// </summary>
        public int Update(AccessLevel item)
        {
            int result;
            var command = (SqlCeCommand)(pConnectionManager.CreateCommand());
            try
            {
                // Instance is only matched, never changed. A null Instance matches no row, because
                // = NULL is never true in SQL.
                command.CommandText = "UPDATE [AccessLevel] SET "
										+ "Password2 = @Password2, "
										+ "Password3 = @Password3, "
										+ "Password4 = @Password4, "
										+ "Enabled = @Enabled, "
										+ "StartLevel = @StartLevel "
										+ "WHERE Instance = @Instance";

                command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                command.Parameters["@Instance"].Value = item.Instance == null ? (object)DBNull.Value : item.Instance;
                command.Parameters.Add("@Password2", SqlDbType.NVarChar);
                command.Parameters["@Password2"].Value = item.Password2 == null ? (object)DBNull.Value : item.Password2;
                command.Parameters.Add("@Password3", SqlDbType.NVarChar);
                command.Parameters["@Password3"].Value = item.Password3 == null ? (object)DBNull.Value : item.Password3;
                command.Parameters.Add("@Password4", SqlDbType.NVarChar);
                command.Parameters["@Password4"].Value = item.Password4 == null ? (object)DBNull.Value : item.Password4;
                command.Parameters.Add("@Enabled", SqlDbType.Bit);
                command.Parameters["@Enabled"].Value = (item.Enabled.HasValue) ? item.Enabled : (object)DBNull.Value;
                command.Parameters.Add("@StartLevel", SqlDbType.Int);
                command.Parameters["@StartLevel"].Value = (item.StartLevel.HasValue) ? item.StartLevel : (object)DBNull.Value;
                result = command.ExecuteNonQuery();
            }
            finally { pConnectionManager.Close(command); }
            // Result is the number of updated rows. A result of 0 means no row had this Instance,
            // and no row is created in that case.
            return result;
        }


        /// <summary>
        /// Select all items in database by Instance
        /// </summary>
        public List<AccessLevel> SelectByInstance(String Instance)
        {
            var command = (SqlCeCommand)(pConnectionManager.CreateCommand());
            try
            {
                List<AccessLevel> array = new List<AccessLevel>();
                // A null argument needs IS NULL, because Instance = NULL never matches.
                if (Instance != null)
                {
                    command.CommandText = "SELECT * FROM AccessLevel WHERE Instance=@Instance";

                    command.Parameters.Add("@Instance", SqlDbType.NVarChar);
                    command.Parameters["@Instance"].Value = Instance == null ? (object)DBNull.Value : Instance;
                }
                else
                    command.CommandText = "SELECT * FROM AccessLevel WHERE Instance IS NULL";

                using (SqlCeDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        array.Add(GetItem(reader));
                }
                // Same convention as ToList: null instead of an empty list.
                return array.Count > 0 ? array : null;
            }
            finally { pConnectionManager.Close(command); }
        }
    }
}
