using System;

namespace TransmissionManager
{
	/// <summary>
	/// Delegato per l'evento dell'invio della stringa con il protocollo Ack-Nak.
	/// </summary>
	internal delegate void SendStringEventHandler(object sender, EventArgs e);
}
