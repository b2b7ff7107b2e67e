using DBLib.DataManager;


namespace DBLib.CSV
{

	/// <summary>
	/// CSV export and import for a data manager; progress and completion come through the
	/// IDataLoader events.
	/// </summary>
	public interface ICSVManager : IDataLoader
	{
		/// <summary>
		/// Export all records of the class to a CSV file
		/// </summary>
		/// <remarks>
		/// This method is asynchronous. It returns immedently.
		/// User shoud be notice of the end of the exportation by registering to the handler 'EndCSVExport' before call this method
		/// </remarks>
		/// <param name="root">CSV file path</param>
		/// <returns>True if the Exporting process has been launched. Else false</returns>
		bool? ExportCSV(string root);

		/// <summary>
		/// Import all records of the class from a CSV file
		/// </summary>
		/// <remarks>
		/// This method is asynchronous. It returns immedently.
		/// User shoud be notice of the end of the importation by registering to the handler 'EndCSVImport' before call this method
		/// </remarks>
		/// <param name="csvFileName">CSV file path</param>
		/// <returns>True if the Imporing process has been launched. Else false</returns>
		bool? ImportCSV(string csvFileName);
	}
}
