using System;
using System.Xml;
using ManagedFramework.Utility;


namespace ManagedFramework.Sys.DataTypes
{
	/// <summary>
	/// Data Type for WeightUM.<br/>
	/// This class represent an Optimized Decimal Data Type. It also allow to configure optimized decimal parameters like UDM, etc...
	/// </summary>
    public class WeightUMType : CommonType
	{

		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WeightUMType()
		{
            // The *_Def values are the baseline: each *Changed property compares the current value
            // with them to decide whether it must be saved.
            Format_Def = "";              
            Nullable_Def = true;
            DefaultValue_Def = "0";
            // A null value reads as zero.
            NullValue_Def = (decimal)0.0;

            this.format = this.Format_Def;
            this.nullable = this.Nullable_Def;
            this.defaultValue = this.DefaultValue_Def;
			this.name="WeightUM";
			this.EnumCode=CB_EnumType.Decimal;
			this.initNumDecimal=this.InitNumDecimal_Def;
			this.initRound=this.InitRound_Def;
			this.initDecimalSeparator=this.InitDecimalSeparator_Def;
			this.initUDM=this.InitUDM_Def;
			this.nullValue=NullValue_Def;
            this.pNativeType = typeof(decimal);
		}//constructor
		#endregion Constructor

		#region Members and Properties

		int initNumDecimal;   
		float initRound;
		string initDecimalSeparator;
		string initUDM;

		/// <summary>
		/// UDM description for this WeightUMType
		/// </summary>
		public String InitUDM 
		{ 
			get{return this.initUDM;}
			set{this.initUDM=value;}
		}

		/// <summary>
		/// Decimal number for this WeightUMType
		/// </summary>
		public int InitNumDecimal 
		{get{return this.initNumDecimal;}
			set{this.initNumDecimal=value;}
		}

		/// <summary>
		/// Round factor for this WeightUMType
		/// </summary>
		public float InitRound 
		{ get{return this.initRound;}
			set{this.initRound=value;}
		}

		/// <summary>
		/// Never assigned here, so it stays 0 unless set elsewhere, and 0 decimals count as
		/// unchanged.
		/// </summary>
		protected int InitNumDecimal_Def;

		/// <summary>
		/// Decimal separator character. The only accepted values are "." (point) and "," (comma (italian standard)).
		/// </summary>
		public String InitDecimalSeparator 
		{get{return this.initDecimalSeparator;}
			set{this.initDecimalSeparator=value;}
		}

		protected string InitDecimalSeparator_Def = ".";
		protected float InitRound_Def = 1F;
		protected string InitUDM_Def = "";

    /// <summary>
    ///  True when Default value should be saved
    /// </summary>
    public override bool DefaultChanged
    {
      get{return this.defaultValue != this.DefaultValue_Def ;}
    }

    /// <summary>
    ///  True when Format value should be saved
    /// </summary>
    public override bool FormatChanged
    {
        get { return this.format != this.Format_Def; }
    }

    /// <summary>
    ///  True when Nullable value should be saved
    /// </summary>
    public override bool NullableChanged
    {
        get { return this.nullable != this.Nullable_Def; }
    }


    /// <summary>
    /// true when DecimalSymbol value should be saved.
    /// </summary>
    public bool InitDecimalSeparatorChanged
    {
        get { return this.initDecimalSeparator != this.InitDecimalSeparator_Def; }
    }

    /// <summary>
    /// true when Decimal value should be saved.
    /// </summary>
    public bool InitNumDecimalChanged
    {
        get { return this.initNumDecimal != this.InitNumDecimal_Def; }
    }

    /// <summary>
    /// true when Round value should be saved.
    /// </summary>
    public bool InitRoundChanged
    {
        get { return this.initRound != this.InitRound_Def; }
    }

    /// <summary>
    /// true when UDM value should be saved.
    /// </summary>
    public bool InitUDMChanged
    {
        get { return this.initUDM != this.InitUDM_Def; }
    }

    public decimal CastedDefault
    {
      get { return this.GetDefault(); }
      set { this.SetDefault(value); }
    }

    private void SetDefault(decimal value)
    {
      this.defaultValue = value.ToString();
    }

    private decimal GetDefault()
    {
      // An unparsable stored default falls back to "0" without raising.
      decimal dflt = decimal.Parse(DefaultValue_Def);

      try
      {
        dflt = decimal.Parse(this.defaultValue);            
      }
      catch  { }

      return dflt;
    }

        #endregion Members and Properties

        #region Methods

        /// <summary>
        /// Empty or null input is accepted only when the type is nullable; other text is not
        /// checked as a number.
        /// </summary>
        public override Boolean IsValid(string val)
        {
            return (!string.IsNullOrEmpty(val) || nullable);
        }

        /// <summary>
        /// Reads the optional settings in fixed order: InitNumDecimal, InitRound,
        /// InitDecimalSeparator, InitUDM. A setting out of this order is not read.
        /// </summary>
        public override IType specifyInitData(XmlReader reader)
        {
            if (reader.LocalName != this.name)
                reader.ReadToFollowing(this.name);

            reader.Read();

            if (reader.LocalName == "InitNumDecimal")
            {
                try
                {
                    this.InitNumDecimal = int.Parse(reader.GetAttribute("Value"));
                }
                catch
                {
                    throw new Exception(
                        ExceptionCategory.SystemData,
                        ExceptionDetail.LoadData,
                        string.Format(" (WeightUM) InitNumDecimal={0}", reader.GetAttribute("Value")));
                }
                reader.Read();
                // Skips text and whitespace until the next element, so the next if sees the
                // following setting.
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != this.Name)
                    reader.Read();
            }

            if (reader.LocalName == "InitRound")
            {
                try
                {
                    this.InitRound = CB_Convert.ToSingleNumber(reader.GetAttribute("Value"));
                }
                catch
                {
                    throw new Exception(
                        ExceptionCategory.SystemData,
                        ExceptionDetail.LoadData,
                        string.Format(" (WeightUM) InitRound={0}", reader.GetAttribute("Value")));
                }
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != this.Name)
                    reader.Read();
            }

            if (reader.LocalName == "InitDecimalSeparator")
            {
                this.InitDecimalSeparator = reader.GetAttribute("Value");
                // Only "." or "," is accepted; anything else stops loading with a LoadData error.
                if (this.InitDecimalSeparator != "." && this.InitDecimalSeparator != ",")
                    throw new Exception(
                        ExceptionCategory.SystemData,
                        ExceptionDetail.LoadData,
                        string.Format(" (WeightUM) InitDecimalSeparator=\"{0}\"", this.InitDecimalSeparator));
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != this.Name)
                    reader.Read();
            }

            if (reader.LocalName == "InitUDM")
            {
                this.InitUDM = reader.GetAttribute("Value");
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != this.Name)
                    reader.Read();
            }

            return this;
        }//specifyInitData

        #endregion Methods
	}//class
}//namespace
