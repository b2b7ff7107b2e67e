/*
 * Integer data type with inclusive min and max bounds, a default value held as a string, and
 * optional identity settings (seed and step). The constructors copy the _Def fields into the
 * working fields. The *Changed properties compare the current settings with those same fields to
 * report which constraints differ from the defaults. specifyInitData reads XML setup and goes to
 * the identity reader when isIdentity is set. IsValid, CheckBoundary and CheckDefault test values
 * and settings against the range.
 */
using System;
using System.Xml;

namespace ManagedFramework.Sys.DataTypes
{
    public class IntType : BoundedType<Int32>
    {

        private Int32 seed;
        private Int32 step;
        private bool isIdentity;

        /// <summary>
        /// Defaults: the full Int32 range, with seed and step both 1.
        /// </summary>
        private Int32 Min_Def = Int32.MinValue;
        private Int32 Max_Def = Int32.MaxValue;
        private Int32 Seed_Def = 1;
        private Int32 Step_Def = 1;

        #region Constructors
        /// <summary>
        /// Must be used by the DataTypesFactory
        /// </summary>
        public IntType()
        {

            // The parameterless constructor fills in the format, nullable, default and null-value
            // defaults before copying them into the working fields.
            Format_Def = "";
            Nullable_Def = true;
            DefaultValue_Def = "0";
            NullValue_Def = null;

            this.min = Min_Def;
            this.max = Max_Def;

            //Type
            this.name = "Int";
            this.EnumCode = CB_EnumType.Int;

            //Properties
            this.format = Format_Def;
            this.nullable = Nullable_Def;
            this.defaultValue = DefaultValue_Def;
            this.nullValue = NullValue_Def;

            this.pNativeType = typeof(int);

            this.seed = Seed_Def;
            this.step = Step_Def;
            // This overrides the true copied from Nullable_Def just above. As a result,
            // NullableChanged reports true for a freshly built instance (false != true).
            this.nullable = false;

        }

        /// <summary>
        /// Must be used by the DataTypesFactory
        /// </summary>
        public IntType( bool isIdentity)
        {


            this.min = Min_Def;
            this.max = Max_Def;

            //Type
            this.name = "Int";
            this.EnumCode = CB_EnumType.Int;

            //Properties
            this.format = Format_Def;
            this.nullable = Nullable_Def;
            this.defaultValue = DefaultValue_Def;
            this.nullValue = NullValue_Def;

            this.isIdentity = isIdentity;

            this.pNativeType = typeof(int);

            this.seed = Seed_Def;
            this.step = Step_Def;
            this.nullable = false;
        }
        #endregion

        #region Properties
        public bool IsIdentity
        {
            get { return this.isIdentity; }
        }

        public Int32 IdentitySeed
        {
            get { return this.seed; }
            set { this.seed = value; }
        }

        public Int32 IdentityStep
        {
            get { return this.step; }
            set { this.step = value; }
        }

        #region Default Constraints properties

        public override bool DefaultChanged
        {
            get
            {
                // An empty default or "0" counts as unchanged; "5" counts as changed.
                return !(string.IsNullOrEmpty(this.defaultValue) || this.defaultValue == DefaultValue_Def);
            }
        }

        public override bool FormatChanged
        {
            get
            {
                return this.format != Format_Def;
            }
        }

        public override bool NullableChanged
        {
            get
            {
                return this.nullable != Nullable_Def;
            }
        }

        public override bool MinChanged
        {
            get
            {
                return this.min != Min_Def;
            }
        }

        public override bool MaxChanged
        {
            get
            {
                return this.max != Max_Def;
            }
        }

        public Int32 CastedDefault
        {
            get { return this.GetDefault(); }
            set { SetDefault(value); }
        }


        #endregion



        #endregion // Properties

        #region Public Methods
        private void SetDefault(Int32 value)
        {
            this.defaultValue = value.ToString();
        }

        private Int32 GetDefault()
        {
            // When defaultValue does not parse, for example "abc" or an overflowing value, the
            // value parsed from DefaultValue_Def is returned instead; after the parameterless
            // constructor this is 0.
            Int32 ret = Int32.Parse(DefaultValue_Def);
            try
            {
                ret = Int32.Parse(this.defaultValue);
            }
            catch
            {
                
            }
            return ret;
        }



        /// <summary>
        /// Identity types read their settings from an IdentityInt element instead of the base
        /// format.
        /// </summary>
        public override IType specifyInitData(XmlReader reader)
        {
            if (!isIdentity)
                return base.specifyInitData(reader);
            else
                return  specifyInitDataIdentity(reader);
        }

        public IType specifyInitDataIdentity(XmlReader reader)
        {
            // If the reader is not already on an IdentityInt element, it advances to the next one.
            if (reader.LocalName != "IdentityInt")
                reader.ReadToFollowing("IdentityInt");


            // A missing Seed or Step falls back to 1, while a non-numeric one makes Int32.Parse
            // throw to the caller.
            String attr = reader.GetAttribute("Seed");
            if (attr != null)
                this.seed = Int32.Parse(attr);
            else
                this.seed = 1;
            attr = reader.GetAttribute("Step");
            if (attr != null)
                this.step = Int32.Parse(attr);
            else
                this.step = 1;
            
            // An identity value is always non-nullable, whatever was set before.
            this.Nullable = false;

            return this;
        }

        /// <summary>
        /// This writes the form that specifyInitDataIdentity reads: seed 1 and step 1 give
        /// &lt;IdentityInt Seed="1" Step="1" /&gt;.
        /// </summary>
        private void InitDataToXmlIdentity(XmlWriter writer)
        {
            writer.WriteStartElement("IdentityInt");
            writer.WriteAttributeString("Seed", this.seed.ToString());
            writer.WriteAttributeString("Step", this.step.ToString());
            writer.WriteEndElement();
        }
        #endregion

        #region Validation
        public override bool IsValid(string val)
        {
            // A null or empty string is valid only when the type is nullable.
            if ( string.IsNullOrEmpty(val) ) return this.nullable;


            Int32 integer;
            try 
            {
                // Text that cannot be parsed, including values outside Int32 such as "2147483648",
                // makes the value invalid.
                integer = Int32.Parse(val);
            }
            catch
            {
                return false;
            }
            
            // The bounds are inclusive: with min 0 and max 10, "10" is valid and "11" is not.
            if( integer < this.min || integer > this.max)
            {
                return false;
            }
            
            

            return true;
        }

        protected override void CheckBoundary()
        {
            // Min equal to Max is accepted; only an inverted range fails.
            if (this.Max < this.Min)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Int) Boundary MIN={0} MAX={1}", this.Min, this.Max));

            }
        }

        
        protected override void CheckDefault()
        {
            Int32 val;
            try
            {
                // The default is checked in order: first that it parses, then against Min, then
                // against Max. Each failure message quotes the offending value.
                val = Int32.Parse(this.defaultValue);
            }
            catch
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Int) DefaultValue={0}", this.defaultValue));
            }

            if (val < this.Min)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Int) DefaultValue={0} MIN={1}", this.defaultValue, this.Min));

            }
            if (val > this.Max)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Int) DefaultValue={0} MAX={1}", this.defaultValue, this.Max));

            }
        }
        #endregion

        
    }
}
