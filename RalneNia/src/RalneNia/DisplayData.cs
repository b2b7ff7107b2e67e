/*
 * Holds one snapshot of a scale's display state, built from a positional list of strings, and
 * raises PropertyChanged whenever a property is given a different value. The constructor assigns
 * every value through the property setters. No handler can be attached yet at that point, so
 * building an object raises no events. Only later assignments notify subscribers such as data
 * bindings, and only when the value really changes.
 */
namespace RalneNia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using ScaleDefinition;

    /// <summary>
    /// Contains the DisplayData class
    /// </summary>
    internal class DisplayData : IDisplayData, INotifyPropertyChanged
    {
        /// <summary>
        /// The list must hold at least thirteen entries, read by fixed index: 0 value, 1 unit, 2
        /// weight type, 3 tare type, 4 to 6 tares, 7 to 9 center zero, minimum weight and
        /// standstill, 10 range, 11 and 12 over and under range. A shorter list throws
        /// ArgumentOutOfRangeException at the first missing index, and extra entries are ignored.
        /// </summary>
        public DisplayData(List<String> item)
        {
            DisplayValue = item[0];
            DisplayUnit = item[1];
            WeightType = item[2];
            // A null or empty entry becomes TareTypeEnum.INVALID instead of reaching Enum.Parse,
            // which would throw on it. Other text is matched to member names case-insensitively,
            // so "invalid" also gives INVALID. Text that matches no name and is not a number
            // throws ArgumentException.
            if (!string.IsNullOrEmpty(item[3]))
            {
                TareType = (TareTypeEnum)Enum.Parse(typeof(TareTypeEnum), item[3], true);
            }
            else  // Init value for null TareType
            {
                TareType = TareTypeEnum.INVALID;
            }

            Tare = item[4];
            TarePT1 = item[5];
            TarePT2 = item[6];
            // Unlike the two enum fields, the flags get no fallback. Boolean.Parse accepts only
            // "True" or "False", in any case and with surrounding white space. A null entry throws
            // ArgumentNullException, and an empty one or anything else, such as "1", throws
            // FormatException.
            CenterZero = Boolean.Parse(item[7]);
            MinimunWeight = Boolean.Parse(item[8]);
            Standstill = Boolean.Parse(item[9]);
            // The same empty-to-INVALID rule as for TareType applies to the range entry.
            if (!string.IsNullOrEmpty(item[10]))
            {
                WRange = (WRangeEnum)Enum.Parse(typeof(WRangeEnum), item[10], true);
            }
            else  // Init value for null WRange
            {
                WRange = WRangeEnum.INVALID;
            }

            OverRange = Boolean.Parse(item[11]);
            UnderRange = Boolean.Parse(item[12]);
        }

        /// <summary>
        /// DisplayData PropertyChanged event. Notifies when a property is changed 
        /// into the DisplayData class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Weight string.
        /// </summary>
        public String DisplayValue
        {
            get
            {
                return pDisplayValue;
            }
            set
            {
                // Every setter in this class follows this pattern: it stores the value and
                // notifies only when the new value differs from the stored one. Strings compare by
                // content here, so assigning "12.5" over an existing "12.5" raises nothing, while
                // a change from null to "" does raise an event.
                if (value != pDisplayValue)
                {
                    pDisplayValue = value;
                    // The name passed must match the property name exactly, because binding
                    // clients use it to decide which value to refresh.
                    NotifyPropertyChanged("DisplayValue");
                }
            }
        }

        /// <summary>
        /// Weight UM string.
        /// </summary>
        public String DisplayUnit
        {
            get
            {
                return pDisplayUnit;
            }
            set
            {
                if (value != pDisplayUnit)
                {
                    pDisplayUnit = value;
                    NotifyPropertyChanged("DisplayUnit");
                }
            }
        }

        /// <summary>
        /// Weight type string.
        /// </summary>
        public String WeightType
        {
            get
            {
                return pWeightType;
            }
            set
            {
                if (value != pWeightType)
                {
                    pWeightType = value;
                    NotifyPropertyChanged("WeightType");
                }
            }
        }

        /// <summary>
        /// Weight type of tare.
        /// </summary>
        public TareTypeEnum TareType
        {
            get
            {
                return pTareType;
            }
            set
            {
                // Enum values compare by their numeric value, so setting the same member again
                // raises no event.
                if (value != pTareType)
                {
                    pTareType = value;
                    NotifyPropertyChanged("TareType");
                }
            }
        }

        /// <summary>
        /// Weight of tare.
        /// </summary>
        public String Tare
        {
            get
            {
                return pTare;
            }
            set
            {
                if (value != pTare)
                {
                    pTare = value;
                    NotifyPropertyChanged("Tare");
                }
            }
        }

        /// <summary>
        /// Weight of tare PT1.
        /// </summary>
        public String TarePT1
        {
            get
            {
                return pTarePT1;
            }
            set
            {
                if (value != pTarePT1)
                {
                    pTarePT1 = value;
                    NotifyPropertyChanged("TarePT1");
                }
            }
        }

        /// <summary>
        /// Weight of tare PT2.
        /// </summary>
        public String TarePT2
        {
            get
            {
                return pTarePT2;
            }
            set
            {
                if (value != pTarePT2)
                {
                    pTarePT2 = value;
                    NotifyPropertyChanged("TarePT2");
                }
            }
        }

        /// <summary>
        /// Center zero flag.
        /// </summary>
        public Boolean CenterZero
        {
            get
            {
                return pCenterZero;
            }
            set
            {
                // For flags, an event fires only on a real switch, such as false to true.
                if (value != pCenterZero)
                {
                    pCenterZero = value;
                    NotifyPropertyChanged("CenterZero");
                }
            }
        }

        /// <summary>
        /// Minimum weight flag.
        /// </summary>
        public Boolean MinimunWeight
        {
            get
            {
                return pMinimunWeight;
            }
            set
            {
                if (value != pMinimunWeight)
                {
                    pMinimunWeight = value;
                    NotifyPropertyChanged("MinimunWeight");
                }
            }
        }

        /// <summary>
        /// Standstill flag.
        /// </summary>
        public Boolean Standstill
        {
            get
            {
                return pStandstill;
            }
            set
            {
                if (value != pStandstill)
                {
                    pStandstill = value;
                    NotifyPropertyChanged("Standstill");
                }
            }
        }

        /// <summary>
        /// Weight range
        /// </summary>
        public WRangeEnum WRange
        {
            get
            {
                return pWRange;
            }
            set
            {
                if (value != pWRange)
                {
                    pWRange = value;
                    NotifyPropertyChanged("WRange");
                }
            }
        }

        /// <summary>
        /// OverRange flag, TRUE if value is above IDRange.Max
        /// </summary>
        public Boolean OverRange
        {
            get
            {
                return pOverRange;
            }
            set
            {
                if (value != pOverRange)
                {
                    pOverRange = value;
                    NotifyPropertyChanged("OverRange");
                }
            }
        }

        /// <summary>
        /// UnderRange flag, TRUE if value is below IDRange.Min
        /// </summary>
        public Boolean UnderRange
        {
            get
            {
                return pUnderRange;
            }
            set
            {
                if (value != pUnderRange)
                {
                    pUnderRange = value;
                    NotifyPropertyChanged("UnderRange");
                }
            }
        }

        /// <summary>
        /// Sends this object as the sender and the property name as the argument. When nobody has
        /// subscribed, the call does nothing.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Backing fields for the properties above. They should be written only through the
        /// setters, because a direct write would change the value without notifying bound
        /// listeners.
        /// </summary>
        private String pDisplayValue;
        private String pDisplayUnit;
        private String pWeightType;
        private TareTypeEnum pTareType;
        private String pTare;
        private String pTarePT1;
        private String pTarePT2;
        private Boolean pCenterZero;
        private Boolean pMinimunWeight;
        private Boolean pStandstill;
        private WRangeEnum pWRange;
        private Boolean pOverRange;
        private Boolean pUnderRange;
    }
}
