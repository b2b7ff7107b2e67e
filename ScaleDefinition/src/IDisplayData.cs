using System.ComponentModel;

namespace ScaleDefinition
{
    /// <summary>
    /// Weight Range
    /// </summary>
    /// <remarks>
    ///     W1 : lo - wp2
    ///     W2 : wp2 + dp2 - wp3
    ///     W3 : wp3 + dp3 - fs
    ///     NONE : fs
    ///     INVALID : no range given
    /// </remarks>
    public enum WRangeEnum { W1, W2, W3, NONE, INVALID };

    /// <summary>
    /// Tare Type (INVALID: no tare type given)
    /// </summary>
    public enum TareTypeEnum { T, PT, P, NONE, INVALID };

    /// <summary>
    /// Weight Type
    /// </summary>
    public enum WeightTypeEnum { B, NET };


    public interface IDisplayData : INotifyPropertyChanged
    {
        /// <summary>
        /// Value and unit are held as separate strings, ready to be shown.
        /// </summary>
        string DisplayValue
        {
            get;
        }

        string DisplayUnit
        {
            get;
        }

        string WeightType
        {
            get;
        }

        /// <summary>
        /// NONE means no tare is active.
        /// </summary>
        TareTypeEnum TareType
        {
            get;
        }

        string Tare
        {
            get;
        }

        string TarePT1
        {
            get;
        }

        string TarePT2
        {
            get;
        }
        
        bool CenterZero
        {
            get;
        }

        bool MinimunWeight
        {
            get;
        }

        bool Standstill
        {
            get;
        }

        /// <summary>
        /// Weight Range of the weight value (W1-W2-W3)
        /// </summary>
        WRangeEnum WRange
        {
            get;
        }

        /// <summary>
        /// Over range
        /// </summary>
        bool OverRange
        {
            get;
        }

        /// <summary>
        /// Under range
        /// </summary>
        bool UnderRange
        {
            get;
        }
    }
}
