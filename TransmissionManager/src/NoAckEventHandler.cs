using System;

namespace TransmissionManager
{
	/// <summary>
	/// Delegato per l'evento del mancato ricevimento dell'ACK, da parte dello strumento, 
	/// durante la procedura di rinvio della stringa Pesata.
	/// </summary>
	public delegate void NoAckEventHandler(object sender, EventArgs e);
}
