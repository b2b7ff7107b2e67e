/*
 * Collects an old, new and confirmed password and writes the new one into one of three password
 * slots of an AccessLevel object. Level picks the slot and labels the title; Save checks the
 * confirmation, then ChangePassword replaces the slot only if it is empty or the old password
 * matches.
 */
using System;

namespace AccessLvl.Configuration
{
    public partial class AccessLevelPasswordPanel : Resco.UIElements.UIUserPanel
    {
        int pLevel;
        public AccessLevel AccessLevel;

        public AccessLevelPasswordPanel()
        {
            InitializeComponent();

            initResources();
        }

        private void initResources()
        {
            pLblNewPwd.Text = AccessLvl.Localization.Resource.pLblNewPwd;
            pLblNewPwd1.Text = AccessLvl.Localization.Resource.pLblNewPwd1;
            pLblOldPwd.Text = AccessLvl.Localization.Resource.pLblOldPwd;
            pLblTitle.Text = AccessLvl.Localization.Resource.pLblTitle1;
        }
        public int Level
        {
            set
            {
                pLevel = value;
                // Appends to the current title, so the localized title set by initResources comes
                // first; for example, level 3 gives that title followed by " 3".
                pLblTitle.Text = pLblTitle.Text + " " + pLevel;
            }
        }
        /// <summary>
        /// Returns the new password once the slot is changed; AccessLevel and Level must be set
        /// before calling.
        /// </summary>
        public string Save()
        {
            if (pTxtNewPwd.Text != pTxtNewPwd1.Text)
            {
                throw new Exception(AccessLvl.Localization.Resource.confirmPwError);
            }

            ChangePassword(pTxtOldPwd.Text, pTxtNewPwd.Text, pLevel, AccessLevel);
            return pTxtNewPwd.Text;
            
        }

        private void ChangePassword(string oldPwd, string newPwd, int level, AccessLevel plevel)
        {
            // Only levels 2 to 4 have slots; any other level, or a wrong old password for a
            // non-empty slot, falls through to the throw.
            switch (level)
            {
                case 2:
                    if (string.IsNullOrEmpty(plevel.Password2) || oldPwd == plevel.Password2)
                    {
                        plevel.Password2 = newPwd;
                        return;
                    }
                    break;
                case 3:
                    if (string.IsNullOrEmpty(plevel.Password3) || oldPwd == plevel.Password3)
                    {
                        plevel.Password3 = newPwd;
                        return;
                    }
                    break;
                case 4:
                    if (string.IsNullOrEmpty(plevel.Password4) || oldPwd == plevel.Password4)
                    {
                        plevel.Password4 = newPwd;
                        return;
                    }
                    break;

            }
            throw new Exception(AccessLvl.Localization.Resource.errorPassword);

        }
    }
}
