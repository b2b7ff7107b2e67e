using System;
using Resco.UIElements;
using System.Drawing;

namespace AdvUIControls
{
	/// <summary>
	/// Represents combobox with extended possibilities. For example auto colors.
	/// </summary>
	public class AdvUIComboBox : UIComboBox
	{
		private	bool	pAutoColors;

		public AdvUIComboBox()
		{
			initColors();
			// Subscribes to a static event. Dispose must unsubscribe, or the static event keeps
			// this control alive and keeps recolouring it.
			AdvUIControls.Drawing.ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
		}

		public bool AutoColors
		{	get { return pAutoColors; }
			set 
			{	pAutoColors = value;
				initColors();
			}
		}

		private	void	initColors()
		{	if (pAutoColors)
			{   BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
				ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
				DisabledForeColor = Color.DarkGray;
			}
		}

		/// <summary>
		/// Raises the System.Windows.Forms.Control.ForeColorChanged event.
		/// </summary>
		protected override void OnForeColorChanged()
		{
			// With AutoColors on, a ForeColor set from outside is put back to the scheme colour.
			// That assignment runs this method again, and the comparison then stops the recursion.
			if ((pAutoColors) && (ForeColor != AdvUIControls.Drawing.ColorsSet.DataForeColor))
			{	ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;	}
			base.OnForeColorChanged();
		}

		/// <summary>
		/// Releases the unmanaged resources used by the control and its child controls and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// A new delegate with the same target and method compares equal, so this removes the
			// handler added in the constructor.
			AdvUIControls.Drawing.ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
			base.Dispose(disposing);
		}

		private void currentColorSetChanged(object sender, EventArgs e)
		{	if (!pAutoColors) return;

			// The colour set can change on any thread, so the call is marshalled to the control's
			// thread.
			if (InvokeRequired)
			{   Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
				return;
			}
			initColors();
		}
	}
}
