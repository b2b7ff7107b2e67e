/*
 * Single-line text item masked with asterisks. ShowDialog opens a modal password-change form for
 * ComponentName and ParameterName and disposes it after closing, so set both fields first.
 */
using System.Windows.Forms;
using ManagedFramework.Localization.Resources;
using Resco.Controls.AdvancedComboBox;
using Resco.Controls.DetailView;

namespace ManagedFramework.Windows.Forms {
    class ItemPassword : ItemTextBox {
        public string ParameterName;
        public string ComponentName;

        public ItemPassword() {
            this.PasswordChar = '*';
            this.MultiLine = false;
        }

        public void ShowDialog() {
            Password.ChangePasswordForm pwd = new Password.ChangePasswordForm( ComponentName, ParameterName );
            pwd.ShowDialog();
            pwd.Dispose();
        }
    }	

}
