/*
 * Defines two column data types that fill the shared default fields of their base types. DateType
 * keeps dates as strings with the "d" format. CurrencyUMType is a decimal type with four init
 * settings, decimal count, rounding, separator and unit, each of which has a Changed flag
 * comparing it with its default, and specifyInitData reads those settings from XML.
 */
using System;
using System.Xml;
using ManagedFramework.Utility;
namespace ManagedFramework.Sys.DataTypes
{
    public class DateType : StringType
    {
        public DateType() 
            : base()
        {
            // Nullable_Def and NullValue_Def are not set here, so their values come from the base
            // type.
            Format_Def = "d";
            DefaultValue_Def = null;
            name = "Date";
            EnumCode = CB_EnumType.Date;
            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            nullValue = NullValue_Def;
            pNativeType = typeof(string);
        }
    }

    public class CurrencyUMType : CommonType
    {
        /// <summary>
        /// Left at 0 by default; field initializers run before the constructor body, so these
        /// defaults are ready when it copies them.
        /// </summary>
        protected int InitNumDecimal_Def;
        protected string InitDecimalSeparator_Def = ".";
        protected float InitRound_Def = 1.0f;
        protected string InitUDM_Def = "";

        private int initNumDecimal;
        private float initRound;
        private string initDecimalSeparator;
        private string initUDM;

        public CurrencyUMType()
            : base()
        {
            Format_Def = "";
            Nullable_Def = true;
            DefaultValue_Def = "0";
            NullValue_Def = (decimal)0;
            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            name = "CurrencyUM";
            EnumCode = CB_EnumType.Decimal;
            initNumDecimal = InitNumDecimal_Def;
            initRound = InitRound_Def;
            initDecimalSeparator = InitDecimalSeparator_Def;
            initUDM = InitUDM_Def;
            pNativeType = typeof(decimal);
            nullValue = NullValue_Def;
        }

        public string InitUDM
        {
            get { return initUDM; }
            set { initUDM = value; }
        }

        public int InitNumDecimal
        {
            get { return initNumDecimal; }
            set { initNumDecimal = value; }
        }
        
        public float InitRound
        {
            get { return initRound; }
            set { initRound = value; }
        }

        public string InitDecimalSeparator
        {
            get { return initDecimalSeparator; }
            set { initDecimalSeparator = value; }
        }

        /// <summary>
        /// The Changed flags compare the current value with the type's default.
        /// </summary>
        public override bool DefaultChanged
        {
            get { return defaultValue != DefaultValue_Def; }
        }

        public override bool FormatChanged
        {
            get { return format != Format_Def; }
        }

        public override bool NullableChanged
        {
            get { return nullable != Nullable_Def; }
        }

        public bool InitDecimalSeparatorChanged
        {
            get { return initDecimalSeparator != InitDecimalSeparator_Def; }
        }

        public bool InitNumDecimalChanged
        {
            get { return initNumDecimal != InitNumDecimal_Def; }
        }

        public bool InitRoundChanged
        {
            // Exact float comparison: only a value equal to 1.0f counts as unchanged.
            get { return initRound != InitRound_Def; }
        }

        public bool InitUDMChanged
        {
            get { return initUDM != InitUDM_Def; }
        }

        /// <summary>
        /// Only checks for presence: any non-empty text passes without a numeric check, and empty
        /// text passes only when nullable.
        /// </summary>
        public override bool IsValid(string val)
        {
            return (!string.IsNullOrEmpty(val) || nullable); 
        }

        /// <summary>
        /// Expects the reader on or before this type's element, moves to its first child, then
        /// reads up to four optional children. They are only recognised in the order
        /// InitNumDecimal, InitRound, InitDecimalSeparator, InitUDM, since each is tested once, and
        /// this is returned.
        /// </summary>
        public override IType specifyInitData(System.Xml.XmlReader reader)
        {
            if (reader.LocalName != name)
                reader.ReadToFollowing(name);
            reader.Read();

            if (reader.LocalName == "InitNumDecimal")
            {
                // A missing or non-integer value is rethrown as a SystemData/LoadData exception
                // quoting the raw attribute.
                try { InitNumDecimal = int.Parse(reader.GetAttribute("Value")); }
                catch { throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (CurrencyUM) InitNumDecimal={0}", reader.GetAttribute("Value"))); }
                reader.Read();
                // Skips text, whitespace and end tags until the next element or a node named as
                // this type.
                while ((reader.NodeType != XmlNodeType.Element) && (reader.LocalName != Name))
                    reader.Read();
            }

            if (reader.LocalName == "InitRound")
            {
                try { InitRound = CB_Convert.ToSingleCurrency(reader.GetAttribute("Value")); }
                catch { throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (CurrencyUM) InitRound={0}", reader.GetAttribute("Value"))); }
                reader.Read();
                while ((reader.NodeType != XmlNodeType.Element) && (reader.LocalName != Name))
                    reader.Read();
            }

            if (reader.LocalName == "InitDecimalSeparator")
            {
                InitDecimalSeparator = reader.GetAttribute("Value");
                // Only "." and "," are accepted; the property already holds the rejected value
                // when the exception is thrown.
                if (InitDecimalSeparator != "." && InitDecimalSeparator != ",")
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (CurrencyUM) InitDecimalSeparator=\"{0}\"", InitDecimalSeparator));
                reader.Read();
                while ((reader.NodeType != XmlNodeType.Element) && (reader.LocalName != Name))
                    reader.Read();
            }

            if (reader.LocalName == "InitUDM")
            {
                InitUDM = reader.GetAttribute("Value");
                reader.Read();
                while ((reader.NodeType != XmlNodeType.Element) && (reader.LocalName != Name))
                    reader.Read();
            }

            return this;
        }
    }
}
