namespace CbScaleConfiguration
{
    /// <summary>
    /// Error display for the configuration screens.
    /// </summary>
    internal static class ExceptionExtensions
    {
        /// <summary>
        /// Shows the exception to the user and writes it to the log, as LogFile.ShowError does.
        /// </summary>
        internal static void ShowError(this System.Exception ex)
        {
            Log.LogFile.ShowError(ex);
        }
    }
}
