/*
 * Adds nothing to DateItem and behaves exactly like it.
 */
namespace AdvUIDataManager
{
    public class DateToItem: DateItem
    {
       
    }
}
