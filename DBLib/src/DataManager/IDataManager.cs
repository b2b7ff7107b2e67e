using System;
using System.Data;
using System.Collections.Generic;

using DesignPatterns;

namespace DBLib.DataManager
{
    #region Delegates and containter classes
    /// <summary>
    /// Progress callback; index counts from 1 up to itemsNumber.
    /// </summary>
    public delegate void DataLoadingHandler(int index, int itemsNumber);

    /// <summary>
    /// Raised once when loading or exporting ends, whether it finished, stopped or failed.
    /// </summary>
    public delegate void EndDataLodingHandler(object result);
    #endregion

    #region Data Loader interface implementation
    /// <summary>
    /// Common interface implemented by all data base synchronous root classes
    /// </summary>
    public interface IDataLoader
    {
        /// <summary>
        /// Get the number of items to be processed
        /// </summary>
        /// <param name="filter">String which represent the amount of items to be processed</param>
        /// <param name="command">Database command</param>
        /// <returns>The number of items based on filter</returns>
        int ItemToProcess(string filter, IDbCommand command);

        /// <summary>
        /// Handler which is called during file loading
        /// </summary>
        event DataLoadingHandler DataLoading;

        /// <summary>
        /// Handler which is called at the end of the loading process
        /// </summary>
        event EndDataLodingHandler EndDataLoding;

        /// <summary>
        /// Call this method to stop the current file loading process
        /// </summary>
        void StopDataLoading();
    }
    #endregion

    #region Data manager management

    /// <summary>
    /// Database manager interface
    /// This interface is used as pattern by other classes with bell be object of database management
    /// </summary>
    /// <typeparam name="T">A generic class which is defined according to the class itself</typeparam>
    public interface IDataManager<T> : IDataLoader where T : EditableObject
    {
        #region Abstract IDbBand CRUD methods
        /// <summary>
        /// Insert a record into the database
        /// </summary>
        /// <param name="item">Reference to the item to be inserted</param>
        /// <returns>The number of records inserted</returns>
        int Insert(T item);

        /// <summary>
        /// Insert a record into the database
        /// </summary>
        /// <param name="item">Reference to the item to be inserted</param>
        /// <param name="command">Database command</param>
        /// <returns>The number of records inserted</returns>
        int Insert(T item, IDbCommand command);

        /// <summary>
        /// Update a record on the internal table
        /// </summary>
        /// <param name="item">Generic record to be updated</param>
        /// <returns>The number of records updated</returns>
        int Update(T item);

        /// <summary>
        /// Update a record on the internal table
        /// </summary>
        /// <param name="item">Generic record to be updated</param>
        /// <param name="command">Database command</param>
        /// <returns>The number of records updated</returns>
        int Update(T item, IDbCommand command);

        /// <summary>
        /// Delete a record from the table
        /// </summary>
        /// <param name="item">Generic record to be deleted</param>
        /// <param name="command">Database command</param>
        /// <returns>The number of records deleted</returns>
        int Delete(T item, IDbCommand command);

        /// <summary>
        /// Delete a given record from the internal table
        /// </summary>
        /// <remarks>
        /// The user should be carefull when user this method because it may delete a lot of records at a time.
        /// </remarks>
        /// <param name="filter">String filter as a SQL string</param>
        /// <param name="command">Database command</param>
        /// <returns>The number of items deleted</returns>
        int Delete(string filter, IDbCommand command);

        /// <summary>
        /// Print a report
        /// </summary>
        /// <param name="sortBy">The name of the field pattern used for sorting</param>
        /// <param name="ascending">True for ascending, false for descending</param>
        /// <param name="where">Filter string</param>
        /// <param name="command">Database command</param>
        /// <returns>Returns the number of impression in the report</returns>
        int Print(string sortBy, bool ascending, string where, IDbCommand command);

        /// <summary>
        /// Print a specific record as a report
        /// </summary>
        /// <param name="item">Record to be print</param>
        /// <param name="command">Database command</param>
        /// <returns>Returns the number of impression in the report</returns>
        int Print(T item, IDbCommand command);

        /// <summary>
        /// Count all records for queries
        /// </summary>
        /// <param name="where">Filter string</param>
        /// <param name="command">Database command</param>
        /// <returns>Count the total number of items</returns>
        int Count(string where, IDbCommand command);

        /// <summary>
        /// Return a subset of all record gotten from the database
        /// </summary>
        /// <param name="startIndex">The index fo the first item to be returned</param>
        /// <param name="itemNumber">The number of elements to return</param>
        /// <param name="sortBy">The name of the field pattern used for sorting</param>
        /// <param name="ascending">True for ascending, false for descending</param>
        /// <param name="where">Filter string</param>
        /// <param name="command">Database command</param>
        /// <returns>The list of items gotton from the source</returns>
        List<T> Select(long startIndex, int itemNumber, string sortBy, bool ascending, string where, IDbCommand command);
        #endregion

        /// <summary>
        /// Create a new record for insert purposs
        /// </summary>
        /// <returns>New record</returns>
        T Create();


        /// <summary>
        /// Current record
        /// </summary>
        T Current { get; set; }

        /// <summary>
        /// Set the referenced record as the current record
        /// </summary>
        /// <param name="item">The referenced record</param>
        /// <param name="command">Database command</param>
        void SetCurrent(T item, IDbCommand command);

        /// <summary>
        /// Returns the index of a given object in the actual list
        /// </summary>
        /// <param name="item">The record to find</param>
        /// <param name="sortBy">Database field name of the parameter used in the actual sorting</param>
        /// <param name="ascending">True: ascending order; False: descending order</param>
        /// <param name="where">Database filter (SQL filter) of the actual list</param>
        /// <param name="command">Database command</param>
        /// <returns>The position of the item if it's found. Otherwise null</returns>
        int? GetPosition(T item, string sortBy, bool ascending, string where, IDbCommand command);

        /// <summary>
        /// Get the actual database filter (SQL filter)
        /// </summary>
        string Filter { get; set; }

        /// <summary>
        /// Connection Manager
        /// </summary>
        ConnectionManger ConnectionManager { get; }
        /// <summary>
        /// Export all records of the class to a CSV file
        /// </summary>
        /// <remarks>
        /// This method is asynchronous. It returns immedently.
        /// User shoud be notice of the end of the exportation by registering to the handler 'EndCSVExport' before call this method
        /// </remarks>
        /// <param name="root">CSV file path</param>
        /// <param name="filter">Filter string</param>
        /// <returns>True if the Exporting process has been launched. Else false</returns>
        bool? ExportCSV(string root, string filter);
    }
    #endregion
}
