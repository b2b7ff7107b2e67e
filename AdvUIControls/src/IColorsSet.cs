/*
 * Exposes a readable and writable AutoColors switch for implementing controls.
 */
namespace AdvUIControls
{
	public interface IColorsSet
	{
		bool AutoColors{get; set;}
	}
}
