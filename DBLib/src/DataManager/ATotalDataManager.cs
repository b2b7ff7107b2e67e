using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using DesignPatterns;

using AdvUIControls;
using Log;

namespace DBLib.DataManager
{
	/// <summary>
	/// Read-only data manager: it exports records to CSV on a pool thread and leaves the write
	/// members throwing NotImplementedException.
	/// </summary>
	public abstract class ATotalDataManager<T> : AManager<T>, IDataManager<T> where T : EditableObject
	{
		#region AManager Member

		/// <summary>
		/// Initialize the CSV manager
		/// </summary>
		/// <param name="connectionManager">A connection manager object</param>
		public override void Init(ConnectionManger connectionManager)
		{
			pConnectionManager = connectionManager;
		}

		/// <summary>
		/// Return a subset of a given enumeration
		/// </summary>
		/// <param name="list">The enumeration to be returather and sorted</param>
		/// <param name="startIndex">The index of the first item to be returned</param>
		/// <param name="itemNumber">The number of the items to be returned</param>
		/// <returns>The list of item gotten</returns>
		protected List<T> Load(IEnumerable<T> list, int startIndex, int itemNumber)
		{
			// An itemNumber of zero means no limit, so every item from startIndex onward is
			// returned.
			var number = itemNumber == 0 ? Int32.MaxValue : itemNumber;
		    if (list != null)
		        // ReSharper disable once PossibleNullReferenceException
		        return list.Skip(startIndex).Take(number).ToList();
		    // A null source still raises the end-of-loading notification, so listeners waiting on
		    // it are not left hanging.
		    onEndLoading(null);
		    return null;
		}

		/// <summary>
		/// An abstract method used for select records from the database
		/// </summary>
		/// <param name="startIndex">The first element to be gotten</param>
		/// <param name="itemNumber">The number of elements to get</param>
		/// <param name="sortBy">The name of the field pattern used for sorting</param>
		/// <param name="ascending">True for ascending, false for descending</param>
		/// <param name="where">Filter string</param>
		/// <param name="command">Database command</param>
		/// <returns>List of items gotten from the source</returns>
		public abstract List<T> Select(long startIndex, int itemNumber, string sortBy, bool ascending, string where, IDbCommand command);

		/// <summary>
		/// An abstract method to count the total item number to be gotton
		/// </summary>
		/// <param name="where">A 'SQL' filter</param>
		/// <param name="command">Database command</param>
		/// <returns>Total number of items to be gotton</returns>
		public abstract int Count(string where, IDbCommand command);

		public override bool? ExportCSV(string root, string filter)
		{
			// TextHeader serves as the file name inside root.
			var fullName = System.IO.Path.Combine(root, TextHeader);
			var result = CheckFile(ref fullName, false);
			// Anything but true from CheckFile ends the export here; listeners still get the end
			// notification and the caller gets the same value.
			if (result != true)
			{
				onEndLoading(null);
				return result;
			}

			try
			{
				var parameter = new object[]
				{
					fullName,
					filter
				};
				// The export runs on a pool thread, so true only means the work was queued;
				// completion arrives through onEndLoading.
				ThreadPool.QueueUserWorkItem(exportCSV, parameter);
			}
			catch (Exception e)
			{
				// Queuing failed, so no worker will send the end notification; it is sent here
				// instead.
				onEndLoading(null);
				LogFile.StoreError(e);
				return false;
			}

			return true;
		}

		public override bool? ExportCSV(string root)
		{
			return ExportCSV(root, null);
		}

		protected virtual void exportCSV(object state)
		{
			StreamWriter sw = null;
			IDbCommand command = null;
			try
			{
				command = pConnectionManager.CreateCommand();

				// Both file and sw refer to the same writer; sw stays visible to the finally
				// block.
				using (var file = sw = new StreamWriter(((object[])state)[0] as string))
				{
					writeCSVHeader(sw);
						
					// The list is sorted by TableKey ascending and filtered by the caller's
					// filter, which may be null.
					var list = init(TableKey, true, ((object[])state)[1] as string, command);
					if (list == null)
						return;

					var recordsNumber = list.Count();

					if (recordsNumber == 0)
						return;
					
					int counter = 1;
					foreach (var item in list)
					{
						writeCSVItem(sw, item);

						// counter starts at 1, so the last progress call reports recordsNumber of
						// recordsNumber.
						onLoading(counter, recordsNumber);
						counter++;

						// A stop request ends the loop after the current row and is reset here, so
						// the next export is not cancelled by it.
						if (pStopLoad)
						{
							pStopLoad = false;
							break;
						}
					}
				}
			}
			catch (Exception e)
			{
				LogFile.ShowError(e);
				return;
			}
			finally
			{
				// The finally block runs on every path, including the early returns, so the
				// command is closed and the end notification always fires once.
				pConnectionManager.Close(command);
				if (sw != null)
					sw.Close();

				onEndLoading(null);
			}

			return;
		}

		#endregion

		#region Abstract member

		protected abstract List<T> init(string sortBy, bool ascending, string where, IDbCommand command);
		protected abstract override void writeCSVHeader(StreamWriter sw);
		protected abstract override void writeCSVItem(StreamWriter sw, T item);
		#endregion

		#region Implementation on IDataManager interface

		public abstract int Print(T item, IDbCommand command);

		public abstract int Print(string sortBy, bool ascending, string where, IDbCommand command);
		#endregion

		#region Not implemented
		/// <summary>
		/// Import does no work yet still reports success.
		/// </summary>
		public override bool? ImportCSV(string csvFileName)
		{
			return true;
		}

		public virtual T Create()
		{
			throw new NotImplementedException();
		}

		public virtual int Delete(string from, string to, IDbCommand command)
		{
			throw new NotImplementedException();
		}

		public virtual int Delete(T item, IDbCommand command)
		{
			throw new NotImplementedException();
		}

		public virtual int? GetPosition(T item, string sortBy, bool ascending, string where, IDbCommand command)
		{
			throw new NotImplementedException();
		}

		public virtual int Insert(T item)
		{
			throw new NotImplementedException();
		}

		public virtual int Insert(T item, IDbCommand command)
		{
			throw new NotImplementedException();
		}

		public virtual int Purge(IDbCommand command)
		{
			throw new NotImplementedException();
		}

		public int Update(T item)
		{
			throw new NotImplementedException();
		}

		public int Update(T item, IDbCommand command)
		{
			throw new NotImplementedException();
		}

		public virtual int Delete(string filter, IDbCommand command)
		{
			throw new NotImplementedException();
		}
		#endregion
	}
}
