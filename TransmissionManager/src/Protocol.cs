using System;

namespace TransmissionManager
{
	/// <summary>
	/// Enum del protocollo di comunicazione.
	/// </summary>
	public enum Protocol
	{
		/// <summary>
		/// Numeric values may be persisted, so they must not be renumbered.
		/// </summary>
		Ciclico = 0,
		ARichiesta = 1,
		AckNak = 2,
		ComandiRemoti = 3
	}
}
