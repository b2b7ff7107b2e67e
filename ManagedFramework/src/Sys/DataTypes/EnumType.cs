using System;
using System.Collections.Generic;
using System.Xml;

namespace ManagedFramework.Sys.DataTypes
{
	/// <summary>
	/// Enumeration: a string value chosen from a list of items.
	/// &lt;Enum&gt;&lt;Item Value="A" [Translated="..."]/&gt;...[&lt;DefaultValue Value="A"/&gt;][&lt;IsNull&gt;&lt;NotNull/&gt;&lt;/IsNull&gt;]&lt;/Enum&gt;
	/// </summary>
	public class EnumType : CommonType
	{
		private List<EnumItem> pItems = new List<EnumItem>();

		public EnumType() : base()
		{
			Format_Def = string.Empty;
			Nullable_Def = true;
			DefaultValue_Def = null;
			NullValue_Def = null;

			defaultValue = DefaultValue_Def;
			format = Format_Def;
			name = "Enum";
			EnumCode = CB_EnumType.Enum;
			nullable = Nullable_Def;
			nullValue = NullValue_Def;
			pNativeType = typeof(string);
		}

		/// <summary>
		/// The items in the order of the definition.
		/// </summary>
		public List<EnumItem> Items
		{
			get { return pItems; }
		}

		public override bool DefaultChanged
		{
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

		/// <summary>
		/// Valid when the value is one of the items, or empty on a nullable type.
		/// </summary>
		public override bool IsValid(string val)
		{
			if (string.IsNullOrEmpty(val))
				return nullable;
			foreach (EnumItem item in pItems)
			{
				if (item.Value == val)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Reads the items from the element named after the type; the reader stops on its end tag.
		/// </summary>
		public override IType specifyInitData(XmlReader reader)
		{
			if (reader.LocalName != name)
				reader.ReadToFollowing(name);
			if (reader.IsEmptyElement)
				return this;

			reader.Read();
			while (!(reader.NodeType == XmlNodeType.EndElement && reader.LocalName == name) && !reader.EOF)
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.LocalName)
					{
						case "Item":
							string value = reader.GetAttribute("Value");
							if (value == null)
								throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format("({0}) Item without Value", name));
							string translated = reader.GetAttribute("Translated");
							pItems.Add(translated == null ? new EnumItem(value) : new EnumItem(value, translated));
							break;
						case "DefaultValue":
							defaultValue = reader.GetAttribute("Value");
							break;
						case "NotNull":
							nullable = false;
							break;
						case "Null":
							nullable = true;
							break;
					}
				}
				reader.Read();
			}

			if (!string.IsNullOrEmpty(defaultValue) && !IsValid(defaultValue))
				throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, string.Format("({0}) Default=\"{1}\" is not an item", name, defaultValue));
			return this;
		}
	}

	/// <summary>
	/// Link to another configuration component: the items are the names of the components it may
	/// point to (same definition as an enumeration, in a Link element).
	/// </summary>
	public class LinkType : EnumType
	{
		public LinkType() : base()
		{
			name = "Link";
			EnumCode = CB_EnumType.Link;
		}
	}
}
