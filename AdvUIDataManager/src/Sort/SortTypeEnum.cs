namespace AdvUIDataManager.Sort
{
    /// <summary>
    /// Enumeration type of sorting
    /// </summary>
    public enum SortTypeEnum
    {
        /// <summary>
        /// Ascending or descending sort order.
        /// </summary>
        ASC,
        DESC
    }
}
