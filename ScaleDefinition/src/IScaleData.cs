namespace ScaleDefinition
{
    /// <summary>
    /// Selects the main tare or one of the two preset tares.
    /// </summary>
    public enum TareType
    {
        MAIN = 0,
        P1 = 1,
        P2 = 2
    }

    /// <summary>
    /// Picks which value to read; the three tare entries match Tare, TarePT1 and TarePT2 in the
    /// display data.
    /// </summary>
    public enum ScaleField
    {
        NET = 0,
        GROSS = 1,
        TARE = 2,
        TAREP1 = 3,
        TAREP2 = 4
    }

    /// <summary>
    /// Weights are returned as strings, so callers must parse them, for example with WeightValue.
    /// </summary>
    public interface IScaleData
    {
        /// <summary>
        /// Restitutisce il peso grezzo
        /// </summary>
        string Gross
        {
            get;
        }
        /// <summary>
        /// Restituisce il tara.
        /// Se nessuna operazione di tara è attiva restituisce il tara assoluto
        /// </summary>
        string Tare
        {
            get;
        }
        /// <summary>
        /// Restituisce il peso netto (Gross - Tare)
        /// </summary>
        string Net
        {
            get;
        }

        /// <summary>
        /// Identifica che tipo di tara è stata impostata
        /// </summary>
        TareTypeEnum TareSet
        {
            get;
        }

        /// <summary>
        /// Gets the status word in hex format
        /// </summary>
        string StatusWord
        {
            // This is the hex form; IScaleStatus gives the decoded bits.
            get;
        }

        /// <summary>
        /// Gets the ScaleStatus
        /// </summary>
        IScaleStatus GetScaleStatus();

        /// <summary>
        /// Under weight
        /// </summary>
        bool UnderWeight
        {
            get;
        }

        /// <summary>
        /// Stable weight
        /// </summary>
        bool StableWeight
        {
            get;
        }

        /// <summary>
        /// Over weight
        /// </summary>
        bool OverWeight
        {
            get;
        }

        /// <summary>
        /// Min weight
        /// </summary>
        bool MinWeight
        {
            get;
        }

        /// <summary>
        /// Reports whether the weight is at centre of zero.
        /// </summary>
        bool CenterZero
        {
            get;
        }
    }
}
