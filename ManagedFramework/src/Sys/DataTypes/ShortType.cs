#region usings
using System;
#endregion

namespace ManagedFramework.Sys.DataTypes
{
    /// <summary>
    /// Description of ShortType.
    /// </summary>
    public class ShortType : BoundedType<short>
    {
        /// <summary>
        /// Min_Def and Max_Def are the full short range, so MinChanged and MaxChanged report true
        /// only after a narrower limit is set.
        /// </summary>
        private short Min_Def = short.MinValue;
        private short Max_Def = short.MaxValue;


        /// <summary>
        /// Constructor
        /// </summary>
        public ShortType()
        {
            Format_Def = "";
            Nullable_Def = true;
            // DefaultValue_Def must stay parseable as a short, because GetDefault parses it first
            // as the fallback.
            DefaultValue_Def = "0";
            NullValue_Def = null; //default value

            min = Min_Def;
            max = Max_Def;
            name = "Short";
            EnumCode = CB_EnumType.Short;
            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            nullValue = NullValue_Def;
            pNativeType = typeof(short);
            // This overrides the Nullable_Def copy made above, so a new instance rejects empty
            // input in IsValid, and NullableChanged reports true from the start.
            nullable = false; // vzdy
        }

        #region AdvancedType
        /// <summary>
        /// true if the DefaultValue has been changed
        /// </summary>
        public override bool DefaultChanged
        {
            get
            {
                // An empty or null default counts as unchanged, just like the original "0".
                return !(string.IsNullOrEmpty(defaultValue)) && (defaultValue != DefaultValue_Def);
            }
        }

        /// <summary>
        /// true if the Format has been changed
        /// </summary>
        public override bool FormatChanged
        {
            get { return format != Format_Def; }
        }

        /// <summary>
        /// true if the Nullable has been changed
        /// </summary>
        public override bool NullableChanged
        {
            get { return nullable != Nullable_Def; }
        }

        /// <summary>
        /// true if the Min has been changed
        /// </summary>
        public override bool MinChanged
        {
            get { return min != Min_Def; }
        }

        /// <summary>
        /// true if the Max has been changed
        /// </summary>
        public override bool MaxChanged
        {
            get { return max != Max_Def; }
        }        
        #endregion

        #region type short
        /// <summary>
        /// the default value of the type, in datatype of this class
        /// </summary>
        public short CastedDefault
        {
            get 
            {
                return GetDefault();
            }
            set 
            {
                SetDefault(value);
            }
        }

        private void SetDefault(short value)
        {
            defaultValue = value.ToString();
        }

        private short GetDefault()
        {
            // The built-in default is parsed first, so an unparseable or out-of-range defaultValue
            // (for example "abc" or "40000") quietly yields 0 instead of throwing.
            short res = short.Parse(DefaultValue_Def);
            try
            {
                res = short.Parse(defaultValue);
            }
            catch
            {
            }

            return res;
        }

        #endregion type short

        /// <summary>
        /// to check the type boundaries
        /// </summary>
        /// <param name="val">the value to check</param>
        /// <returns></returns>
        public override bool IsValid(string val)
        {
            short t;
            // Empty input is accepted only when the type is nullable; no parsing is attempted.
            if (string.IsNullOrEmpty(val))
            {
                return nullable;
            }
        
            try
            {
                // short.Parse uses the current culture and throws on overflow, so "32768" is
                // rejected here before the range check.
                t = short.Parse(val);
            }
            catch
            {
                return false;
            }

            // Both limits are inclusive: with min 0 and max 10, "10" passes and "11" fails.
            if (t < min || t > max)
            {
                return false;
            }
            return true;
        }

        protected override void CheckBoundary()
        {
            // Equal limits are allowed, which pins the type to a single value.
            if (Max < Min)
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Short) Boundary MIN=" + Min + " MAX=" + Max);
        }

        /// <summary>
        /// Throws rather than returning false, so a bad default stops the settings load instead of
        /// being clamped.
        /// </summary>
        protected override void CheckDefault()
        {
            short tmp;
            try
            {
                tmp = short.Parse(defaultValue);
            }
            catch
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Short) DefaultValue=" + defaultValue);
            }
            if (tmp < Min)
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Short) DefaultValue=" + defaultValue + " MIN=" + Min);
            if (tmp > Max)
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Short) DefaultValue=" + defaultValue + " MAX=" + Max);
        }

    }
}
