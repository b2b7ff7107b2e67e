/*
 * Describes a list-valued setting that is stored as a string. specifyInitData reads its required
 * Source attribute, its optional TextSource attribute and an optional DefaultValue from XML. The
 * constructor's defaults are a null value, an empty format and nullable, and each *Changed
 * property compares the current setting against these defaults.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace ManagedFramework.Sys.DataTypes
{
	/// <summary>
	/// Class representing the ListType
	/// </summary>
	public class ListType : CommonType
	{
		private string pSource;
		private string pTextSource;

		/// <summary>
		/// Constructor
		/// </summary>
		public ListType() : base()
		{
			Format_Def = string.Empty;
			Nullable_Def = true;
			DefaultValue_Def = null;
			NullValue_Def = null;

			defaultValue = DefaultValue_Def;
			format = Format_Def;
			name = "List";
			EnumCode = CB_EnumType.List;
			nullable = Nullable_Def;
			nullValue = NullValue_Def;
			pNativeType = typeof(string);
		}

		/// <summary>
		/// Source
		/// </summary>
		public string Source
		{
			get { return pSource; }
			set { pSource = value; }
		}

		/// <summary>
		/// Text source
		/// </summary>
		public string TextSource
		{
			get { return pTextSource; }
			set { pTextSource = value; }
		}

		#region CommonType
		#region omitted
		public override bool DefaultChanged
		{
			// A default that is null or empty counts as unchanged.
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
		#endregion omitted
		/// <see cref="CommonType"/>
		public override bool IsValid(string val)
		{
			// Any non-empty value passes, because the list contents are not checked here; an empty
			// or null value passes only when the type is nullable.
			if (!String.IsNullOrEmpty(val) || nullable)
			{
				return true;
			}
			return false;
		}
		#endregion CommonType

		#region IType
		#region omitted
		public override IType specifyInitData(XmlReader reader)
		{
			// If the reader is not already on an element named "List", it moves forward to the
			// next one.
			if (reader.LocalName != name)
			{
				reader.ReadToFollowing(name);
			}
			pSource = reader.GetAttribute("Source");
			// Source is required, so a missing or empty attribute throws; TextSource may be
			// absent.
			if (string.IsNullOrEmpty(pSource))
			{
				throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, "Source not setted");
			}
			pTextSource = reader.GetAttribute("TextSource");
			reader.Read();
			if (reader.LocalName == "DefaultValue")
			{
				//checking whether default value is present
				defaultValue = reader.GetAttribute("Value");
				//reading until enumeration's values are present
				reader.Read();
				//reading until next element
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != name)
				{
					reader.Read();
				}
			}

			return this;
		}
		#endregion omitted
		#endregion IType
	}//end class ListType
}//end namespace ManagedFramework.Sys.DataTypes
