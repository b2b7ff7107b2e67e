/*
 * Describes the Bool configuration type: the constructor sets its name, enum code, native bool
 * type and defaults (nullable, default "False"), and the Changed properties compare the current
 * settings with those defaults. specifyInitData loads the default and nullability from XML.
 */
using System;
using ManagedFramework.ConfigurationSystem;
using System.Xml;

namespace ManagedFramework.Sys.DataTypes
{
	public class BoolType : CommonType
	{
		#region Constructors

		public BoolType()
		{
			//------------------------------
			// default values to configview
			//------------------------------
			Format_Def = "";
			Nullable_Def = true;
			DefaultValue_Def = FalseString;
			NullValue_Def = false;

			name = "Bool";
			EnumCode = CB_EnumType.Bool;
			format = Format_Def;
			nullable = Nullable_Def;
			defaultValue = DefaultValue_Def;
			nullValue = NullValue_Def;

			pNativeType = typeof(bool);
		}
		#endregion

		#region Default Values

		public static string TrueString {
			get { return "True"; }
		}

		public static string FalseString {
			get { return "False"; }
		}

		#endregion

		#region	Property Checkers

		public override bool DefaultChanged
		{
			get
			{
				return (defaultValue != null && defaultValue != "" && (defaultValue != DefaultValue_Def));
			}
		}

		public override bool FormatChanged
		{
			get
			{
				return (format != Format_Def);
			}
		}

		public override bool NullableChanged
		{
			get
			{
				return !(nullable == Nullable_Def);
			}
		}

		#endregion

		#region Interface

		public bool CastedDefault
		{
			get { return GetDefault(); }
			set { SetDefault(value); }
		}
		
		private void SetDefault(bool value)
		{
			defaultValue = value.ToString();
		}

		private bool GetDefault()
		{
			// Falls back to the constructor's default when defaultValue does not parse; for
			// example, an empty default reads as false.
			bool tmp = bool.Parse(DefaultValue_Def);
			try
			{
				tmp = bool.Parse(defaultValue);
			}
			catch { }

			return tmp;
		}

		public override bool IsValid(string val)
		{
			// Empty input is valid exactly when the type is nullable; otherwise only "true" or
			// "false" in any letter case passes.
			if (val == null || val == "") return nullable;
				
                string str = val.ToLower();
                if ((str != "true") && (str != "false")) return false;
                
            return true;
		}

		/// <summary>
		/// Specify type data from reader
		/// </summary>
		/// <param name="reader">XmlReader with type data</param>
		/// <returns>this</returns>
		public override IType specifyInitData(XmlReader reader)
		{
			// Moves to the Bool element if the reader is not already on it, then steps to its
			// first child; DefaultValue is expected before IsNull.
			if (reader.LocalName != name) reader.ReadToFollowing(name);

			reader.Read();

			bool isDefaultValue = false;
			if (reader.LocalName == "DefaultValue")
			{
				Default = reader.GetAttribute("Value");
				if (!IsValid(Default)) throw new Exception(ExceptionCategory.SystemData,ExceptionDetail.LoadData,string.Format("Default (bool){0}",Default));
				isDefaultValue = true;

				reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != "Bool") reader.Read();
			}
			// Nullable changes only when an IsNull element is present. When no DefaultValue was
			// read and the type is nullable, the default is then cleared to empty.
			if (reader.LocalName == "IsNull")
			{
				reader.Read();
				if (reader.LocalName == "NotNull") Nullable = false;//<NotNull />
				else Nullable = true;
			}
			//already founded in user form data
			if (!isDefaultValue && Nullable) defaultValue = "";

			return this;
		}

		#endregion
	}
}
