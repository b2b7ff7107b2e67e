/*
 * Date-time configuration type whose bounds default to DateTime.MinValue and DateTime.MaxValue.
 * Its default is kept as a string in the sortable pattern and compared with the constructor's
 * values to report which settings configuration changed. Loaded defaults are parsed with the
 * invariant culture and checked against the bounds. IsValid accepts empty text only when the type
 * is nullable, and otherwise parses with the current culture and tests the range inclusively.
 */
using System;
using System.Globalization;
using ManagedFramework.Metrology;
using Log;


using ManagedFramework.Utility;
using ManagedFramework.Localization.Resources;

namespace ManagedFramework.Sys.DataTypes
{
    public class DateTimeType : BoundedType<DateTime>
    {
        protected DateTime Min_Def = DateTime.MinValue;
        protected DateTime Max_Def = DateTime.MaxValue;

        /// <summary>
        /// Constructor without parameters
        /// Format_Def property represente the default format in the database for a type datetime  (sqlce)
        /// defaultValue_Def its set as Min-Date
        /// Nullable_Def property represente whether datetype can set null or not
        /// </summary>        
        public DateTimeType()
        {
            
            // The sortable pattern is yyyy'-'MM'-'dd'T'HH':'mm':'ss, so the default string below
            // becomes "0001-01-01T00:00:00".
            Format_Def = CultureInfo.InvariantCulture.DateTimeFormat.SortableDateTimePattern;
            Nullable_Def = true;
            // Must follow the assignment to Format_Def, because the default string is formatted
            // with it.
            DefaultValue_Def = DateTime.MinValue.ToString(Format_Def);
            NullValue_Def = DateTime.MinValue;            
            min = Min_Def;
            max = Max_Def;
            name = "DateTime";
            enumType = CB_EnumType.DateTime;
            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            nullValue = NullValue_Def;
            pNativeType = typeof(DateTime);
        }

        #region Public
        #region Fields
        public override bool DefaultChanged
        {
            // An empty or null default counts as unchanged; Default's setter already ignores empty
            // strings.
            get { return !String.IsNullOrEmpty(defaultValue) && (defaultValue != DefaultValue_Def); }
        }

        public override bool FormatChanged
        {
            get { return format != Format_Def; }
        }

        public override bool NullableChanged
        {
            get { return nullable != Nullable_Def; }
        }

        public override bool MinChanged
        {
            get { return min != Min_Def; }
        }
        

        public override bool MaxChanged
        {
            get { return max != Max_Def; }
        }
        #endregion

        #region Properties

        public DateTime CastedDefault
        {
            get { return GetDefault(); }
            set { SetDefault(value); }
        }

        private void SetDefault(DateTime value)
        {
            // Written in the sortable pattern regardless of Format, so the invariant parse in
            // GetDefault can read it back.
            this.defaultValue = value.ToString(Format_Def);
            
        }
        private DateTime GetDefault()
        {
            // Starts from the parsed DefaultValue_Def, so a stored default that does not parse
            // yields that value instead of throwing.
            DateTime tmpDefault = DateTime.Parse(DefaultValue_Def, CultureInfo.InvariantCulture.DateTimeFormat);
            try
            {
                tmpDefault = DateTime.Parse(this.defaultValue, CultureInfo.InvariantCulture.DateTimeFormat);
            }
            catch 
            {
            }
            return tmpDefault;

        }
        #endregion
        

        #region Methods

        public override bool IsValid(string val)
        {
            if (string.IsNullOrEmpty(val))
                return this.nullable;

            DateTime target;

            try
            {
                // Unlike CheckDefault, this parse uses the current culture, so the text it accepts
                // depends on the machine's settings.
                target = DateTime.Parse(val);
            }
            catch
            {
                return false;
            }
            // Bounds are inclusive: a value equal to Min or Max passes.
            if ((target < this.min) || (target > this.max))
                return false;
            return true;
        }
        #endregion
        #endregion

        #region Privates
        #region Methods
        /// <summary>
        /// Check whether minimum value and maximum value are correct
        /// </summary>        
        protected override void CheckBoundary()
        {
            // Equal bounds are allowed; only a Max earlier than Min is rejected.
            if (Max < Min)
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, String.Format(" ({0}) Boundary MIN=\"{1}\" MAX=\"{2}\"", name, Min.ToString(Format), Max.ToString(Format)));
        }

        /// <summary>
        /// Check whether default is correct
        /// </summary>        
        protected override void CheckDefault()
        {
            DateTime DefTime;

            try
            {
                // A null default, which occurs when the DefaultValue element has no Value
                // attribute, also fails to parse and is reported as a load error.
                DefTime = DateTime.Parse(this.defaultValue, CultureInfo.InvariantCulture.DateTimeFormat);
            }
            catch
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, String.Format(" ({0}) DefaultValue=\"{1}\"", name, this.defaultValue));
            }

            // Limits are inclusive: with Min at 2000-01-01 a default of 1999-12-31 throws, and the
            // message shows both dates formatted with Format.
            if (DefTime < this.Min)
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, String.Format(" ({0}) DefaultValue=\"{1}\" MIN=\"{2}\"", this.name, DefTime.ToString(this.Format), this.Min.ToString(this.Format)));
            if (DefTime > this.Max)
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, String.Format(" ({0}) DefaultValue=\"{1}\" MAX=\"{2}\"", this.name, DefTime.ToString(this.Format), this.Max.ToString(this.Format)));
        }
        #endregion
        #endregion
       

    }
}
