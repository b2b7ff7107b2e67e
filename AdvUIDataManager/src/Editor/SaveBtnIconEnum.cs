namespace AdvUIDataManager.Editor
{
    /// <summary>
    /// Operations type
    /// </summary>
    public enum SaveBtnIconEnum
    {
        /// <summary>
        /// Icon choices for the editor's main action button.
        /// </summary>
        SAVE,
        SEARCH,
        SORT,
        PRINT,
        DELETE
    }
}
