namespace ManagedFramework.Utility
{
    /// <summary>
    /// Elenca i tipi di risorsa recuperabili.
    /// </summary>
    public enum ResourceTag
    {
        /// <summary>
        /// Kinds of resource reference; the numbers are stable codes.
        /// </summary>
        RESOURCE = 0,
        PARAMETER = 1,
        FUNCTION = 2,
        BITMAP = 3,
        IMAGE = 4,
    }
}
