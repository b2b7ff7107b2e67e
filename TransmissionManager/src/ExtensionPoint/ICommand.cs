/*
 * Declares a pluggable command that maps its string arguments and a transmission to a string.
 */
namespace TransmissionManager.ExtensionPoint
{
	public interface ICommand
	{
		string Process(string dato, string bilancia, string valore, global::TransmissionManager.Transmissions.ITransmission transmission);
	}
}
