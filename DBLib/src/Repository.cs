using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Network;

namespace DBLib
{
    /// <summary>
    /// Parent class of all repository class. 
    /// </summary>
    /// <typeparam name="T">Any subclass of EntityObject</typeparam>
    public abstract class Repository<T>: IRepository<T> where T: DesignPatterns.EditableObject
    {

        #region fields

        /// <summary>
        /// Wrappers without a command parameter create their command here and always close it in a
        /// finally block, even when the inner call throws.
        /// </summary>
        protected ConnectionManger pConnectionManager;

        #endregion

        #region abstract methods and properties

        /// <summary>
        /// The name of this repository's data base table
        /// </summary>
        public abstract string TableName { get; }

        /// <summary>
        /// Add the item to data base
        /// </summary>
        /// <param name="item">The item to be added</param>
        /// <param name="command">a data command</param>
        /// <returns></returns>
        public abstract int Create(T item, IDbCommand command);

        /// <summary>
        /// Update the item to data base
        /// </summary>
        /// <param name="item">The item to be updated</param>
        /// <param name="command">a data command</param>
        /// <returns></returns>
        public abstract int Update(T item, IDbCommand command);

        /// <summary>
        /// Delete the item to data base
        /// </summary>
        /// <param name="item">The item to be deleted</param>
        /// <param name="command">a data command</param>
        /// <returns></returns>
        public abstract int Delete(T item, IDbCommand command);

        /// <summary>
        /// Get the index of an item in an ordered list of items in the repository
        /// </summary>
        /// <param name="item">The item to be searched</param>
        /// <param name="command">A data base command</param>
        /// <returns>The index of the item in an ordered list of the repository if applicable, otherwise null</returns>
        public abstract int? GetPosition(T item, string sortBy, bool ascending, string where, IDbCommand command);

        /// <summary>
        /// Convert a DataReader to an instance of the type
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>An instance of the type</returns>
        protected abstract T GetItem(IDataReader reader);

        #endregion

        #region table methods

        private bool pTableInitialized = false;
        private bool pTableInitalizing = false;

        /// <summary>
        /// Create the table in case that it does not exist in the database. 
        /// </summary>
        /// <param name="command">A command to be used in creating the table.</param>
        /// <returns></returns>
        protected abstract int CreateTable(IDbCommand command);


        /// <summary>
        /// Check the table structure with the current structure of the model
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        protected abstract int CheckTable(IDbCommand command);


        /// <summary>
        /// Create the table in data base if it does not exist, or check its structural with the model
        /// </summary>
        /// <param name="command"></param>
        public void InitTable(IDbCommand command)
        {
            // The initializing flag makes a nested call return at once while the table is being
            // created or checked. After one successful run, later calls on this instance do
            // nothing.
            if (!(pTableInitialized||pTableInitalizing))
            {
                pTableInitalizing = true;

                // The table is either created or checked, never both.
                if (!InfoSchema.ExistsTable(command, TableName))
                {
                    CreateTable(command);
                }
                else
                {
                    CheckTable(command);
                }

                pTableInitialized=true;
                pTableInitalizing = false;
            }
        }

        #endregion
        /// <summary>
        /// Construcor of the Repository
        /// </summary>
        /// <param name="manager"></param>
        public Repository(ConnectionManger manager)
        {
            pConnectionManager = manager;
        }

        #region item methods

        #region public methods

        #region count

        /// <summary>
        /// Count the number of items in the table
        /// </summary>
        /// <param name="filter">what to look for</param>
        /// <param name="command">A data base command</param>
        /// <returns></returns>
        public virtual int Count(string filter, IDbCommand command)
        {
            // A null command returns 0 rather than throwing.
            if (command == null)
            {
                return 0;
            }

            // The filter is appended as given, so it must be empty or start with WHERE.
            command.CommandText = String.Format("SELECT COUNT(*) FROM [{0}] {1}", TableName, filter);

            // The cast needs the provider to return Int32 for COUNT(*), as SQL Server does; a
            // boxed Int64 throws InvalidCastException.
            return (int)command.ExecuteScalar();
        }

        /// <summary>
        /// Count the number of items in the table
        /// </summary>
        /// <param name="filter">what to look for</param>
        /// <returns></returns>
        public virtual int Count(string filter)
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.Count(filter, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }

        #endregion

        #region delete

        /// <summary>
        /// Delete all items from this repository's table
        /// </summary>
        /// <param name="command">A data base commands that affects the number of rows</param>
        /// <returns></returns>
        public virtual int Purge(IDbCommand command)
        {
            if (command == null)
            {
                return 0;
            }

            // No filter is used, so every row is deleted.
            command.CommandText = String.Format("DELETE FROM [{0}]", TableName);

            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Delete all items from this repository's table
        /// </summary>
        /// <returns></returns>
        public virtual int Purge()
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.Purge(command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }

        #endregion

        #region update
 
        /// <summary>
        /// Updates the data base
        /// </summary>
        /// <param name="item">Item to be updated</param>
        /// <returns></returns>
        public virtual int Update(T item)
        {
            // A null item returns 0 before any command is opened.
            if (item == null)
            {
                return 0;
            }

            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.Update(item, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }


        #endregion

        #region delete

        /// <summary>
        ///  Deletes a specific item
        /// </summary>
        /// <param name="item"> The item to delete</param>
        /// <returns></returns>
        public virtual int Delete(T item)
        {
            if (item == null)
            {
                return 0;
            }

            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.Delete(item, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }

        /// <summary>
        /// It deletes a bunch of items according to a filter
        /// </summary>
        /// <param name="filter">The selection filter</param>
        /// <returns>The number of affected rows</returns>
        public virtual int Delete(string filter)
        {
            // A null or empty filter deletes nothing, so this overload never clears the whole
            // table; Purge does that.
            if (String.IsNullOrEmpty(filter))
            {
                return 0;
            }

            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.Delete(filter, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }

        /// <summary>
        /// It deletes a bunch of items according to a filter
        /// </summary>
        /// <param name="filter">The selection filter</param>
        /// <param name="command">A data command</param>
        /// <returns>The number of affected rows</returns>
        public virtual int Delete(string filter, IDbCommand command)
        {
            if (command == null)
            {
                return 0;
            }

            // Unlike Delete(string), an empty filter here deletes every row.
            command.CommandText = String.Format("DELETE FROM [{0}] {1}", TableName, filter);

            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Delete a list of items from the repository
        /// </summary>
        /// <param name="itemList">The list to be deleted</param>
        /// <returns>The number of affected rows</returns>
        public virtual int Delete(List<T> itemList)
        {

            if (itemList == null)
            {
                return 0;
            }

            IDbCommand command = pConnectionManager.CreateCommand();
            int res = 0;
            try
            {
                // All items are deleted on one command, which is closed once at the end.
                res = this.Delete(itemList, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }

            return res;
        }

        /// <summary>
        /// Delete a list of items from the repository
        /// </summary>
        /// <param name="itemList">The list to be deleted</param>
        /// <param name="command">A data command</param>
        /// <returns>The number of affected rows</returns>
        public virtual int Delete(List<T> itemList, IDbCommand command)
        {
            if (itemList == null)
            {
                return 0;
            }

            int res = 0;

            foreach (T item in itemList)
            {
                // Each item is deleted with its own statement, and the affected-row counts are
                // summed.
                res += this.Delete(item, command);
            }

            return res;
        }

        #endregion

        #region get rows
        
        /// <summary>
        /// Get an arrary of rows containig data in the repository
        /// </summary>
        /// <param name="orderBy">The name of a field in the repository table</param>
        /// <param name="ascOrder">If true the order is Ascendent, otherwise Descendant</param>
        /// <param name="filter">A SQL filter starting with WHERE or OREDER</param>
        /// <returns>An array of rows</returns>
        public virtual DataRow[] GetRows(string orderBy, bool ascOrder, string filter)
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.GetRows(orderBy, ascOrder, filter, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }


        /// <summary>
        /// Get an arrary of rows containig data in the repository
        /// </summary>
        /// <param name="orderBy">The name of a field in the repository table</param>
        /// <param name="ascOrder">If true the order is Ascendent, otherwise Descendant</param>
        /// <param name="filter">A SQL filter starting with WHERE or OREDER</param>
        /// <param name="command">A data command</param>
        /// <returns>An array of rows</returns>
        public virtual DataRow[] GetRows(string orderBy, bool ascOrder, string filter, IDbCommand command)
        {

            if (command == null)
            {
                return null;
            }


            // The adapter is built on the command's own connection, so the fill runs on that
            // connection.
            IDbDataAdapter adapter = pConnectionManager.CreateDataAdapter(command.Connection);
            DataSet ds = new DataSet();

            string strOrder = ComposeOrderBy(orderBy, ascOrder);

            command.CommandText = String.Format("SELECT * FROM [{0}] {1} {2}", TableName, filter, strOrder);

            adapter.SelectCommand = command;
            adapter.Fill(ds);

            // Returns every row of the first filled table, in the order the query returned them.
            return ds.Tables[0].Select();

        }

        /// <summary>
        /// Compose an order by clause for a select 
        /// </summary>
        /// <param name="orderBy"></param>
        /// <param name="ascOrder"></param>
        /// <returns></returns>
        protected string ComposeOrderBy(string orderBy, bool ascOrder)
        {
            string strOrder = String.Empty;
            // An empty orderBy gives an empty string, so the select has no ORDER BY clause.
            if (!String.IsNullOrEmpty(orderBy))
            {
                // The table name is added unless orderBy already contains it anywhere. For
                // example, "Name" on table "Item" becomes "ORDER BY Item.Name ASC".
                if (!orderBy.Contains(TableName))
                {
                    orderBy = string.Format("{0}.{1}", TableName, orderBy);
                }

                if (ascOrder)
                {
                    strOrder = "ORDER BY " + orderBy + " ASC";
                }
                else
                {
                    strOrder = "ORDER BY " + orderBy + " DESC";
                }
            }
            return strOrder;
        }

        #endregion

        #region to list

        /// <summary>
        /// Gets a list containing all items in the repository
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public virtual List<T> ToList(IDbCommand command)
        {
            if (command == null)
            {
                return null;
            }
            List<T> itemList = new List<T>();

            // The remote device is asked for all records, starting at 0.
            if (command is RemoteDevice.RemoteDeviceCommand)
            {
                RemoteDevice.RemoteDeviceCommand c = command as RemoteDevice.RemoteDeviceCommand;
                c.StartIndex = 0;
                c.RecordsNumber = Int32.MaxValue;
            }

            command.CommandText = String.Format("SELECT * FROM [{0}]", TableName);
            using (IDataReader reader = command.ExecuteReader())
            {
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        itemList.Add(this.GetItem(reader));
                    }
                }
            }

            // An empty result returns null rather than an empty list, so callers must check for
            // null.
            if (itemList.Count > 0)
            {
                return itemList;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a list containing a range of item in the repository
        /// </summary>
        /// <param name="startIndex">First item to be included in the returned list. 
        /// The first item in the repository has the index 0</param>
        /// <param name="numOfRecords">Number of elements to be included in the list</param>
        /// <param name="orderBy">Name of the field to be used for ordering the list</param>
        /// <param name="ascendingOrder">If true the order is ascending</param>
        /// <param name="filter">SQL filter (Select command) starting with or ORDER BY</param>
        /// <param name="command">The data command</param>
        /// <returns>A list of items</returns>
        public virtual List<T> ToList(long startIndex, int numOfRecords, string orderBy, bool ascendingOrder, string filter, IDbCommand command)
        {
            if (command == null)
            {
                return null;
            }

            // Zero means no limit.
            if (numOfRecords == 0)
            {
                numOfRecords = int.MaxValue;
            }

            List<T> itemList = new List<T>();

            // A remote command receives the range so the device sends only those records.
            if (command is RemoteDevice.RemoteDeviceCommand)
            {
                RemoteDevice.RemoteDeviceCommand c = command as RemoteDevice.RemoteDeviceCommand;
                c.StartIndex = startIndex;
                c.RecordsNumber = numOfRecords;
            }

            String strOrder = ComposeOrderBy(orderBy, ascendingOrder);

            command.CommandText = String.Format("SELECT * FROM [{0}] {1} {2}", TableName, filter, strOrder);

            using (IDataReader reader = command.ExecuteReader())
            {
                if (reader != null)
                {
                    // A remote reader already holds only the requested range, so every row it
                    // returns is kept.
                    if (pConnectionManager.ConnectionType == ConnectionManger.ConnectionTypeEnum.REMOTE_DEVICE)
                    {
                        while (reader.Read())
                        {
                            itemList.Add(this.GetItem(reader));
                        }
                    }
                    else
                    {
                        // Locally, the first startIndex rows are skipped and then up to
                        // numOfRecords are taken. For example, startIndex 2 and numOfRecords 3
                        // keep rows 2, 3 and 4, counting from 0.
                        while (reader.Read() && numOfRecords > 0)
                        {
                            if (startIndex-- <= 0)
                            {
                                itemList.Add(this.GetItem(reader));
                                numOfRecords--;
                            }
                        }
                    }
                }
            }

            if (itemList.Count > 0)
            {
                return itemList;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Gets a list containing a range of item in the repository
        /// </summary>
        /// <param name="startIndex">First item to be included in the returned list. 
        /// The first item in the repository has the index 0</param>
        /// <param name="numOfRecords">Number of elements to be included in the list</param>
        /// <param name="orderBy">Name of the field to be used for ordering the list</param>
        /// <param name="ascendingOrder">If true the order is ascending</param>
        /// <param name="filter">SQL filter (Select command) starting with or ORDER BY</param>
        /// <returns>A list of items</returns>
        public virtual List<T> ToList(long startIndex, int numOfRecords, string orderBy, bool ascendingOrder, string filter)
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.ToList(startIndex, numOfRecords, orderBy, ascendingOrder, filter, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }


        /// <summary>
        /// Gets a list containing all items in the repository
        /// </summary>
        /// <returns></returns>
        public virtual List<T> ToList()
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.ToList(command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
         }
        #endregion

        /// <summary>
        /// Reads only fieldName in sorted order and returns the 0-based index of the first row
        /// whose value matches; it returns null when nothing matches. orderBy is used as given,
        /// without the table prefix that ComposeOrderBy adds, and it must not be empty.
        /// </summary>
        public int? GetPosition(string fieldName, string fieldValue, string orderBy, bool ascendingOrder, string filter, IDbCommand command) {
            if (command == null) {
                return null;
            }
            int? pos = null;
            List<T> itemList = new List<T>();
            if (ascendingOrder) {
                command.CommandText = String.Format("SELECT {0} FROM [{1}] {2} ORDER BY {3} ASC", fieldName, TableName, filter, orderBy);
            } else {
                command.CommandText = String.Format("SELECT {0} FROM [{1}] {2} ORDER BY {3} DESC", fieldName, TableName, filter, orderBy);
            }

            using (IDataReader reader = command.ExecuteReader()) {
                if (reader != null) {
                    while (reader.Read()) {
                        // The first row read is position 0.
                        if (pos == null) {
                            pos = 0;
                        } else {
                            pos++;
                        }

                        // Both sides are compared after Utility.GetValue using exact,
                        // case-sensitive string equality. The scan is linear, so its cost grows
                        // with the table.
                        if (Utility.GetValue(reader[fieldName].ToString()) == fieldValue) {
                            return pos;
                        }
                    }
                }
            }

            return null;
        }



        public int? GetPosition(string fieldName, string fieldValue, string orderBy, bool ascendingOrder, string filter) {
            IDbCommand command = pConnectionManager.CreateCommand();
            try {
                return this.GetPosition(fieldName, fieldValue, orderBy, ascendingOrder, filter, command);
            } finally {
                pConnectionManager.Close(command);
            }
        }


        public int? GetPosition(T item, string sortBy, bool ascending, string where) {
            IDbCommand command = pConnectionManager.CreateCommand();
            try {
                return this.GetPosition(item, sortBy, ascending, where, command);
            } finally {
                pConnectionManager.Close(command);
            }
        }

        #endregion

        #endregion

        protected DateTime? GetDateTimeField(object field)
        {
            // Both null and DBNull give null.
            if (field == null || field == DBNull.Value)
            {
                return null;
            }
            if (field is string)
            {
                if (!String.IsNullOrEmpty((string) field))
                {
                    // Strings are parsed in the current culture; an empty string gives null.
                    return DateTime.Parse((string)field);
                }
            }
            else if (field is DateTime?)
            {
                // A boxed DateTime passes this test; any other type gives null.
                return field as DateTime?;
            }
            return null;
        }

        protected int? GetIntField(object field) {
            // Any value whose text is empty is treated as null.
            if (field == null || field == DBNull.Value || String.IsNullOrEmpty(Convert.ToString(field))) {
                return null;
            }
            if (field is string) {
                // Only strings and ints are read; other numeric types such as long give null.
                return Convert.ToInt32(field);
            } else if (field is int?) {
                return field as int?;
            }
            return null;
        }

        protected double? GetDoubleField(object filed)
        {
            if (filed == null || filed == DBNull.Value)
            {
                return null;
            }
            if (filed is string)
            {
                if (!String.IsNullOrEmpty((string)filed))
                {
                    // Parsed in the current culture, with no '.' replacement as RemoteDataReader
                    // does.
                    return double.Parse((string)filed);
                }
            }
            else if (filed is double?)
            {
                return filed as double?;
            }
            // Unlike null input, an empty string or a non-double value gives 0 here, not null.
            return 0;
        }

        protected decimal? GetDecimalField(object filed)
        {
            if (filed == null || filed == DBNull.Value)
            {
                return null;
            }
            if (filed is string)
            {
                if (!String.IsNullOrEmpty((string)filed))
                {
                    return decimal.Parse((string)filed);
                }
            }
            else if (filed is decimal?)
            {
                return filed as decimal?;
            }
            // An empty string or a non-decimal value gives 0, not null.
            return 0;
        }

        protected bool? GetBoolField(object filed)
        {
            if (filed == null || filed == DBNull.Value)
            {
                return null;
            }
            if (filed is string)
            {
                if (!String.IsNullOrEmpty((string)filed))
                {
                    return bool.Parse((string)filed);
                }
            }
            else if (filed is bool?)
            {
                return filed as bool?;
            }
            // An empty string or a non-bool value gives false, not null.
            return false;
        }

        protected string GetStringField(object filed)
        {
            if (filed == null || filed == DBNull.Value)
            {
                return null;
            }
            else
            {
                // Any non-string value, such as a number, throws InvalidCastException.
                return (string)filed;
            }
        }

        #region IRepository<T> Members


        public virtual int Create(T item)
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.Create(item, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }

        public T Select(string where)
        {
            IDbCommand command = pConnectionManager.CreateCommand();
            try
            {
                return this.Select(where, command);
            }
            finally
            {
                pConnectionManager.Close(command);
            }
        }


        public T Select(string where, IDbCommand command)
        {
            if (command == null)
            {
                return null;
            }

            // Only the first matching row is read. Without an ORDER BY in the filter, SQL does not
            // fix which row comes first.
            List<T> list = this.ToList(0, 1, String.Empty, true, where, command);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                // Returns null both when no row matches and when the command is null.
                return null;
            }

        }
        #endregion
    }
}
