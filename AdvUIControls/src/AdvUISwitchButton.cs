/*
 * Switch button that, when AutoColors is on, takes its back and fore colors from ColorsSet and
 * reapplies them whenever the current color set changes. The constructor subscribes to that event
 * and Dispose unsubscribes; the handler moves to the UI thread first.
 */
using System;
using Resco.UIElements;
using AdvUIControls.Drawing;
using System.Drawing;

namespace AdvUIControls
{
	public class AdvUISwitchButton : UISwitchButton
	{
		private bool pAutoColors = false;

		public AdvUISwitchButton()
		{
			initColors();
			ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
		}

		/// <summary>
		/// Determines if the colors of the button should be set automatically.
		/// </summary>
		public bool AutoColors
		{
			set
			{
				pAutoColors = value;
				// Turning it on applies the colors at once; turning it off keeps the current
				// colors.
				initColors();
			}
			get
			{
				return pAutoColors;
			}
		}

		private void initColors()
		{
			if(pAutoColors)
			{
				BackColor = ColorsSet.DataBackColor;
				ForeColor = ColorsSet.DataForeColor;
                DisabledForeColor = Color.DarkGray;
			}
		}

		protected override void OnForeColorChanged()
		{
			// While AutoColors is on, any other fore color is put back to the set's value.
			if(pAutoColors)
				if(ForeColor != ColorsSet.DataForeColor)
					ForeColor = ColorsSet.DataForeColor;

			 base.OnForeColorChanged ();
		}

		protected override void Dispose(bool disposing)
		{			
			ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);		
			base.Dispose (disposing);
		}

		void currentColorSetChanged(object sender, EventArgs e)
		{
			if(!pAutoColors)
				return;
			
			if(InvokeRequired)
			{
				Invoke(new EventHandler(currentColorSetChanged),new object[]{sender, e});
				return;
			}

			initColors();
		}
	}
}
