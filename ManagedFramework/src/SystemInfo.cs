namespace ManagedFramework
{
	/// <summary>
	/// Contains the System Information
	/// </summary>
	public class SystemInfo
	{
		/// <summary>
		/// Gets the current data
		/// </summary>
		public static string GetDate()
		{
            // Passes through to Path.SystemInfo, so the date format is whatever that returns.
            return Path.SystemInfo.GetDate();
		}

		/// <summary>
		/// Get the current hour
		/// </summary>
		public static string GetHour()
		{
            return Path.SystemInfo.GetHour();
		}
	}
}
