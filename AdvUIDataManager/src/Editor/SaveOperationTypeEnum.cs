namespace AdvUIDataManager.Editor
{
    /// <summary>
    /// Operations type
    /// </summary>
    public enum SaveOperationTypeEnum
    {
        /// <summary>
        /// Whether saving creates a new record or updates an existing one.
        /// </summary>
        INSERT,
        UPDATE
    }

}
