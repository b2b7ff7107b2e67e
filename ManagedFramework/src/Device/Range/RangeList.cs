/*
 * Opens the range list form modally and returns once it closes.
 */
using ManagedFramework.Device.Printer;

namespace ManagedFramework.Device.Range
{
    public class RangeList
    {
        public static void Show()
        {
            RangeListForm ISRL1Form = new RangeListForm();
            ISRL1Form.ShowDialog();
        }
    }  
}
