using System;
using System.Xml;

using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework.Sys
{
	/// <summary>
	/// Numeric type with boundary
	/// </summary> 
	public abstract class BoundedDecType <TYPE>: CommonType
	{
		/// <summary>
		/// min value
		/// </summary>
		protected TYPE min = default(TYPE);

		/// <summary>
		/// max value
		/// </summary>
		protected TYPE max = default(TYPE);

		/// <summary>
		/// init decimal\current
		/// </summary>
		protected int initNumDecimal;

		/// <summary>
		/// init decimal/current
		/// </summary>
		protected float initRound;

		/// <summary>
		/// The decimid separator
		/// </summary>
		protected string initDecimalSeparator;

		/// <summary>
		/// The increment step
		/// </summary>
		protected TYPE increment;

		/// <summary>
		/// True if the min has changed
		/// </summary>
		public abstract bool MinChanged { get; }

		/// <summary>
		/// True if the max has changed
		/// </summary>
		public abstract bool MaxChanged { get; }

		/// <summary>
		/// True if the init decimal separator has changed
		/// </summary>
		public abstract bool InitDecimalSeparatorChanged { get; }

		/// <summary>
		/// True if the init number of decimal has changed
		/// </summary>
		public abstract bool InitNumDecimalChanged { get; }

		/// <summary>
		/// True if the round has changed
		/// </summary>
		public abstract bool InitRoundChanged { get; }

		/// <summary>
		/// Check if the default value is correct
		/// </summary>
		protected abstract void CheckDefault();

		/// <summary>
		/// Check if the boundaries are correct
		/// </summary>
		protected abstract void CheckBoundary();

		/// <summary>
		/// Gets or sets the min
		/// </summary>
		public TYPE Min
		{
			get { return min; }
			set { this.min = value; }
		}

		/// <summary>
		/// Gets or sets the max
		/// </summary>
		public TYPE Max
		{
			get { return max; }
			set { this.max = value; }
		}

		/// <summary>
		/// Gets or sets the init decimal value
		/// </summary>
		public int InitNumDecimal
		{
			get { return initNumDecimal; }
			set { this.initNumDecimal = value; }
		}

		/// <summary>
		/// Gets or sets the init round
		/// </summary>
		public float InitRound
		{
			get { return initRound; }
			set { this.initRound = value; }
		}

		/// <summary>
		/// Gets or sets the init decimal separator
		/// </summary>
		public string InitDecimalSeparator
		{
			get { return initDecimalSeparator; }
			set { this.initDecimalSeparator = value; }
		}

		/// <summary>
		/// Gets or sets the increment value
		/// </summary>
		public TYPE Increment
		{
			get { return increment; }
			set { this.increment = value; }
		}

		#region CommonType Members

		/// <summary>
		/// Add initialization parameters to the data type object
		/// </summary>
		/// <param name="reader">The reader containing the initialization parameters</param>
		/// <returns></returns>
		public override IType specifyInitData(XmlReader reader)
		{
			if (reader.LocalName != name)
				reader.ReadToFollowing(name);

			reader.Read();
			string str;
			//<Boundry Min="" Max="" />
			if (reader.LocalName == "Boundary")
			{
				//Min
				str = reader.GetAttribute("Min");
				if (str != null)
				{

					try 	{ Min = (TYPE)Convert.ChangeType(str, typeof(TYPE),numberFormat); }
					catch {throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" ({0}) Min={1} ", Name, str)); }
				}
				//Max
				str = reader.GetAttribute("Max");
				if (str != null)
				{
					try { Max = (TYPE)Convert.ChangeType(str, typeof(TYPE),numberFormat); }
					catch { throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" ({0}) Max={1} ", Name, str)); }
				}
				CheckBoundary();

				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name) reader.Read();

			}

			//Default value <DefaultValue Value=""/>
			bool defaultValIsSet = false;
			if (reader.LocalName == "DefaultValue")
			{
				defaultValue = reader.GetAttribute("Value");
				defaultValIsSet = true;
				CheckDefault();

				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name) reader.Read();
			}
			//<InitNumDecimal Value="." />
			if (reader.LocalName == "InitNumDecimal")
			{
				//ok
				try
				{
					InitNumDecimal = int.Parse(reader.GetAttribute("Value"));
				}
				catch { throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" ({0}) InitNumDecimal={1} ", Name, reader.GetAttribute("Value"))); }
				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name) reader.Read();
			}



			//<InitRound Value="." />
			if (reader.LocalName == "InitRound")
			{
				//ok
				try
				{
					InitRound = float.Parse(reader.GetAttribute("Value"), numberFormat);
				}
				catch { throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" ({0}) InitRound={1} ", Name, reader.GetAttribute("Value"))); }
				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name) reader.Read();
			}

			//<InitDecimalSeparator Value="." />
			if (reader.LocalName == "InitDecimalSeparator")
			{
				//ok
				InitDecimalSeparator = reader.GetAttribute("Value");
				if (InitDecimalSeparator != "." && InitDecimalSeparator != ",")
				{
					throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format(" ({0}) InitDecimalSeparator={1} ", Name, InitDecimalSeparator));
				}
				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != Name) reader.Read();

			}
			//<IsNull>
			// <Null/> or <NotNull/>
			//</IsNull>
			if (reader.LocalName == "IsNull")
			{
				reader.Read();
				if (reader.LocalName == "NotNull")
				{
					Nullable = false;
				}
				else
				{
					Nullable = true;
				}
			}

			if (!defaultValIsSet && Nullable)
				defaultValue = "";
			return this;
		}

		#endregion
	}
}
