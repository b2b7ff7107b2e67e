using System;

namespace ManagedFramework.Sys.DataTypes
{
	public class PasswordType : CommonType
	{
            private bool pSymmetric;
		/// <summary>
		/// Constructor
		/// </summary>
		public PasswordType()
			{
			Format_Def = string.Empty;
			Nullable_Def = true;
			DefaultValue_Def = string.Empty;
			NullValue_Def = null;

			defaultValue = DefaultValue_Def;
			format = Format_Def;
			name = "Password";
			EnumCode = CB_EnumType.Password;
			nullable = Nullable_Def;
			nullValue = NullValue_Def;
			pNativeType = typeof (string);
			}

		/// <summary>
		/// Indicates whether the current type has a default that is not the type's default
		/// </summary>
		/// <value>true if the default value is different than the default for the type</value>
		/// <pcl/>
		public override bool DefaultChanged		{
			get
					{
					// An empty default counts as unchanged, as does one equal to the type's
					// default.
					return !(string.IsNullOrEmpty(defaultValue) || defaultValue == DefaultValue_Def);
					}
			}

		/// <summary>
		/// Indicates whether the current type has a format that is not the type's default
		/// </summary>
		/// <value>true if the format is different than the default format for the type</value>
		/// <pcl/>
		public override bool FormatChanged
			{
			get
					{
					return (format != Format_Def);
					}
			}

		/// <summary>
		/// Indicates whether the current type has a nullable that is not one the type's defaults
		/// </summary>
		/// <value>true if the nullable is different than the default for the type</value>
		/// <pcl/>
		public override bool NullableChanged
			{
			get
					{
					return (nullable == Nullable_Def) ? false : true;
					}
			}

		/// <summary>
		/// Casted default value
		/// </summary>
		/// <pcl/>
		public string CastedDefault
			{
			get
					{
					return (string)defaultValue;
					}
                        set
                            {
                            defaultValue = value;
                            }
			}


            public bool Symmetric
            {
                get
                {
                    return pSymmetric;
                }
            }

		/// <summary>
		/// Validate for arguments
		/// </summary>
		public override bool IsValid(string val)
			{
			return string.IsNullOrEmpty(val) ? nullable : true;
			}

		/// <summary>
		/// Read extended parameters for the password type
		/// </summary>
		public override IType specifyInitData(System.Xml.XmlReader reader)
			{
			// When the reader is not already on the Password element, it moves there and reads the
			// Symmetric attribute. Otherwise the attribute is not read and pSymmetric stays false.
			if (reader.LocalName != name)
				{
				reader.ReadToFollowing(name);
                                string Symmetric = reader.GetAttribute("Symmetric");
                                // Only "true", ignoring case, sets Symmetric. A missing or other
                                // value leaves it false.
                                if (!String.IsNullOrEmpty(Symmetric) && Symmetric.ToLower() == "true")
                                {
                                    pSymmetric = true;
                                }
                                        
				}
			// Moves past the current node so the caller continues after this element.
			reader.Read();
			return this;
			}
	}
	public class ImageType : StringType
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ImageType()
			{
			name = "Image";
			EnumCode = CB_EnumType.Image;

			}
	}
	public class EnumItem
	{
            private string pValue;
            private string pTranslation;

		public string Value
			{
			get
				{
                            return pValue;
				}
			}

		public string Translated
			{
			get
				{
                            return pTranslation;
				}
			set
				{
                            pTranslation = value;
				}
			}

		public EnumItem(string Value)
			{
                    pValue = Value;
                    // Without a translation, the displayed text equals the value.
                    pTranslation = Value;
			}

		public EnumItem(string Value, string Translation)
			{
                    pValue = Value;
                    pTranslation = Translation;
			}

		public override string ToString()
			{
			return pValue;
			}
	}
}
