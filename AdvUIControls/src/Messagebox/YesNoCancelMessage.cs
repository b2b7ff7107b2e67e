/*
 * Asks a question with Yes, No and Cancel choices and returns the DialogResult of the one picked.
 * Like the other message boxes, it replaces the shared MessageBoxEx.Settings with new Tahoma 16
 * fonts on every call. Each choice is a menu item that pairs a resource text with its
 * DialogResult.
 */
using System.Windows.Forms;
using Resco.Controls.MessageBox;
using System.Drawing;
using MenuItem = Resco.Controls.MessageBox.MenuItem;

namespace AdvUIControls.Messagebox
{
    public class YesNoCancelMessage
    {
        #region Public static methods
        /// <summary>
        /// Returns Yes, No or Cancel as chosen.
        /// </summary>
        public static DialogResult ShowDialog(string message)
        {
            MessageBoxEx.Settings = new MessageBoxSettings();
            MessageBoxEx.Settings.TextFont = new Font("Tahoma", 16, FontStyle.Regular);
            MessageBoxEx.Settings.TitleFont = new Font("Tahoma", 16, FontStyle.Bold);
            MenuItem[] items = new MenuItem[]{ new MenuItem(Resource.Yes, DialogResult.Yes),
                                               new MenuItem(Resource.No, DialogResult.No),
                                               new MenuItem(Resource.Cancel, DialogResult.Cancel)};
            // All three items get the 100-pixel touch height.
            items[0].Height = 100;
            items[1].Height = 100;
            items[2].Height = 100;
            return MessageBoxEx.Show(MessageBoxIcon.None, true, message, items);
        }
        #endregion Public static methods
    }
}
