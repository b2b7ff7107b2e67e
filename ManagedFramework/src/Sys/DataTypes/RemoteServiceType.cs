using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using ManagedFramework.ConfigurationSystem;
 
namespace ManagedFramework.Sys.DataTypes
{
    /// <summary>
    /// An class that describes the remote service data type
    /// </summary>
    public class RemoteServiceType : CommonType
    {
        /// <summary>
        /// Identifies the remote service; specifyInitData throws when the "Name" attribute is
        /// missing or empty.
        /// </summary>
        private String pRemoteServiceName;//name of WebRemoteService
        private String pNodeParam;
        private String pAliasParam;
        /// <summary>
        /// Stays false until specifyInitData runs; the XML loader treats any value other than
        /// "false" as local.
        /// </summary>
        private Boolean pLocal;//not remote

        /// <summary>
        /// Initializes a new instance of the RemoteServiceType class.
        /// </summary>
        public RemoteServiceType()
        {
            this.Format_Def = "";
            this.Nullable_Def = true;
            this.DefaultValue_Def = null;
            this.NullValue_Def = null;

            this.defaultValue = DefaultValue_Def;
            this.format = Format_Def;
            this.name = "RemoteService";
            this.EnumCode = CB_EnumType.RemoteService;
            this.nullable = Nullable_Def;
            this.nullValue = NullValue_Def;
            this.pNativeType = typeof(String);
            // Defaults used when no configuration XML has been read. specifyInitData overwrites
            // both with the "Name" attributes it finds.
            this.pAliasParam = "param_Alias";
            this.pNodeParam = "param_Nodo";
        }

        /// <value>
        /// Gets or sets the remote service name on remote procedure.
        /// </value>
        public String RemoteServiceName
        {
            get
            {
                return pRemoteServiceName;
            }
            set
            {
                pRemoteServiceName = value;
            }
        }

        /// <value>
        /// Gets or sets the node parameter name on remote procedure.
        /// </value>
        public String NodeParameterName
        {
            get
            {
                return pNodeParam;
            }
            set
            {
                pNodeParam = value;
            }
        }

        /// <value>
        /// Gets or sets the alias parameter name on remote procedure.
        /// </value>
        public String AliasParameterName
        {
            get
            {
                return pAliasParam;
            }
            set
            {
                pAliasParam = value;
            }
        }

        /// <value>
        /// Gets or sets if the remote service is local.
        /// </value>
        public Boolean Local
        {
            get
            {
                return pLocal;
            }
            set
            {
                pLocal = value;
            }
        }

        /// <value>
        /// Gets a value indicating whether the DefaultValue is not a default value.
        /// </value>
        public override Boolean DefaultChanged
        {
            get
            {
                // An empty string counts as unchanged, just like the null default, so only a
                // non-empty value reports a change.
                return !String.IsNullOrEmpty(defaultValue) && defaultValue != DefaultValue_Def;
            }
        }

        /// <value>
        /// Gets a value indicating whether the Format is not a default value.
        /// </value>
        public override Boolean FormatChanged
        {
            get
            {
                return format != Format_Def;
            }
        }

        /// <value>
        /// Gets a value indicating whether the Nullable is not a default value.
        /// </value>
        public override Boolean NullableChanged
        {
            get
            {
                return nullable != Nullable_Def;
            }
        }

        /// <returns>True if this value pass the validation.</returns>
        public override Boolean IsValid(String val)
        {
            // Empty or null input passes only when the type is nullable. Any non-empty string
            // passes, because no format is checked.
            bool ret = !String.IsNullOrEmpty(val) || nullable;

            return ret;
        }

        /// <inheritdoc/>
        public override IType specifyInitData(XmlReader reader)
        {
            // The reader may already sit on the "RemoteService" element. In that case it must not
            // skip ahead, or it would land on a later element.
            if (reader.LocalName != name)
                reader.ReadToFollowing(name);

            pRemoteServiceName = reader.GetAttribute("Name");

            // The service name is mandatory. Without it the configuration cannot name the remote
            // procedure, so loading stops here.
            if (String.IsNullOrEmpty(pRemoteServiceName))
                throw new Exception(ExceptionCategory.SystemData,
                    ExceptionDetail.LoadData, "Remote service not setted");

            String tempLocal = reader.GetAttribute("Local");

            // Only a case-insensitive "false" makes the service remote. A missing attribute,
            // "true" or any other text leaves it local.
            if (tempLocal != null && tempLocal.ToString().ToLower() == "false")
                pLocal = false;
            else
                pLocal = true;

            // The child elements are read in document order. "NodeNameParam" must come before
            // "AliasNameParam", because ReadToFollowing only moves forward.
            reader.ReadToFollowing("NodeNameParam");
            pNodeParam = reader.GetAttribute("Name");

            reader.ReadToFollowing("AliasNameParam");
            pAliasParam = reader.GetAttribute("Name");

            return this;
        }

        /// <inheritdoc/>
        public override CbDataColumn AddConfigType(ConfigComponent configComponent,
                String name, AccessLevelEnum accessLevel, DisplayLevelEnum displayLevel,
                String category, String caption, DataSet ConfigDataSet,
                List<DataRelation> relationList)
        {
            // The alias parameter is registered first as a hidden string of up to 255 characters,
            // so users never edit it directly.
            configComponent.AddUserType(AliasParameterName, new StringType(Convert.ToInt32(255)) as IType,
                AccessLevelEnum.SETUP, DisplayLevelEnum.HIDDEN, category,
                CommonType.GetFiledCaption(configComponent, AliasParameterName, null));

            // The node parameter carries this type itself and stays visible at setup level. Its
            // column is the one returned to the caller.
            return configComponent.AddUserType(NodeParameterName, this as IType,
                AccessLevelEnum.SETUP, DisplayLevelEnum.SETUP, category,
                CommonType.GetFiledCaption(configComponent, NodeParameterName, null));
        }
    }
}
