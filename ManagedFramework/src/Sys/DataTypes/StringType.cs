using System;
using System.Xml;

namespace ManagedFramework.Sys.DataTypes
{
	/// <summary>
	/// String type
	/// </summary>
	public class StringType : CommonType
	{
		/// <summary>
		/// Default class initialization is executed prior to the execution of the configuration file
		/// </summary>
		public StringType()
		{
			Format_Def = "";
			Nullable_Def = true;
			DefaultValue_Def = null;
			NullValue_Def = null;

			defaultValue = DefaultValue_Def;
			format = Format_Def;
			name = "String";
			EnumCode = CB_EnumType.String;
			nullable = Nullable_Def;
			nullValue = NullValue_Def;

			pNativeType = typeof(string);
		}

		/// <summary>
		/// Default class initialization with string length
		/// </summary>
		/// <param name="stringLength">string length</param>
		public StringType(int stringLength)
		{
			Format_Def = "";
			Nullable_Def = true;
			DefaultValue_Def = null;
			NullValue_Def = null;

			defaultValue = DefaultValue_Def;
			format = Format_Def;
			name = "String";
			EnumCode = CB_EnumType.String;
			nullable = Nullable_Def;
			nullValue = NullValue_Def;

			length = stringLength;
			pNativeType = typeof(string);
		}

		/// <summary>
		/// -1 means no length limit, so IsValid skips the length check; specifyInitData rejects it
		/// unless a Len element sets a value.
		/// </summary>
		private int length = -1;

		/// <summary>
		/// Gets or sets the string length
		/// </summary>
		public int Length
		{
			get { return length; }
			set { this.length = value; }
		}

		/// <summary>
		/// True if the default value has changed
		/// </summary>
		public override bool DefaultChanged
		{
			// An empty default counts as unchanged.
			get { return !String.IsNullOrEmpty(defaultValue) && defaultValue != DefaultValue_Def; }
		}

		/// <summary>
		///  True if the format has changed
		/// </summary>
		public override bool FormatChanged
		{
			get { return format != Format_Def; }
		}

		/// <summary>
		/// True if the nullable property has changed
		/// </summary>
		public override bool NullableChanged
		{
			get { return nullable != Nullable_Def; }
		}

		/// <summary>
		/// Gets or sets the casted default
		/// </summary>
		public string CastedDefault
		{
			get { return defaultValue; }
			set { this.defaultValue = value; }
		}
		#region CommonType Members
		/// <summary>
		/// Check if a string is a valid value
		/// </summary>
		/// <param name="val">string to check</param>
		/// <returns>true if the string is valid, false otherwise</returns>
		public override bool IsValid(string val)
		{
			// Null and empty are both treated as no value, which is valid only when the type is
			// nullable.
			if (String.IsNullOrEmpty(val))
			{
				return nullable;
			}
			else if (length != -1 && val.Length > length)
			{
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Add initialization parameters to the data type object
		/// </summary>
		/// <param name="reader">The reader containing the initialization parameters</param>
		/// <returns></returns>
		public override IType specifyInitData(XmlReader reader)
		{
			// Len, DefaultValue and IsNull are each checked once in this order, so they must
			// appear in that order.
			if (reader.LocalName != name)
				reader.ReadToFollowing(name);

			//<Len Value="15" />
			reader.Read();
			// Len may be left out only when the constructor already set a length; otherwise
			// loading throws.
			if (reader.LocalName == "Len")
			{
				//ok
				try
				{
					// A missing or non-numeric Value is reported as a load error that shows the
					// raw text.
					length = Int32.Parse(reader.GetAttribute("Value"));
				}
				catch { throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format("Length (String){0}", reader.GetAttribute("Value"))); }
				// Skips whitespace and end tags, stopping at the next element or at a node named
				// after this type.
				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != name) reader.Read();

			}
			else if (length == -1)
			{
				//mandatory length attribute
				throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, "Length not setted");
			}

			bool defaultValIsSet = true;
			//<DefaultValue Value = "TestString" />
			if (reader.LocalName == "DefaultValue")
			{
				defaultValue = reader.GetAttribute("Value");
				defaultValIsSet = true;
				// For example, "TestString" (10 characters) passes with Len 15 and throws with Len
				// 5.
				if (defaultValue.Length > Length)
					throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format ("(String) Default=\"{0}\" - MaxLength={1} ", defaultValue, length));

				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != name) reader.Read();

			}

			//<IsNull>
			// <Null/> or <NotNull/>
			//</IsNull>
			if (reader.LocalName == "IsNull")
			{
				reader.Read();
				// Any child other than NotNull makes the type nullable.
				if (reader.LocalName == "NotNull")
				{
					Nullable = false;
				}
				else
				{
					Nullable = true;
				}
				reader.Read();
				//go to next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != name) reader.Read();

			}

			if (!defaultValIsSet && Nullable)
				defaultValue = "";
			return this;
		}
		#endregion
	}
}
