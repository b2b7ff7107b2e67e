/*
 * Describes the LocalService configuration type: a string value that also carries the name of a
 * service, taken from the Name attribute of its XML element. The constructor makes it nullable
 * with no default. specifyInitData reads the service name, default and nullability from XML, and
 * AddConfigType registers the type with a config component as a user type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ManagedFramework.ConfigurationSystem;
using System.Xml;

namespace ManagedFramework.Sys.DataTypes
{
    public class LocalServiceType: CommonType
    {
        /// <summary>
        /// Set from XML or through ServiceName; specifyInitData requires it to be non-empty.
        /// </summary>
        string pServiceName;

        #region Constructors

        public LocalServiceType()
        {
            //------------------------------
            // default values to configview
            //------------------------------
            Format_Def = "";
            Nullable_Def = true;
            DefaultValue_Def = null;
            NullValue_Def = null;

            defaultValue = DefaultValue_Def;
            format = Format_Def;
            name = "LocalService";
            EnumCode = CB_EnumType.LocalService;
            nullable = Nullable_Def;
            nullValue = NullValue_Def;

            pNativeType = typeof(string);
        }
        
        #endregion

        #region Properties

        public string ServiceName
        {
            get { return pServiceName; }
            set { pServiceName = value; }
        }

        #endregion

        #region	Property Checkers

		public override bool DefaultChanged
		{
			get {
				// DefaultValue_Def is null here, so any non-empty default counts as changed.
				return (defaultValue != null && defaultValue != "" && (defaultValue != DefaultValue_Def));
			}
		}
	
		public override bool FormatChanged
		{
			get {
				return (format != Format_Def);
			}
		}
	
		public override bool NullableChanged
		{
			get {
				return !(nullable == Nullable_Def);
			}
		}
        
        public override bool IsValid(string val)
        {
            // Content is not checked: "abc" is valid, and an empty or null value is valid only
            // when nullable.
            return ((val != null && val != "") || nullable == true);
        }

        #endregion

        #region FirstLoadCategory

        /// <summary>
        /// Specify type data from reader
        /// </summary>
        /// <param name="reader">XmlReader with type data</param>
        /// <returns>this</returns>
        public override IType specifyInitData(XmlReader reader)
        {
						
            if (reader.LocalName != name) reader.ReadToFollowing(name);
            pServiceName = reader.GetAttribute("Name");
            // A missing or empty Name attribute stops loading with a SystemData/LoadData exception
            // before any child element is read.
            if (string.IsNullOrEmpty(pServiceName)) throw new Exception(ExceptionCategory.SystemData,ExceptionDetail.LoadData,"Service not setted");
            reader.Read();

            bool isDefaultValue = false;
            if (reader.LocalName == "DefaultValue")
            {
                // The default is stored without passing through IsValid.
                Default = reader.GetAttribute("Value");
                isDefaultValue = true;
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != "LocalService") reader.Read();
            }

            // Nullable changes only when an IsNull element follows; without a DefaultValue, a
            // nullable type then gets an empty default.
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

        /// <summary>
        /// Registers the type through AddUserType, with the caption from CommonType.GetFiledCaption
        /// for the component, field name and given caption.
        /// </summary>
        public override CbDataColumn AddConfigType(ConfigurationSystem.ConfigComponent configComponent, string fieldname, ConfigurationSystem.AccessLevelEnum accessLevel, ConfigurationSystem.DisplayLevelEnum displayLevel, string category, string caption, DataSet ConfigDataSet, List<DataRelation> relationList)
        {
            //modify types
			return configComponent.AddUserType(fieldname, this, accessLevel, displayLevel, category, CommonType.GetFiledCaption(configComponent, fieldname, caption));
        }
        #endregion
    }
}
