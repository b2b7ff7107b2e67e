using System;
using System.Data;
using System.Collections.Generic;

namespace DBLib
{
	/// <summary>
	/// CRUD and query contract for a single table. Overloads without a command are expected to get
	/// their own command from the connection manager, and those taking a command use the caller's.
	/// </summary>
	public interface IRepository<T>
	{
		/// <summary>
		/// Create a record into an internal table
		/// </summary>
		/// <param name="item"> Generic record to be created </param>
		/// <returns> The number of records created </returns>
		int Create(T item);

		/// <summary>
		/// Create a record into an internal table
		/// </summary>
		/// <param name="item">Generic record to be created</param>
		/// <param name="command">Database command</param>
		/// <returns>The number of records created</returns>
		int Create(T item, IDbCommand command);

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
		/// Delete a record from the internal device
		/// </summary>
		/// <param name="item">Generic record to be deleted</param>
		/// <returns>The number of records deleted</returns>
		int Delete(T item);

		/// <summary>
		/// Delete a record from the internal device
		/// </summary>
		/// <param name="item">Generic record to be deleted</param>
		/// <param name="command">Database command</param>
		/// <returns>The number of records deleted</returns>
		int Delete(T item, IDbCommand command);

		/// <summary>
		/// Delete a list of records from the internal device
		/// </summary>
		/// <param name="itemList">The list of generics records to be deleted from the device</param>
		/// <returns>The number of records deleted</returns>
		int Delete(List<T> itemList);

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
		/// Delete all records from the internal device
		/// </summary>		
		/// <returns>The number of records deleted</returns>
		int Purge();

		/// <summary>
		/// Delete all records from the internal device
		/// </summary>
		/// <param name="command">Database command</param>
		/// <returns>The number of records deleted</returns>
		int Purge(IDbCommand command);

		/// <summary>
		/// Returns a filtered and sorted list of objects
		/// </summary>
		/// <returns>Filtered and sorted list of objects</returns>
		List<T> ToList();

		/// <summary>
		/// Returns a filtered and sorted list of objects
		/// </summary>
		/// <param name="startIndex">The index fo the first item to be returned</param>
		/// <param name="itemNumber">The number of elements to return</param>
		/// <param name="sortBy">The name of the field pattern used for sorting</param>
		/// <param name="ascending">True for ascending, false for descending</param>
		/// <param name="where">Filter string</param>
		/// <returns>Filtered and sorted list of objects</returns>
		List<T> ToList(long startIndex, int itemNumber, string sortBy, bool ascending, string where);

		/// <summary>
		/// Returns a filtered and sorted list of objects
		/// </summary>
		/// <param name="startIndex">The index fo the first item to be returned</param>
		/// <param name="itemNumber">The number of elements to return</param>
		/// <param name="sortBy">The name of the field pattern used for sorting</param>
		/// <param name="ascending">True for ascending, false for descending</param>
		/// <param name="where">Filter string</param>
		/// <param name="command">Database command</param>
		/// <returns>Filtered and sorted list of objects</returns>
		List<T> ToList(long startIndex, int itemNumber, string sortBy, bool ascending, string where, IDbCommand command);

		/// <summary>
		/// Returns the index of a given object in the actual list
		/// </summary>
		/// <param name="fieldName">Database field name of the sort criteria for the list</param>
		/// <param name="fieldValue">Data content of the filed name</param>
		/// <param name="orderBy">Database field name of the parameter used in the actual sorting</param>
		/// <param name="ascendingOrder">Direction of the sorting (true for ascending order, false for descending)</param>
		/// <param name="filter">Database filter (SQL filter) of the actual list</param>
		/// <returns>The position of the item if it's found. Otherwise null</returns>
		int? GetPosition(string fieldName, string fieldValue, string orderBy, bool ascendingOrder, string filter);

		/// <summary>
		/// Returns the index of a given object in the actual list
		/// </summary>
		/// <param name="fieldName">Database field name of the sort criteria for the list</param>
		/// <param name="fieldValue">Data content of the filed name</param>
		/// <param name="orderBy">Database field name of the parameter used in the actual sorting</param>
		/// <param name="ascendingOrder">Direction of the sorting (true for ascending order, false for descending)</param>
		/// <param name="filter">Database filter (SQL filter) of the actual list</param>
		/// <param name="command">Database command</param>
		/// <returns>The position of the item if it's found. Otherwise null</returns>
		int? GetPosition(string fieldName, string fieldValue, string orderBy, bool ascendingOrder, string filter, IDbCommand command);

		/// <summary>
		/// Returns the index of a given object in the actual list
		/// </summary>
		/// <param name="item">A valid database key for the instace to find</param>
		/// <param name="ascendingOrder">Direction of the sorting (true for ascending order, false for descending)</param>
		/// <param name="filter">Database filter (SQL filter) of the actual list</param>
		/// <param name="command">Database command</param>
		/// <returns>The position of the item if it's found. Otherwise null</returns>
		int? GetPosition(T item, string sortBy, bool ascending, string where, IDbCommand command);

		/// <summary>
		/// Returns the index of a given object in the actual list
		/// </summary>
		/// <param name="item">A valid database key for the instace to find</param>
		/// <param name="ascendingOrder">Direction of the sorting (true for ascending order, false for descending)</param>
		/// <param name="filter">Database filter (SQL filter) of the actual list</param>
		/// <param name="command">Database command</param>
		/// <returns>The position of the item if it's found. Otherwise null</returns>
		int? GetPosition(T item, string sortBy, bool ascending, string where);

		/// <summary>
		/// Returns all the records bases on filter provided
		/// </summary>
		/// <param name="filter">Filter in SQL format</param>
		/// <param name="command">Database command</param>
		/// <returns> The number of records based on the given filter </returns>
		int Count(string filter);

		/// <summary>
		/// Returns all the records bases on filter provided
		/// </summary>
		/// <param name="filter">Filter in SQL format</param>
		/// <param name="command">Database command</param>
		/// <returns> The number of records based on the given filter </returns>
		int Count(string filter, IDbCommand command);

		/// <summary>
		/// Select a row using filter
		/// </summary>
		/// <param name="where">"Where" clause</param>
		/// <returns></returns>
		T Select(string where);

		/// <summary>
		/// Select a row using filter
		/// </summary>
		/// <param name="where">"Where" clause</param>
		/// <param name="command">Database command</param>
		/// <returns></returns>
		T Select(string where, IDbCommand command);
		
		/// <summary>
		/// Get all records from the Database
		/// </summary>
		/// <param name="orderBy">The name of the field to orderBy</param>
		/// <param name="ascOrder">True: Accending order; False: Decending order</param>
		/// <param name="filter">Filter string</param>
		/// <returns>Get all records from the Database</returns>
		System.Data.DataRow[] GetRows(string orderBy, bool ascOrder, string filter);

		/// <summary>
		/// Get all records from the Database
		/// </summary>
		/// <param name="orderBy">The name of the field to orderBy</param>
		/// <param name="ascOrder">True: Accending order; False: Decending order</param>
		/// <param name="filter">Filter string</param>
		/// <param name="command">Database command</param>
		/// <returns>Get all records from the Database</returns>
		System.Data.DataRow[] GetRows(string orderBy, bool ascOrder, string filter, IDbCommand command);
	}
}
