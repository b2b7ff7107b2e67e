using System;

namespace TransmissionManager
{
	/// <summary>
	/// Delegato per l'evento del completamento della stampa della Pesata.
	/// </summary>
	public delegate void MPFinishEventHandler(object sender, EventArgs e);
}
