/*
 * Describes a float field type by its bounds, default value, null handling and display settings,
 * filled with standard values by the constructor. The protected *_Def fields are the baseline that
 * each *Changed property compares the current setting against, so a property reports a change only
 * when its value differs from that baseline. IsValid checks user text against nullability and the
 * min–max range. CheckBoundary and CheckDefault throw a framework exception when the bounds are
 * inverted or the default text cannot be parsed or lies outside them.
 */
using System;
using ManagedFramework.Utility;


namespace ManagedFramework.Sys.DataTypes
{
    public class FloatType : BoundedDecType<float>
    {

        /// <summary>
        /// Baseline values, also assigned to the live fields in the constructor, so that a fresh
        /// instance reports no change for min, max, rounding, decimal count or separator.
        /// </summary>
        protected float Min_Def = float.MinValue;
        protected float Max_Def = float.MaxValue;
        protected string InitDecimalSeparator_Def=".";
        protected int InitNumDecimal_Def = 1;
        protected float InitRound_Def = 1;
                
        /// <summary>
        /// Current Std Definitions.
        /// </summary> 
        public FloatType()
        {
            Format_Def = "";
            Nullable_Def = true;       // Nullable is allways true                 
            DefaultValue_Def = "0";    // DefaultValue is not afected becouse is allways need.
            NullValue_Def = 0;         // This not important when Nullable = false.

            // Asigna inicialmente los valores standart a la clase Float

            min = Min_Def;
            max = Max_Def;
            increment = 0.1F;

            name = "Float";
            EnumCode = CB_EnumType.Float;

            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            InitNumDecimal = InitNumDecimal_Def;
            InitRound = InitRound_Def;
            InitDecimalSeparator = InitDecimalSeparator_Def;
            nullValue = NullValue_Def;
            pNativeType = typeof(float);

            // asigna por omision Nullable = False.

            nullable = false;  
        }

        /// <summary>
        /// Compares text, not numbers: "0" and "" count as unchanged, while "2.5" and even "0.0"
        /// count as changed.
        /// </summary>
        public override bool DefaultChanged
        {
            get
            {
                return (!string.IsNullOrEmpty(defaultValue) && (defaultValue != DefaultValue_Def));
            }
        }

        public override bool FormatChanged
        {
            get { return (format != Format_Def); }
        }

        /// <summary>
        /// The constructor leaves nullable false while Nullable_Def is true, so this reports true
        /// on a new instance until nullable is set back to true.
        /// </summary>
        public override bool NullableChanged
        {
            get { return !(nullable == Nullable_Def); }
        }

        public override bool MinChanged
        {
            get { return !(min == Min_Def); }
        }

        public override bool MaxChanged
        {
            get { return !(max == Max_Def); }
        }

        public override bool InitDecimalSeparatorChanged
        {
            get { return (initDecimalSeparator != InitDecimalSeparator_Def); }
        }

        public override bool InitNumDecimalChanged
        {
            get { return !(initNumDecimal == InitNumDecimal_Def); }
        }

        public override bool InitRoundChanged
        {
            get { return !(initRound == InitRound_Def); }
        }

        public float CastedDefault
        {
            get { return GetDefault(); }
            set { SetDefault(value); }
        }

        private void SetDefault(Single value)
        {
            // Stored with numberFormat, the same format CheckDefault and GetDefault parse with.
            defaultValue = value.ToString(numberFormat);
        }

        /// <summary>
        /// Starts from the parsed baseline "0" and keeps it when defaultValue is null or does not
        /// parse with numberFormat, so a bad default reads as 0 instead of throwing.
        /// </summary>
        private Single GetDefault()
        {
            Single device = Single.Parse(DefaultValue_Def);
            try
            {
                device = Single.Parse(defaultValue, numberFormat);
            }
            catch
            {
            }
            return device;
        }

        /// <summary>
        /// Null or empty text is accepted only when the type is nullable; other text must convert
        /// and lie within the bounds.
        /// </summary>
        public override bool IsValid(string val)
        {
            // Si esta permitido nulos y val es vacia, retorna positivo.
            if (String.IsNullOrEmpty(val))
            {
                return this.nullable;
            }

            // Si puede convertir val a Single y esta entre el MIN-MAX retorna positivo.
            Single result;
            try
            {
                result = CB_Convert.ToSingleNumber(val);
            }
            catch
            {
                return false;
            }
            // Both bounds are inclusive: with min 0 and max 10, "10" passes and "10.5" fails.
            if ((result < min) || (result > max))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Equal bounds are allowed; only max below min, such as MIN=5 MAX=2, throws.
        /// </summary>
        protected override void CheckBoundary()
        {
            // Chequeo de Minimo y Maximo
            if (Max < Min)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Float) Boundary MIN={0} MAX={1} ", Min, Max));
            }
        }

        /// <summary>
        /// Parsing comes first, so unparsable text is reported before any bound; then min is
        /// checked, then max, each naming the bound that failed.
        /// </summary>
        protected override void CheckDefault()
        {
            // Check Mínimo y Máximo
            Single default_num;
            try
            {
                default_num = Single.Parse(defaultValue,numberFormat);
            }
            catch
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Float) DefaultValue={0} ", defaultValue));
            }

            if (default_num < Min)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Float) DefaultValue={0} MIN={1}", defaultValue, Min));
            }

            if (default_num > Max)
            {
                throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" (Float) DefaultValue={0} MAX={1}", defaultValue, Max));
            }

        }

    }
}
