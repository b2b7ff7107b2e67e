/*
 * Gates a button's click by access level: each instance keeps its own required level, and the
 * click reaches the base handlers only when the manager's current level is at least that level.
 */
using System.Windows.Forms;
using Resco.UIElements;
using AdvUIControls;
namespace AccessLvl
{
    /// <summary>
    /// uncludes AccessLevel property 
    /// </summary>
    public class AdvUIButton : AdvUIControls.AdvUIButton
    {
        private AccessLevelEnum pAccessLevel = AccessLevelEnum.BASE;

        public AdvUIButton()
            : base()
        {
        }

        /// <summary>
        /// AccessLevel en/disable of button click, enable/disable as its Access level
        /// </summary>
        public AccessLevelEnum AccessLevel
        {
            #region
            get { return pAccessLevel; }
            set { pAccessLevel = value; }
            #endregion
        }

        #region Events
        protected override void OnClick(UIMouseEventArgs e)
        {
            // The enum is compared as an integer, so a required level of 3 lets the click through
            // at current level 3 or 4 and blocks it at 2.
            if ((int)pAccessLevel <= Manager.Instance.CurrentLevel)
            {
                base.OnClick(e);
                return;
            }

            AdvUIControls.Messagebox.OkMessage.ShowDialog(AccessLvl.Localization.Resource.OperationNotPossile);
        }
        #endregion
    }
}
