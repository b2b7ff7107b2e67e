/*
 * Shows a list choice dialog through MessageBoxEx with 16-point Tahoma text and a bold title,
 * returning whatever ShowList returns as a nullable int.
 */
using Resco.Controls.MessageBox;
using Resco.CommonControls.TouchControls;
using System.Drawing;
using System.Windows.Forms;
using AdvUIControls;

namespace AdvUIControls.Messagebox
{
    public class ListMessage
    {
        public static int? ShowDialog(string title, bool multiline, params string[] items)
        {
            // Settings is set on the type, so these fonts also apply to later MessageBoxEx calls.
            MessageBoxEx.Settings = new MessageBoxSettings(){TextFont = new Font("Tahoma", 16.0f, FontStyle.Regular), TitleFont = new Font("Tahoma", 16.0f, FontStyle.Bold)};
            return MessageBoxEx.ShowList(title, multiline, null, items);
        }
    }
}
