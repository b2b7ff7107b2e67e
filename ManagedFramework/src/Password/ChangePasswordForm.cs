/*
 * Changes a stored password identified by a component name and a parameter name. The constructor
 * builds the controls, attaches a virtual keyboard, and fills the labels and caption from
 * localized text. btnEsc_Click then passes the same name pair to PasswordManager, first to verify
 * the old password and then to save the new one. Failures are reported through OkMessage, titled
 * with the localized caption.
 */
namespace ManagedFramework.Password
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AdvUIControls;
    using AdvUIControls.Messagebox;
    using Resco.Controls.DetailView;
    using ManagedFramework.ConfigurationSystem;
    using ManagedFramework.Windows.Forms;
    using Utility = ManagedFramework.Windows.Forms.Utility;
    using ManagedFramework;
    using ManagedFramework.Utility;
    using System.Resources;

    /// <summary>
    /// Dialog that checks the stored password and saves a new one. The single button submits and
    /// closes.
    /// </summary>
    public class ChangePasswordForm : AdvForm
    {
        // Fields
        private const int FORM_WIDTH = 300;
        private const int FORM_HEIGHT = 200;
        private const int GAP = 10;
        private AdvDetailView detailViewPHY1;
        private ItemTextBox itemOldPw;
        private ItemTextBox itemNewPw1;
        private ItemTextBox itemNewPw2;
        private IContainer components;
        private AdvButton pBtnEsc;
        /// <summary>
        /// Together with pParameterName, this identifies the password; both are passed unchanged to
        /// VerifyPassword and SavePassword.
        /// </summary>
        private string pComponentName;
        private string pParameterName;
        /// <summary>
        /// Created in the constructor for this form and set as the detail view's VirtualKeyboard.
        /// </summary>
        private AdvKeyboard pKey;

        // Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's own Click is also wired to btnEsc_Click, so tapping the background submits
        /// just like the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.detailViewPHY1 = new AdvDetailView();
            this.itemOldPw = new ItemTextBox();
            this.itemNewPw1 = new ItemTextBox();
            this.itemNewPw2 = new ItemTextBox();
            this.pBtnEsc = new AdvButton();
            base.SuspendLayout();
            this.detailViewPHY1.BackColor = SystemColors.Window;
            this.detailViewPHY1.ForeColor = SystemColors.WindowText;
            this.detailViewPHY1.Items.Add(this.itemOldPw);
            this.detailViewPHY1.Items.Add(this.itemNewPw1);
            this.detailViewPHY1.Items.Add(this.itemNewPw2);
            this.detailViewPHY1.LabelLocalizableText = null;
            this.detailViewPHY1.Location = new Point(10, 15);
            this.detailViewPHY1.Name = "detailViewPHY1";
            this.detailViewPHY1.Size = new Size(340, 150);
            this.detailViewPHY1.TabIndex = 3;
            this.detailViewPHY1.VirtualKeyboard = null;
            this.itemOldPw.Height = 30;
            this.itemOldPw.ItemBorder = ((Resco.Controls.DetailView.ItemBorder)2);
            this.itemOldPw.LabelForeColor = SystemColors.WindowText;
            this.itemOldPw.Name = "itemOldPw";
            this.itemOldPw.PasswordChar = '*';
            this.itemOldPw.TextBackColor = Color.WhiteSmoke;
            this.itemNewPw1.Height = 30;
            this.itemNewPw1.ItemBorder = ((Resco.Controls.DetailView.ItemBorder)2);
            this.itemNewPw1.LabelForeColor = SystemColors.WindowText;
            this.itemNewPw1.Name = "itemNewPw1";
            this.itemNewPw1.PasswordChar = '*';
            this.itemNewPw1.TextBackColor = Color.WhiteSmoke;
            this.itemNewPw2.Height = 30;
            this.itemNewPw2.ItemBorder = ((Resco.Controls.DetailView.ItemBorder)2);
            this.itemNewPw2.LabelForeColor = SystemColors.WindowText;
            this.itemNewPw2.Name = "itemNewPw2";
            this.itemNewPw2.PasswordChar = '*';
            this.itemNewPw2.TextBackColor = Color.WhiteSmoke;
            this.pBtnEsc.AccessLevel = AccessLevelEnum.BASE;
            this.pBtnEsc.BackColor = SystemColors.Control;
            this.pBtnEsc.BorderColor = SystemColors.InactiveBorder;
            this.pBtnEsc.FocusedBackColor = SystemColors.Control;
            this.pBtnEsc.FocusedBorderColor = SystemColors.ActiveBorder;
            this.pBtnEsc.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.pBtnEsc.LocalizableImageDefault = "ManagedFramework.Ok";
            this.pBtnEsc.LocalizableImageDisabled = null;
            this.pBtnEsc.LocalizableImagePressed = null;
            this.pBtnEsc.LocalizableText = null;
            this.pBtnEsc.Location = new Point(0x9a, 0xb3);
            this.pBtnEsc.Name = "pBtnEsc";
            this.pBtnEsc.PressedBackColor = SystemColors.Highlight;
            this.pBtnEsc.PressedBorderColor = SystemColors.ActiveBorder;
            this.pBtnEsc.PressedForeColor = SystemColors.HighlightText;
            this.pBtnEsc.Size = new Size(50, 50);
            this.pBtnEsc.TabIndex = 6;
            this.pBtnEsc.VistaButtonInflate = new Size(-1, -1);
            this.pBtnEsc.Click += new EventHandler(btnEsc_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Desktop;
            this.Centered = true;
            base.ClientSize = new Size(0x166, 0xfc);
            base.ControlBox = false;
            base.Controls.Add(this.pBtnEsc);
            base.Controls.Add(this.detailViewPHY1);
            base.Name = "ChangePasswordForm";
            this.Text = "PasswordForm";
            base.Click += new EventHandler(btnEsc_Click);
            base.ResumeLayout(false);
        }

        public ChangePasswordForm(string componentName, string parameterName)
        {
            this.InitializeComponent();
            // The keyboard is created after InitializeComponent, which leaves VirtualKeyboard
            // null, because it attaches to the detail view built there.
            this.pKey = new AdvKeyboard(this);
            this.detailViewPHY1.VirtualKeyboard = this.pKey;
            this.pComponentName = componentName;
            this.pParameterName = parameterName;
            // The labels come from localized text keys, since InitializeComponent sets none.
            this.itemOldPw.Label = Utility.Instance.GetLocalizableText("ManagedFramework.oldPassword");
            this.itemNewPw1.Label = Utility.Instance.GetLocalizableText("ManagedFramework.newPassword");
            this.itemNewPw2.Label = Utility.Instance.GetLocalizableText("ManagedFramework.confirmPassword");
            // Replaces the "PasswordForm" caption set in InitializeComponent; btnEsc_Click also
            // uses this text as the title of its error dialogs.
            this.Text = Utility.Instance.GetLocalizableText("ManagedFramework.changePassword");
        }


        private void btnEsc_Click(object sender, EventArgs e)
        {
            // The old password is checked first. If it is wrong, the new fields are never compared
            // and nothing is saved.
            if (PasswordManager.Instance.VerifyPassword(pComponentName, pParameterName, itemOldPw.Text))
            {
                // Plain string equality, case-sensitive. Two empty fields also match, and the
                // empty text is then saved.
                if (itemNewPw1.Text == itemNewPw2.Text)
                {
                    // Both new fields hold the same text here, so saving itemNewPw2 saves the
                    // confirmed value; no message is shown on success.
                    PasswordManager.Instance.SavePassword(pComponentName, pParameterName, itemNewPw2.Text);
                }
                else
                {
                    // On a mismatch, the message text is looked up by resource key and cast to
                    // string before it is shown.
                    OkMessage.ShowDialog(this.Text, (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.confirmPwError"));
                }
            }
            else
            {
                // On a wrong old password, the same lookup and dialog are used as for a mismatch,
                // with a different resource key.
                OkMessage.ShowDialog(this.Text, (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.errorPassword"));
            }
                // The form closes on success and on every error, so a failed attempt needs the
                // dialog reopened.
                this.Close();
        }
    }
}
