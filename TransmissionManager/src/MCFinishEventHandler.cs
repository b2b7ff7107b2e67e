using System;

namespace TransmissionManager
{
    /// <summary>
    /// Delegato per l'evento del completamento della stampa del Movimento.
    /// </summary>
    public delegate void MCFinishEventHandler(object sender, EventArgs e);
}
