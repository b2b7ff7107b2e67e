/*
 * Declares an output channel with two string writes: WriteString and WriteStringAckNak.
 */
namespace TransmissionManager.Transmissions
{
	public interface ITransmission
	{
		void WriteString(string msg);
		void WriteStringAckNak(string msg);
	}
}
