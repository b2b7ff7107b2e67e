/*
 * Panel with a rounded black border holding one right-aligned label whose Text is bound, colored
 * from the shared data color set.
 */
using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework.Configuration
{
	public partial class DataTemplate : Resco.UIElements.UIUserPanel
	{
		public DataTemplate()
		{
			InitializeComponent();
			
			// The label is colored on its own, after InitializeComponent has created it.
			this.BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
			this.ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
			
			pLbl.BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
			pLbl.ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
		}
	}
}
