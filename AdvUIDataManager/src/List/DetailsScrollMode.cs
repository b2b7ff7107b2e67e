namespace AdvUIDataManager.List
{
    /// <summary>
    /// TYpes of scrolling in Preview Dialog
    /// </summary>
    public enum DetailsScrollMode
    {
        /// <summary>
        /// Step with next/previous buttons or jump by index.
        /// </summary>
        NEXT_PREV,
        INDEX
    }
}
