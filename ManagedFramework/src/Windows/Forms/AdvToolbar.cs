using System;
using Resco.Controls.CommonControls;

namespace ManagedFramework.Windows.Forms
{
	/// <summary>
	/// Adds actions to toolbar control.
	/// </summary>
	public class AdvToolbar : ToolbarControl
	{
        #region Constructors

        public AdvToolbar()
            : base()
        {
            base.ItemEntered += new EventHandler(itemEntered);
        }

        /// <summary>
        /// Overrides item entered action. Play the sound each time
        /// an item is entered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void itemEntered(Object sender, EventArgs e)
		{
			AdvUIControls.Media.Beeper.Instance.Play();
		}

        #endregion

        #region Methods
        /// <summary>
        /// Overrides dispose pattern. Removes item entered action. Clears toolbar items.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Items are cleared before base disposal releases the control.
            if (disposing)
                dispose(this, null);
            base.Dispose(disposing);
        }
        /// <summary>
        /// Runs the unhook and clear on the thread that owns the control; when called from another
        /// thread it marshals itself through Invoke and returns, so the work happens once.
        /// </summary>
        private void dispose(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(dispose));
                return;
            }
            // A new delegate for the same method removes the subscription added in the
            // constructor, because delegates compare by target and method.
            base.ItemEntered -= new EventHandler(itemEntered);
            base.Items.Clear();
        }
        #endregion
	}


}
