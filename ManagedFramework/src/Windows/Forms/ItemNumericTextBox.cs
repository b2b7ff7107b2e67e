/*
 * Detail-view text box item that only stores decimal places and a decimal minimum and maximum;
 * nothing here applies them to the entered text.
 */
using Resco.Controls.DetailView;

namespace ManagedFramework.Windows.Forms
{
	public class ItemNumericTextBox : ItemTextBox
	{
		#region Properties
		private int pDecimalPlaces;
		private decimal pMaximum;
		private decimal pMinimum;
		public int DecimalPlaces { get { return pDecimalPlaces; } set { pDecimalPlaces = value; } }
		public decimal Maximum { get { return pMaximum; } set { pMaximum = value; } }
		public decimal Minimum { get { return pMinimum; } set { pMinimum = value; } }
		#endregion Properties
		public ItemNumericTextBox()
		{
		}
	}
}
