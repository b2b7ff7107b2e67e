namespace ManagedFramework.Sys.DataTypes
{
   #region Using Directives

   using System;

   #endregion

   /// <summary>
   /// Bounded double value type; every setting has a *_Def counterpart so the *Changed properties
   /// can report which settings differ from their defaults.
   /// </summary>
   public class DoubleType: BoundedDecType<double>
   {
      #region Constants

      /// <summary>Defines the default MINIMUM value for double</summary>
      protected double Min_Def = -1.7976931348623157E+308;

      /// <summary>Defines the default MAXIMUM value for double</summary>
      protected double Max_Def = 1.7976931348623157E+308;


      /// <summary>Defines the default value of InitDecimalSeparator property</summary>
      protected string InitDecimalSeparator_Def = ".";

      /// <summary>Defines the default value of InitNumDecimal property</summary>
      protected int InitNumDecimal_Def = 1;

      /// <summary>Defines the default value of InitRound property</summary>
      protected float InitRound_Def = 1;

      #endregion

      #region Constructors

      /// <summary>Creates new instance of double data type</summary>
      public DoubleType()
      {
         //Set data to default values
         Format_Def = "";
         // These *_Def assignments must come before the user fields below, which copy them.
         Nullable_Def = true;
         DefaultValue_Def = "0";

         NullValue_Def = 0;

         //Set the data to UI default
         min = Min_Def;
         max = Max_Def;
         // Spinner step in the UI; the bounds default to the full range of double.
         increment = 0.1;

         //Set data to user default
         name = "Double";
         EnumCode = CB_EnumType.Double;
         
         format = Format_Def;
         nullable = Nullable_Def;
         defaultValue = DefaultValue_Def;

         InitNumDecimal = InitNumDecimal_Def;
         InitRound = InitRound_Def;
         InitDecimalSeparator = InitDecimalSeparator_Def;
         // A null value reads back as zero.
         nullValue = NullValue_Def;

         //set native type
         pNativeType = typeof (double);

         //double is not nullable
         nullable = false;
      }

      #endregion

      #region Stat properties

      /// <summary>
      /// Returns true if the dafault value is not default
      /// </summary>
      public override bool DefaultChanged
      {
         // An empty or null default counts as unchanged, the same as the stock "0".
         get { return ((defaultValue != "" && defaultValue != null) && defaultValue != DefaultValue_Def); }
      }

      /// <summary>
      /// Returns true if the format is not default
      /// </summary>
      public override bool FormatChanged
      {
         get { return (format != Format_Def); }
      }

      /// <summary>
      /// Returns true if the nullable is not default
      /// </summary>
      public override bool NullableChanged
      {
         get { return !(nullable == Nullable_Def); }
      }


      /// <summary>
      /// Returns true if min is not default
      /// </summary>
      public override bool MinChanged
      {
         // Exact comparison, so a bound that is set back to the full double range counts as
         // unchanged.
         get { return !(min == Min_Def); }
      }

      /// <summary>
      /// Returns true if max is not default
      /// </summary>
      public override bool MaxChanged
      {
         get { return !(max == Max_Def); }
      }

      /// <summary>
      /// Returns true if InitDecimalSeperator is not default
      /// </summary>
      public override bool InitDecimalSeparatorChanged
      {
         get { return (initDecimalSeparator != InitDecimalSeparator_Def); }
      }

      /// <summary>
      /// Returns true if InitNumDecimal is not default
      /// </summary>
      public override bool InitNumDecimalChanged
      {
         get { return !(initNumDecimal == InitNumDecimal_Def); }
      }

      /// <summary>
      /// Returns true if InitRound is not default
      /// </summary>
      public override bool InitRoundChanged
      {
         get { return !(initRound == InitRound_Def); }
      }

      #endregion

      #region Common properties

      /// <summary>Get or set casted default value</summary>
      public double CastedDefault
      {
         set { SetDefault(value); }
         // Falls back to 0 when the stored default does not parse.
         get { return GetDefault(); }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Sets default value to double format
      /// </summary>
      /// <param name="value"></param>
      private void SetDefault(double value)
      {
         // Uses numberFormat, the same format CheckDefault and GetDefault parse with.
         defaultValue = value.ToString(numberFormat);
      }

      /// <summary>
      /// Gets default value in double format
      /// </summary>
      /// <returns> Returns double value of double default value, if defafult is not castable
      ///    to double returns DefaultValue_Def </returns>
      private double GetDefault()
      {
         // Starts from the parsed built-in default, so a bad or null stored default returns 0
         // instead of throwing.
         double dValue = double.Parse(DefaultValue_Def);
         try
         {
            dValue = double.Parse(defaultValue, numberFormat);
         }
         catch
         {
         }
         return dValue;
      }

      /// <summary>Cheks if specified value can be casted same as to base type</summary>
      /// <param name="val"></param>
      public override bool IsValid(string val)
      {
         if (string.IsNullOrEmpty(val))
         {
            // Empty input is valid only when the type allows nulls, which the constructor turns
            // off.
            return nullable;
         }

         double d;
         try
         {
            // Any conversion failure is treated as invalid rather than passed on.
            d = ManagedFramework.Utility.CB_Convert.ToDoubleNumber(val);
         }
         catch
         {
            return false;
         }

         // Both bounds are inclusive; for example, 5 passes with min 0 and max 5.
         if (d < min || d > max)
         {
            return false;
         }

         return true;
      }

      #endregion

      #region Chek default functions

      /// <summary>Checks if min is more than a max</summary>
      protected override void CheckBoundary()
      {
         if (Max < Min)
         {
            throw new ManagedFramework.Exception(ExceptionCategory.SystemData,
               ExceptionDetail.LoadData,
               string.Format(" (Double) Boundary MIN={0} MAX={1} ", Min, Max));
         }
      }

      /// <summary>Checks if default value is consistent formated</summary>
      protected override void CheckDefault()
      {
         double dValue;
         try
         {
            // Null, empty or badly formatted defaults all end up as the same load-data error.
            dValue = double.Parse(defaultValue, numberFormat);
         }
         catch
         {
            throw new ManagedFramework.Exception(ExceptionCategory.SystemData,
               ExceptionDetail.LoadData,
               string.Format(" (Double) DefaultValue={0} ", defaultValue));
         }

         // The default must lie within the inclusive range [Min, Max].
         if (dValue < Min)
         {
            throw new ManagedFramework.Exception(ExceptionCategory.SystemData,
               ExceptionDetail.LoadData,
               string.Format(" (Double) DefaultValue={0} MIN={1}", defaultValue, Min));
         }

         if (dValue > Max)
         {
            throw new ManagedFramework.Exception(ExceptionCategory.SystemData,
               ExceptionDetail.LoadData,
               string.Format(" (Double) DefaultValue={0} MAX={1}", defaultValue, Max));
         }
      }

      #endregion
   }
}
