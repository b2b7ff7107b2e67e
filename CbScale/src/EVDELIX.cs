namespace CbScale
{
    /// <summary>
    /// Class for operation about the EVDELIX
    /// </summary>
    public class Evdelix
    {
        /// <summary>
        /// Delete all EVDELIX
        /// </summary>
        public static void Delete()
        {
            // This is a plain forward to the EVDELIX layer with no checks and no confirmation.
            EVDELIX.EVDELIX.Delete();
        }
        /// <summary>
        /// Show all EVDELIX
        /// </summary>
        public static void ShowAll()
        {
            EVDELIX.EVDELIX.ShowAll();
        }
    }
}
