/*
 * Shows a modal message with one OK button and returns the DialogResult it gives back. Each call
 * first replaces the shared static MessageBoxEx.Settings with new settings using Tahoma 16 fonts,
 * so anything another caller left there is discarded. The message-only overload builds its own
 * tall OK menu item; the titled overload uses the library's standard OK button.
 */
using System.Windows.Forms;
using Resco.Controls.MessageBox;
using System.Drawing;
using MenuItem = Resco.Controls.MessageBox.MenuItem;

namespace AdvUIControls.Messagebox
{
    public class OkMessage
    {
        #region Public static methods
        public static DialogResult ShowDialog(string message)
        {
            MessageBoxEx.Settings = new MessageBoxSettings();
            MessageBoxEx.Settings.TextFont = new Font("Tahoma", 16, FontStyle.Regular);
            MessageBoxEx.Settings.TitleFont = new Font("Tahoma", 16, FontStyle.Bold);
            // The one item pairs the Resource.OK text with DialogResult.OK.
            MenuItem[] items = new MenuItem[] { new MenuItem(Resource.OK, DialogResult.OK) };
            // A 100-pixel-high button is easy to hit on a touch screen.
            items[0].Height = 100;
            return MessageBoxEx.Show(MessageBoxIcon.None, true, message, items);
        }

        /// <summary>
        /// Shows the message under a bold title with one OK button.
        /// </summary>
        public static DialogResult ShowDialog(string title, string message)
        {
            MessageBoxEx.Settings = new MessageBoxSettings();
            MessageBoxEx.Settings.TextFont = new Font("Tahoma", 16, FontStyle.Regular);
            MessageBoxEx.Settings.TitleFont = new Font("Tahoma", 16, FontStyle.Bold);
            return MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }
        #endregion Public static methods
    }
}
