namespace TransmissionManager
{
    /// <summary>
    /// Delegato per l'evento del cambiamento della bilancia corrente.
    /// </summary>
	public delegate void CurrentChangedEventHandler(string scale);
}
