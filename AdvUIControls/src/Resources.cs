/*
 * Exposes text strings as static read-only properties, each returning the same-named property of
 * Resource on every read, so nothing is cached in this class.
 */
namespace AdvUIControls
{
    public class Resources
    {
        #region string's resources
        public static string Cancel
        {
            get { return Resource.Cancel; }
        }
        public static string DeletedElement
        {
            get { return Resource.DeletedElement; }
        }
        public static string No
        {
            get { return Resource.No; }
        }
        public static string Page
        {
            get { return Resource.Page; }
        }
        public static string Yes
        {
            get { return Resource.Yes; }
        }
        #endregion
    }
}
