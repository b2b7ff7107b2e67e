/*
 * Tracks the application's current access level, between MinLevel 1 and MaxLevel 4, and gates
 * raising it behind passwords stored in the AccessLevel table. The single instance is created on
 * first use. It initializes the Database, loads Enabled and the start level through
 * refreshSetting, and starts at that level. GetPwdLevel tells which password, if any, guards a
 * move to a higher level. SetCurrentLevel takes that result, prompts and verifies the password,
 * then assigns CurrentLevel, which logs the change and raises AccessLevelChanged.
 */
using System;

using AccessLvl.Configuration;
using System.Windows.Forms;

using AccessLvl.Localization;
using AdvUIControls.Messagebox;
using DesignPatterns;

namespace AccessLvl
{
    public class Manager
    {
        static Manager pInstance;
        /// <summary>
        /// Created on first access, which also opens and migrates the database.
        /// </summary>
        public static Manager Instance
        {
            get 
            {
                if (pInstance == null)
                    pInstance = new Manager();
                return pInstance; 
            }
        }

        private int pLevel;
        /// <summary>
        /// Password columns exist only for levels 2 to 4, so reaching level 1 never needs one.
        /// </summary>
        private int pMaxLevel = 4;
        private int pMinLevel = 1;
        private int pStartAccessLevel;
        private bool pEnabled;

        private Manager()
        {
            // Init must run before refreshSetting so Repository exists and the table is created.
            // refreshSetting must run before pLevel is assigned, since it loads pStartAccessLevel.
            Singleton<Database>.Instance.Init();
            refreshSetting();

            
            pLevel = pStartAccessLevel;
        }

        public void ShowConfigurationAccessLevelForm() 
        {
            Form form = new AccessLevelForm();
            form.ShowDialog();
            // Reloads Enabled and StartLevel after the dialog so changes made there take effect;
            // the current level itself is kept.
            refreshSetting();
        }

        public void ShowAccessLevelForm()
        {
            Form form = new UIFormLevel();
            form.ShowDialog();
            form.Dispose();
        }


        public int CurrentLevel
        {
            get
            {
                // When access control is disabled the getter reports MaxLevel + 1, which is 5, so
                // any check against levels 1 to 4 passes.
                if (pEnabled)
                    return pLevel;
                else
                    return (pMaxLevel + 1);
            }
            set
            {
                // Values outside 1..4, or equal to the current level, are ignored without logging
                // or raising the event.
                if ((value >= pMinLevel) && (value <= pMaxLevel) && (pLevel != value))
                {
                    pLevel = value;
                    Log.LogFile.StoreMessage("Access level " + pLevel.ToString());
                    // Subscribers receive null event args and must read CurrentLevel themselves.
                    if (AccessLevelChanged != null)
                        AccessLevelChanged(this, null);
                }
            }
        }

        public int StartLevel
        {
            get { return pStartAccessLevel; }
        }

        public int MaxLevel
        {
            get { return pMaxLevel; }
        }

        public int MinLevel
        {
            get { return pMinLevel; }
        }

        public bool Enabled
        {
            get { return pEnabled; }
        }

        private void refreshSetting()
        {
            var repository = Singleton<Database>.Instance.Repository;
            if (repository == null)
                return;
            // An empty table gets the default row first, so there is a first row to read below.
            if (repository.Count() == 0)
                repository.CreateDefaultInstance();
            var settings = repository.ToList();
            if (settings != null && settings.Count > 0)
            {
                // The first row must have StartLevel and Enabled set, as the default row does.
                pStartAccessLevel = settings[0].StartLevel.Value;
                pEnabled = (bool)settings[0].Enabled;
            }
        }

        internal int GetPwdLevel(int newLevel)
        {
            int pwdLevel = newLevel;
            // Moving down or staying at the same level needs no password and gives -1. While
            // disabled, CurrentLevel is 5, so this also always gives -1.
            if (this.CurrentLevel < newLevel)
            {
                pwdLevel = newLevel;
                // Walks down from newLevel to 2 and returns the highest level above the current
                // one that has a password. Example: current 1, newLevel 4, Password4 empty,
                // Password3 set gives 3. With no passwords set, the loop ends and -1 is returned.
                while (pwdLevel > 1)
                {
                    if (hasPassword("Password" + pwdLevel) && CurrentLevel < pwdLevel)
                        return pwdLevel;
                    pwdLevel--;
                }
            }
            return -1;
        }

        private bool hasPassword(string parameterName)
        {
            var repository = Singleton<Database>.Instance.Repository;
            // Each call reloads the rows from the database, so a password just saved is seen at
            // once.
            if (repository == null || repository.Count() == 0)
                return false;
            var settings = repository.ToList();
            switch (parameterName)
            {
                case "Password2":
                    return !string.IsNullOrEmpty(settings[0].Password2);
                case "Password3":
                    return !string.IsNullOrEmpty(settings[0].Password3);
                case "Password4":
                    return !string.IsNullOrEmpty(settings[0].Password4);
            }
            return false;
        }

        private bool verifyPassword(string parameterName, string input)
        {
            var repository = Singleton<Database>.Instance.Repository;
            if (repository == null || repository.Count() == 0)
                return false;
            var settings = repository.ToList()[0];
            string parameter = null;
            switch (parameterName)
            {
                case "Password2":
                    parameter = settings.Password2;
                    break;
                case "Password3":
                    parameter = settings.Password3;
                    break;
                case "Password4":
                    parameter = settings.Password4;
                    break;
            }
            // An empty stored password accepts any input. Otherwise the input must be non-empty
            // and match it exactly, case included.
            return (string.IsNullOrEmpty(parameter) || (!string.IsNullOrEmpty(input) && parameter == input));
        }

        internal bool SetCurrentLevel(int pwdLevel, int newLevel)
        {
            if (pwdLevel > -1)
            {
                UIInputBox dialog = new UIInputBox();
                dialog.Label = Resource.AccessLevel + " " + newLevel;
                dialog.Encrypted = true;
                dialog.ShowDialog();
                dialog.Dispose();
                // The typed value is read after the dialog is closed. A mismatch shows an error
                // and leaves the level unchanged.
                if (verifyPassword("Password" + pwdLevel, dialog.Value))
                {
                    this.CurrentLevel = newLevel;
                }
                else
                {
                    OkMessage.ShowDialog(Resource.Password, Resource.errorPassword);
                    return false;
                }
            }
            else
                this.CurrentLevel = newLevel;
            // Also true when the CurrentLevel setter ignored newLevel as out of range or
            // unchanged.
            return true;
        }

#region Event
        public event EventHandler AccessLevelChanged;
#endregion	
    }
}
