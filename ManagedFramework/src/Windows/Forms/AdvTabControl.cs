using Resco.Controls.CommonControls;
using AdvUIControls.Media;

namespace ManagedFramework.Windows.Forms
{
	/// <summary>
	/// Tab control that plays a click sound when clicked.
	/// </summary>
	public class AdvTabControl : TabControl
	{
		#region EventHandlers Overrides
		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Click"></see> event.
		/// </summary>
		/// <param name="e">A <see cref="T:System.EventArgs"></see> that contains the event data.</param>
		protected override void OnClick(System.EventArgs e)
		{
			// The sound plays before the base class raises Click, so it is heard before any
			// handler runs.
			Beeper.Instance.Play();
			base.OnClick (e);
		}
		#endregion
	}
}
