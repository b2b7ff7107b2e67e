using Resco.UIElements;

namespace AdvUIDataManager
{
    /// <summary>
    /// Creates item in an editor form for selecting data and time of searching and filtering
    /// </summary>
    public class DateTimeToItem : DateTimeItem
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DateTimeToItem()
        {

        }
    }
}
