/*
 * Describes a 64-bit integer column type with optional range bounds, a default value and, in
 * identity mode, a seed and step. The Def fields hold the baseline values that the Changed
 * properties compare against, so only settings that differ from them count as changed. IsValid,
 * CheckBoundary and CheckDefault enforce the same inclusive Min to Max range on values and on the
 * default. Identity instances read their settings from an IdentityLong element instead of the base
 * type's init data.
 */
using System;
using System.Xml;

namespace ManagedFramework.Sys.DataTypes
{
    public class LongType : BoundedType<long>
    {
        private long Min_Def = Int64.MinValue;
        private long Max_Def = Int64.MaxValue;

        private int Seed_Def = 1;
        private int Step_Def = 1;

        private long seed;
        private long step;

        private bool isIdentity;

        /// <summary>
        /// Leaves NullValue_Def null, while the identity constructor uses 0. Both constructors end
        /// with nullable false, and because Nullable_Def stays true, NullableChanged reports true
        /// until nullable is set back to true.
        /// </summary>
        public LongType()
        {
            Format_Def = "";
            Nullable_Def = true;
            DefaultValue_Def = "0";
            NullValue_Def = null;

            min = Min_Def;
            max = Max_Def;
            name = "Long";
            EnumCode = CB_EnumType.Long;
            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            nullValue = NullValue_Def;

            pNativeType = typeof(long);

            seed = Seed_Def;
            step = Step_Def;

            nullable = false;
        }

        public LongType(bool isIdentity)
        {
            Format_Def = "";
            Nullable_Def = true;
            DefaultValue_Def = "0";
            NullValue_Def = 0L;

            min = Min_Def;
            max = Max_Def;

            name = "Long";
            EnumCode = CB_EnumType.Long;
            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            nullValue = NullValue_Def;
            this.isIdentity = isIdentity;

            pNativeType = typeof(long);

            seed = Seed_Def;
            step = Step_Def;

            nullable = false;
        }

        public bool IsIdentity
        {
            get { return isIdentity; }
        }

        public long IdentitySeed
        {
            get { return seed; }
            set { seed = value; }
        }

        public long IdentityStep
        {
            get { return step; }
            set { step = value; }
        }

        public override bool DefaultChanged
        {
            // An empty default and the baseline "0" both count as unchanged.
            get { return !string.IsNullOrEmpty(defaultValue) && defaultValue != DefaultValue_Def; }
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

        public long CastedDefault
        {
            get { return GetDefault(); }
            set { SetDefault(value); }
        }

        private void SetDefault(long value)
        {
            defaultValue = value.ToString();
        }

        private long GetDefault()
        {
            // Falls back to 0 when the stored default does not parse, e.g. "abc" or an empty value
            // yields 0 instead of throwing.
            long retval = long.Parse(DefaultValue_Def);
            try
            {
                retval = long.Parse(defaultValue);
            }
            catch
            {
            }
            return retval;
        }

        public override IType specifyInitData(XmlReader reader)
        {
            if (!isIdentity)
            {
                return base.specifyInitData(reader);
            }
            else
            {
                return specifyInitDataIdentity(reader);
            }
        }

        protected IType specifyInitDataIdentity(XmlReader reader)
        {
            // Moves forward to the next IdentityLong element when the reader is not already on
            // one.
            if (reader.LocalName != "IdentityLong")
            {
                reader.ReadToFollowing("IdentityLong");
            }

            string s;

            // A missing attribute gives 1, while a present but non-numeric one makes long.Parse
            // throw to the caller.
            s = reader.GetAttribute("Seed");
            if (s != null)
            {
                seed = long.Parse(s);
            }
            else
            {
                seed = 1;
            }

            s = reader.GetAttribute("Step");
            if (s != null)
            {
                step = long.Parse(s);
            }
            else
            {
                step = 1;
            }

            // Identity columns are always made non-nullable here.
            Nullable = false;

            return this;
        }

        private void InitDataToXmlIdentity(XmlWriter writer)
        {
            // Writes the same element and attributes that specifyInitDataIdentity reads, e.g.
            // <IdentityLong Seed="1" Step="1" />.
            writer.WriteStartElement("IdentityLong");
            writer.WriteAttributeString("Seed", seed.ToString());
            writer.WriteAttributeString("Step", step.ToString());
            writer.WriteEndElement();
        }

        public override bool IsValid(string val)
        {
            // An empty value is valid only when the type is nullable. Otherwise the bounds are
            // inclusive, so with Min 0 and Max 10, "10" passes and "11" fails.
            if (string.IsNullOrEmpty(val))
            {
                return nullable;
            }
            long value;
            try
            {
                value = long.Parse(val);                
            }
            catch
            {
                return false;
            }
            if ((value < min) || (value > max))
            {
                return false;
            }
            return true;
        }

        protected override void CheckBoundary()
        {
            // Equal bounds are allowed; only Max below Min throws.
            if (Max < Min)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Long) Boundary MIN=" + Min + " MAX=" + Max);
            }
        }

        protected override void CheckDefault()
        {
            long df;
            try
            {
                // The default must parse and lie within Min..Max. Each failure throws a load-data
                // exception naming the offending values.
                df = long.Parse(defaultValue);
            }
            catch
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Long) DefaultValue=" + defaultValue);
            }
            if (df < Min)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Long) DefaultValue=" + defaultValue + " MIN=" + Min);
            }
            if (df > Max)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, " (Long) DefaultValue=" + defaultValue + " MAX=" + Max);
            }
        }
    }
}
