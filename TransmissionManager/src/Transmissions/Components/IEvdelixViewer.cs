using System.Windows.Forms;
using MultiFieldBus;

namespace Transmissions.Components
{
	/// <summary>
	/// Displays the EVDELIX weight fields.
	/// </summary>
	public interface IEvdelixViewer
	{
		void Update(ScaleDefinition.IMPPWeight evdelixWeight);		
		void Init();
		/// <summary>
		/// This resets the displayed values without a new reading.
		/// </summary>
		void ClearAllValue();
	}		
}
