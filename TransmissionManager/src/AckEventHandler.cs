using System;

namespace TransmissionManager
{
		/// <summary>
	/// Delegato per l'evento del ricevimento dell'ACK.
	/// </summary>
	public delegate void AckEventHandler(object sender, EventArgs e);
}
