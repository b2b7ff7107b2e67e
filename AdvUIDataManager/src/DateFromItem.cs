namespace AdvUIDataManager 
{
    /// <summary>
    /// Link object for creating FROM-TO date chooser
    /// </summary>
	public class DateFromItem : DateItem
	{
		/// <summary>
		/// Start of a FROM-TO date range; matched by its type.
		/// </summary>
		public DateFromItem() : base() { }
	}
}
