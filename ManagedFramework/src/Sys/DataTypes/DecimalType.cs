#region usings
using System;
using System.Xml;
using ManagedFramework.Utility;
#endregion

namespace ManagedFramework.Sys.DataTypes
{
    /// <summary>
    /// Datatype for 'DECIMAL'
    /// </summary>
    public class DecimalType : CommonType
    {
        #region attributes
        protected decimal Min_Def = decimal.MinValue;
        protected decimal Max_Def = decimal.MaxValue;
        protected string InitDecimalSeparator_Def = ".";
        /// <summary>
        /// These Init* defaults are the baseline that the Init*Changed properties compare against.
        /// </summary>
        protected int InitNumDecimal_Def = 1;
        protected float InitRound_Def = 1.0f;
        /// <summary>
        /// This is a plain field with no default to compare against, so no Changed flag exists for
        /// it.
        /// </summary>
        protected decimal increment = 0.1M;
        #endregion

        #region fields
        decimal min;
        decimal max;
        int initNumDecimal;
        float initRound;
        string initDecimalSeparator;
        #endregion

        #region Constructor

        /// <summary>
        /// Default Value
        /// </summary>
        public DecimalType()
        {
            Format_Def = "";
            Nullable_Def = true;
            DefaultValue_Def = "0";
            // Unlike the short type, the null value is a real 0 here, not null.
            NullValue_Def = new decimal(0);

            min = Min_Def;
            max = Max_Def;
            format = Format_Def;
            nullable = Nullable_Def;
            // DefaultValue_Def must stay parseable, because GetDefault falls back to it.
            defaultValue = DefaultValue_Def;   
            name = "Decimal";
            EnumCode = CB_EnumType.Decimal;
            initNumDecimal = this.InitNumDecimal_Def;
            initRound = this.InitRound_Def;
            initDecimalSeparator = this.InitDecimalSeparator_Def;
            
            nullValue = NullValue_Def; //default value
            pNativeType = typeof(decimal);
        }

        #endregion Constructor

        /// <summary>
        /// min value floats equal
        /// </summary>
        public decimal Increment
        {
            get
            {
                return increment;
            }
            set
            {
                increment = value;
            }
        }

        /// <summary>
        /// min value
        /// </summary>
        public decimal Min
        {
            get
            {
                return min;
            }
            set
            {
                min = value;
            }
        }

        /// <summary>
        /// max value
        /// </summary>
        public decimal Max
        {
            get
            {
                return max;
            }
            set
            {
                max = value;
            }
        }

        /// <summary>
        /// number of decimals
        /// </summary>
        public int InitNumDecimal
        {
            get { return initNumDecimal; }
            set { initNumDecimal = value; }
        }

        /// <summary>
        /// desired value (better to keep to zero to .5 round)
        /// </summary>
        public float InitRound
        {
            get
            {
                return initRound;
            }
            set
            {
                initRound = value;
            }
        }

        /// <summary>
        /// decimal separator 
        /// </summary>
        public string InitDecimalSeparator
        {
            get
            {
                return initDecimalSeparator;
            }
            set
            {
                initDecimalSeparator = value;
            }
        }

        #region AdvancedType
        /// <summary>
        /// true if the DefaultValue has been changed
        /// </summary>
        public override bool DefaultChanged
        {
            get
            {
                if (!(string.IsNullOrEmpty(defaultValue)) && (defaultValue != DefaultValue_Def))
                    return true;
                else
                    return false;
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
        public bool MinChanged
        {
            get { return min != Min_Def; }
        }

        /// <summary>
        /// true if the Max has been changed
        /// </summary>
        public bool MaxChanged
        {
            get { return max != Max_Def; }
        }
        /// <summary>
        /// true if the InitDecimalSeparator has been changed
        /// </summary>
        public bool InitDecimalSeparatorChanged
        {
            get { return initDecimalSeparator != InitDecimalSeparator_Def; }
        }
        /// <summary>
        /// true if the InitNumDecimal has been changed
        /// </summary>
        public bool InitNumDecimalChanged
        {
            get { return initNumDecimal != InitNumDecimal_Def; }
        }
        /// <summary>
        /// true if the InitRound has been changed
        /// </summary>
        public bool InitRoundChanged
        {
            // This is an exact float comparison, so a value read as 1.0 from XML counts as
            // unchanged.
            get { return initRound != InitRound_Def; }
        }
        #endregion

        #region type decimal
        /// <summary>
        /// the default value of the type, in datatype of this class
        /// </summary>
        public decimal CastedDefault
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

        private void SetDefault(decimal value)
        {
            // The value is written with numberFormat, the same format specifyInitData and
            // GetDefault parse with.
            defaultValue = value.ToString(numberFormat);
        }

        private decimal GetDefault()
        {
            // An unparseable defaultValue, including the empty string specifyInitData can set,
            // falls back to 0 without an error.
            decimal res = decimal.Parse(DefaultValue_Def);
            try
            {
                res = decimal.Parse(defaultValue, numberFormat);
            }
            catch
            {
            }

            return res;
        }
        #endregion type decimal

        /// <summary>
        /// to check the type boundaries
        /// </summary>
        /// <param name="val">the value to check</param>
        /// <returns></returns>
        public override bool IsValid(string val)
        {
            decimal t;
            // Empty input is valid only when Nullable is set; in that case the range is never
            // checked.
            if (string.IsNullOrEmpty(val))
            {
                return nullable;
            }
            try
            {
                // Unlike specifyInitData, conversion here goes through CB_Convert.ToDecimalNumber,
                // not decimal.Parse with numberFormat.
                t = CB_Convert.ToDecimalNumber(val);
            }
            catch
            {
                return false;
            }

            // Limits are inclusive: with Min 0 and Max 9.9, "9.9" passes and "10" fails.
            if (t < min || t > max)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Manual initialization of member data from attributes of current xml node.
        /// </summary>
        /// <remarks>If you don't provide this method, then member data will be initialized automatically from node' attributes.</remarks>
        public override IType specifyInitData(XmlReader reader)
        {
            // The type's XML settings are read as a fixed sequence of optional child elements:
            // Boundary, DefaultValue, InitNumDecimal, InitRound, InitDecimalSeparator, IsNull.
            // Each block only runs if the reader is positioned on that element, so elements
            // present out of this order are skipped. Any unparseable or out-of-range value throws
            // a LoadData exception.
            string attributeValue;
            bool DefValue = true;

            // The reader may arrive anywhere before the element named after this type; it is
            // advanced to that element first.
            if (reader.LocalName != name)
                reader.ReadToFollowing(name);

            // This steps from the type element onto its first child.
            reader.Read();
            while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name)
                reader.Read();

            //### BOUNDARY
            if (reader.LocalName == "Boundary")
            {
                //min
                attributeValue = reader.GetAttribute("Min");
                if (attributeValue != null)
                {
                    try
                    {
                        // Limits are parsed with numberFormat, not the current culture, so the XML
                        // uses one separator on every device.
                        Min = decimal.Parse(attributeValue, numberFormat);
                    }
                    catch
                    {
                        throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) Min=" + attributeValue + " ");
                    }
                }
                //max
                attributeValue = reader.GetAttribute("Max");
                if (attributeValue != null)
                {
                    try
                    {
                        Max = decimal.Parse(attributeValue, numberFormat);
                    }
                    catch
                    {
                        throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) Max=" + attributeValue + " ");
                    }
                }

                // check min and max
                if (Max < Min)
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) Boundary MIN=" + Min + " MAX=" + Max + " ");

                //it is expected that next node is default value
                reader.Read();
                // Whitespace and end tags are skipped until the next element, or until the reader
                // reaches a node named after this type.
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name)
                    reader.Read();
            }
            //### DEFAULT VALUE
            if (reader.LocalName == "DefaultValue")
            {
                // A missing Value attribute leaves defaultValue null, and the parse below then
                // throws.
                defaultValue = reader.GetAttribute("Value");
                DefValue = true;

                decimal tmp;
                try
                {
                    // Range checks use Min and Max as already set, so Boundary has to come before
                    // DefaultValue for its limits to apply.
                    tmp = decimal.Parse(defaultValue, numberFormat);
                }
                catch
                {
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) DefaultValue=" + defaultValue + " ");
                }

                if (tmp < Min)
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) DefaultValue=" + defaultValue + " MIN=" + Min + " ");
                if (tmp > Max)
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) DefaultValue=" + defaultValue + " MAX=" + Max + " ");

                //it is expected that next node is initNumDecimal
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name)
                    reader.Read();
            }

            //### INIT NUM DECIMAL
            if (reader.LocalName == "InitNumDecimal")
            {
                try
                {
                    // This uses int.Parse with the current culture, not numberFormat.
                    InitNumDecimal = int.Parse(reader.GetAttribute("Value"));
                }
                catch
                {
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) InitNumDecimal=" + reader.GetAttribute("Value"));
                }

                //it is expected that next node is initRound
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name)
                    reader.Read();
            }

            //### INIT ROUND
            if (reader.LocalName == "InitRound")
            {
                try
                {
                    // float.Parse uses numberFormat, so the XML uses one separator on every device.
                    InitRound = float.Parse(reader.GetAttribute("Value"), numberFormat);
                }
                catch
                {
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) InitRound=" + reader.GetAttribute("Value"));
                }

                //it is expected that next node is initDecimalSeparator
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name)
                    reader.Read();
            }

            //### INIT SEPARATOR
            if (reader.LocalName == "InitDecimalSeparator")
            {
                InitDecimalSeparator = reader.GetAttribute("Value");
                // Only "." and "," are accepted; a missing attribute (null) also fails this check.
                if ((InitDecimalSeparator != ".") && (InitDecimalSeparator != ","))
                    throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Decimal) InitDecimalSeparator=\"" + InitDecimalSeparator + "\"");

                //it is expected that next node is null value
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name)
                    reader.Read();
            }

            //### ISNULL 
            if (reader.LocalName == "IsNull")
            {
                // The IsNull element is expected to contain a child element; only a child named
                // NotNull makes the type non-nullable, and any other content leaves it nullable.
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name)
                    reader.Read();
                if (reader.LocalName == "NotNull")
                    Nullable = false;
                else
                    Nullable = true;
            }

            // DefValue starts true, so this block never runs and the default is kept even when the
            // type is nullable.
            if (!DefValue)
            {
                if (Nullable == true)
                    defaultValue = "";
            }

            return this;
        }
    }
}
