namespace ManagedFramework.Utility
{
    /// <name>TipoArrotondamento</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Elenca le possibile tipi di arrotondamento.
    /// </summary>
    /// <returns></returns>
    public enum TipoArrotondamento
    {
        /// <summary>
        /// Arrotondamento matematico
        /// </summary>
        Matematico,
        /// <summary>
        /// Arrotondamento per eccesso
        /// </summary>
        Eccesso,
        /// <summary>
        /// Arrotondamento per difetto
        /// </summary>
        Difetto,
    }
}
