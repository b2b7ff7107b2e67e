using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;
using ManagedFramework;
using Log;
using ManagedFramework.Utility;
using ManagedFramework.Metrology;
using ManagedFramework.Sys;
using System.Data;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.Sys.DataTypes
{
    /// <summary>
    /// Base for configuration value types: subclasses set the current values and the *_Def
    /// defaults, and the *Changed properties compare the two.
    /// </summary>
    public abstract class CommonType : IType
    {

        protected string format;
        protected string defaultValue;
        protected string name;
        protected CB_EnumType enumType;
        protected NumberFormatInfo numberFormat;
        protected object nullValue;
        protected bool nullable = true;
        
        protected Type pNativeType;
        
        protected object NullValue_Def;
        protected string Format_Def = "";
        protected bool Nullable_Def = true;
        protected string DefaultValue_Def = "0";

        #region Constructor

        /// <summary>
        /// Common Type constructor
        /// </summary>
        public CommonType()
        {
            // A fixed dot decimal separator keeps numeric parsing of configuration values
            // independent of the device culture.
            numberFormat = new NumberFormatInfo();
            numberFormat.NumberDecimalSeparator = ".";
        }

        #endregion

        #region Public
                

        /// <summary>
        /// NULL value representation when communicating from server to client
        /// </summary>
        public object NullValue
        {
            get { return this.nullValue; }
        }

        /// <summary>
        /// Name of type
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        
        /// <summary>
        /// Default value
        /// </summary>
        public string Default
        {
            get { return this.defaultValue; }
            set
            {
                // An empty string is ignored, so Default cannot be cleared this way; null is still
                // accepted.
                if (value != String.Empty)
                    this.defaultValue = value;
            }
        }

        public abstract bool DefaultChanged
        {
            get;
        }


        /// <summary>
        /// Format of type
        /// </summary>
        public string Format
        {
            get { return this.format; }
            set { this.format = value; }
        }

        public abstract bool FormatChanged
        {
            get;
        }

        /// <summary>
        /// NULL value is acceptible if yes
        /// </summary>
        public bool Nullable
        {
            get { return this.nullable; }
            set { this.nullable = value; }
        }
        
        public abstract bool NullableChanged
        {
            get;
        }

        /// <summary>
        /// Enumeration - storage type
        /// </summary>
        public CB_EnumType EnumCode
        {
            get { return enumType; }
            set { enumType = value; }
        }

        /// <summary>
        /// Specify value by string
        /// </summary>        
        /// <param name="val">read value</param>
        /// <returns>if the value is correct</returns>
        public abstract bool IsValid(string val);


        public System.Type NativeType
        {
            get { return pNativeType; }
        }
        #endregion

        /// <summary>
        /// Create common data type from xml node
        /// </summary>
        /// <param name="reader">XmlTextReader containing attribute Type</param>
        /// <returns>specific data type or null</returns>
        public static IType InitData(XmlReader reader)
        {
            // Returns null when the node has no Type attribute; otherwise the result depends on
            // DataTypeManager.CreateData, and specifyInitData is skipped if it returns null.
            string strType = reader.GetAttribute("Type");
            if (strType == null)
                return null;

            CommonType type = DataTypeManager.CreateData(strType);

            if (type != null)
                type.specifyInitData(reader);

            return type;
        }
        public virtual CbDataColumn AddConfigType(ConfigurationSystem.ConfigComponent configComponent, string name, ConfigurationSystem.AccessLevelEnum accessLevel, ConfigurationSystem.DisplayLevelEnum displayLevel, string category, string caption, DataSet ConfigDataSet, List<DataRelation> relationList)
        {
			string fieldCaption = GetFiledCaption(configComponent, name, caption);
			return configComponent.AddUserType(name, this, accessLevel, displayLevel, category, fieldCaption);
        }

        /// <summary>
        /// Specialize type using data from XmlTextReader
        /// </summary>
        /// <param name="reader">XmlTextReader containing data about type</param>
        /// <returns>specific data type or null in case of error</returns>
        public abstract IType specifyInitData(XmlReader reader);

        /// <summary>
        /// Caption lookup order: a RESOURCE:: key as given, then a dotted name prefixed with
        /// RESOURCE::, then the component resource plus the caption, and finally the caption text
        /// itself.
        /// </summary>
        protected static string GetFiledCaption(ConfigurationSystem.ConfigComponent configComponent, string parameterName, string tmpFieldCaption)
        {
            string fieldCaption = null;
            if (!string.IsNullOrEmpty(tmpFieldCaption))
            {
                // Case: typeName="FormatString" caption="RESOURCE:Modules.DataSync.Device.SelectAll"
                //       In this case the component resource is ignored.
                if (tmpFieldCaption.IndexOf("RESOURCE::") >= 0)
                {
                    fieldCaption = (string)Utility.RetrieveResource.Instance.TryRetrieveObject(tmpFieldCaption);
                }
                // Case: typeName="FormatString" caption="Modules.DataSync.Device.SelectAll"
                //       In this case the component resource is ignored.
                else if (tmpFieldCaption.IndexOf(".") >= 0)
                {
                    fieldCaption = (string)Utility.RetrieveResource.Instance.TryRetrieveObject("RESOURCE::" + tmpFieldCaption);
                }
                if (string.IsNullOrEmpty(fieldCaption) && configComponent.Resource != null)
                {
                    fieldCaption = (string)Utility.RetrieveResource.Instance.TryRetrieveObject("RESOURCE::" + configComponent.Resource + "." + tmpFieldCaption);
                }
                if (string.IsNullOrEmpty(fieldCaption))
                {
                    fieldCaption = tmpFieldCaption;
                }
            }
            else
            {
                // With no caption, the component resource plus the parameter name is tried, then
                // the bare parameter name, so the result is never empty.
                if (string.IsNullOrEmpty(fieldCaption) && configComponent.Resource != null)
                {
                    fieldCaption = (string)Utility.RetrieveResource.Instance.TryRetrieveObject("RESOURCE::" + configComponent.Resource + "." + parameterName);
                }
                if (string.IsNullOrEmpty(fieldCaption))
                {
                    fieldCaption = parameterName;
                }
            }
            return fieldCaption;
        }
    }
}
