using System;

namespace ScaleDefinition
{
    /// <summary>
    /// Structure of status word
    /// </summary>
    /// <remarks>
    /// | No. of bits | Description |
    /// | ----------- | ----------- |
    ///   | 15 - 11 | [spare, set to zero]     |
    ///   | 10 | Weight ext LSB                    |
    ///   | 9 | Weight ext  MSB                    |
    ///   | 8 | Tare Lock                        |
    ///   | 7 | Tareset                            |
    ///   | 6 | Tare Store                        |
    ///   | 5 | Tare Type                        |
    ///   | 4 | Sealed scale                    |
    ///   | 3 | Under weight                    |
    ///   | 2 | Stable                            |
    ///   | 1 | Over weight                    |
    ///   | 0 | Min weight                       |        
    /// </remarks>
    public interface IScaleStatus
    {
        /// <summary>
        /// The class comment lists bits 0 to 10; CenterZero, ConfigError, ConverterFailure and
        /// InvalidWeight have no bit in that table.
        /// </summary>
        bool CenterZero
        {
            get;
        }

        bool ConfigError
        {
            get;
        }

        bool ConverterFailure
        {
            get;
        }

        bool InvalidWeight
        {
            get;
        }

        bool MinWeight
        {
            get;
        }

        bool OverWeight
        {
            get;
        }

        bool SealedScale
        {
            get;
        }

        bool StableWeight
        {
            get;
        }

        string StatusWord
        {
            get;
        }

        bool TareLock
        {
            get;
        }

        bool TareSet
        {
            get;
        }

        bool TareStore
        {
            get;
        }

        bool TareType
        {
            get;
        }

        bool UnderWeight
        {
            get;
        }

        /// <summary>
        /// Check this before trusting the other flags, as the status classes in this library do.
        /// </summary>
        bool ValidValue
        {
            get;
        }

        /// <summary>
        /// Bits 10 and 9 together form a two-bit weight extension field.
        /// </summary>
        bool WeightExtLSB
        {
            get;
        }

        bool WeightExtMSB
        {
            get;
        }
    }
}
