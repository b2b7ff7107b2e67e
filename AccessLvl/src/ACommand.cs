using System.Timers;
using System.Windows.Forms;

namespace AccessLvl
{
    /// <summary>
    /// abstract template for commands, holds the minimal AccessLevel
    /// and the method Check against the current access level
    /// </summary>
    public abstract class ACommand
    {
        /// <summary>
        /// This value is static, so it is one minimum shared by every ACommand subclass, and
        /// setting it for one command changes it for all.
        /// </summary>
        private static AccessLevelEnum pAccessLevel = AccessLevelEnum.BASE;

        /// <summary>
        /// here is defined minimal acces level for command execution, based on abstract template AccessLevelEnum
        /// </summary>
        public static AccessLevelEnum AccessLevel
        {
            get { return pAccessLevel; }
            set { pAccessLevel = value; }
        }

        /// <summary>
        /// check for Access level for currently loged user
        /// set up the minimal Access level needed as a AccessLevel property
        /// </summary>
        /// <returns>true in case CHECK is done, false in default case</returns>
        protected static bool Check()
        {
            // This uses the same rule as the button: the check passes when the required level is
            // at most Manager.Instance.CurrentLevel. Otherwise it reports through the log and
            // returns false.
            if ((int)pAccessLevel <= Manager.Instance.CurrentLevel) return true;
            
            Log.LogFile.ShowMessage(AccessLvl.Localization.Resource.OperationNotPossile);
            return false;
        }
    }

}
