/*
 * Turns configuration XML into a DataSet. Component definitions become typed tables registered
 * with the configuration manager, enumerations become Value/Translated lookup tables, and Instance
 * elements become rows. ParseXMLConfiguration can first validate the text against the environment
 * schema. It then walks the top-level elements with a forward-only reader and hands each one to
 * processConfiguration or processInstance. An error in one element is logged and parsing goes on.
 * Relations are queued in a shared list while components and enum fields are compiled, and are
 * added only after the reader is closed. InitInstance is a separate path that extracts one named
 * instance from a reply stream into a new row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ManagedFramework.Sys.DataTypes;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Path;
using Log;
using ManagedFramework.Utility;
using ManagedFramework.Device;
using ManagedFramework.Plugin;



namespace ManagedFramework.ConfigurationSystem
{
	/// <summary>
	/// Provides methods for reading configuration. 
	/// </summary>
	public class SchemaReader
	{
		#region Constants
		/// <summary>
		/// Name of the category table.
		/// </summary>
		public const string    CategoryTableName     = "Category";
		/// <summary>
		/// Name of the component table.
		/// </summary>
		public const string    ComponentTableName    = "Component";
		/// <summary>
		/// Component default column name.
		/// </summary>
		public const string    ComponentName         = "Component";
		/// <summary>
		/// Instance default column name.
		/// </summary>
		public const string    InstanceName          = "Instance";
		/// <summary>
		/// Instance visible default column name.
		/// </summary>
		public const string    InstanceVisible   = "Visible";
		
		/// <summary>
		/// Subsystem default column name.
		/// </summary>
		public const string SubsystemName = "SubsystemName";
		/// <summary>
		/// Single Instance default column name.
		/// </summary>
		public const string SingleInstanceName = "SingleInstance";

		#region Constants for xml data

		/// <summary>
		/// Attribute names looked up on the Component and Field elements of the configuration XML.
		/// </summary>
		private const string XmlAttributeName			= "Name";
		private const string XmlAttributeCategory		= "Category";
		private const string XmlAttributeEnabled		= "Enabled";
		private const string XmlAttributeVisible        = "Visible";
		private const string XmlAttributeResource		= "Resource";
		private const string XmlAttributeServiceName	= "ServiceName";
		private const string XmlAttributeDriverName		= "Driver";
		private const string XmlAttributeRemoteServiceName = "RemoteServiceName";

		/// <summary>
		/// Per-field access and display levels. InitConfigData matches them to enum names ignoring
		/// case, and an unknown name rejects the field.
		/// </summary>
		private const string XmlAttributeAccessLevel	= "AccessLevel";
		private const string XmlAttributeDisplayLevel	= "DisplayLevel";
		private const string XmlAttributeCaption		= "Caption";

		/// <summary>
		/// Per-field flags. Metro counts as true for any non-empty value other than "NO", while the
		/// other three are converted with Convert.ToBoolean.
		/// </summary>
		private const string XmlAttributeMetro			= "Metro";
		private const string XmlAttributeOIML			= "OIML";
		private const string XmlAttributeEN45			= "EN45";
		private const string XmlAttributeNTEP			= "NTEP";

		/// <summary>
		/// Read by compileComponent. Only a case-insensitive "true" marks the component as needing
		/// a license.
		/// </summary>
		private const string XmlAttributeLicenseNeeded = "LicenseNeeded";

		#endregion Constants for xml data

		#endregion Constants

		#region Public Services

		/// <summary>
		/// Parses the XML configuration.
		/// </summary>
		/// <param name="XMLStream">The XML stream.</param>
		/// <param name="SubSystem">The sub system.</param>
		/// <param name="dataSet">The data set.</param>
		/// <param name="Validation">if set to <c>true</c> [validation].</param>
		internal static void ParseXMLConfiguration( string XMLStream, string SubSystem, DataSet dataSet, bool Validation )
		{
            // Constraint checking is on before any rows are loaded, so a duplicate instance key is
            // raised when the offending row is added.
            dataSet.EnforceConstraints = true;
		    
			//
			// Validation with XML Schema (XSD)
			//
			if( Validation == true )
			{
				// Validation covers the whole string before anything is parsed. On failure it
				// throws parser error 10029, with the validator message followed by the XML text
				// itself, and nothing is loaded.
				string EnvironmentConfigXSD = Path.EnvironmentInfo.Instance.ConfigSchemaXSD;
				bool IsXMLValidated = XmlValidator.Instance.ValidateWithFile(XMLStream, EnvironmentConfigXSD);
				if ( IsXMLValidated == false )
				{
					throw new Exception(ExceptionCategory.PARSER, 
						10029, XmlValidator.Instance.ErrorMessage + XMLStream );
				}
			}

			//
			// Parsing the configuration
			//
			Xml xml						= new Xml(  );
			// Positions the reader on the root Configuration element. ReadToFollowing is used only
			// when the reader does not already start there.
			XmlReader XmlDoc			= xml.CreateStringReader( XMLStream );
			if( XmlDoc.LocalName != "Configuration" )
				XmlDoc.ReadToFollowing( "Configuration" );
		    // Holds the relations gathered while components and enum fields are compiled. They are
		    // applied only after the whole document has been read.
		    List<DataRelation> relationList = new List<DataRelation>();
			// Steps into the root's content, then skips non-element nodes such as whitespace until
			// the first child element or the root's end tag is reached.
			XmlDoc.Read();
			//
			// XmlDoc.ReadToFollowing( ) doesn't work on 
			// Compact Framework on some platforms, ex : CXD4, Pro
			//
			while( XmlDoc.NodeType != XmlNodeType.Element && XmlDoc.LocalName != "Configuration" )
			{
				XmlDoc.Read();
			}
			// The loop ends when the reader reaches a node named Configuration again, which is
			// normally the closing root tag.
			while( XmlDoc.LocalName != "Configuration" )
			{
				try
				{
					// Only ConfigurationElement and Instance children are handled. Any other
					// element name is stepped over by the Read that follows.
					switch( XmlDoc.LocalName )
					{
						case "ConfigurationElement":
                            processConfiguration(dataSet, SubSystem, XmlDoc, relationList);
							break;

						case InstanceName:
							processInstance(dataSet, SubSystem, XmlDoc);
							break;
					}
				}
				catch (System.Exception ex)
				{
					// An error from one element is logged and the loop moves on to the next
					// element, so one bad component or instance does not stop the rest of the
					// file.
					LogFile.ReportError(ex);
				}
				// Advances past the current node and again skips non-element nodes, so the switch
				// sees either an element or the root end.
				XmlDoc.Read();

				//
				// XmlDoc.ReadToFollowing( ) doesn't work on 
				// Compact Framework on some platforms, ex : CXD4, Pro
				//
				while( XmlDoc.NodeType != XmlNodeType.Element && XmlDoc.LocalName != "Configuration")
				{
					XmlDoc.Read();
				}
			}

			XmlDoc.Close();
			xml.Close();

		    // Each relation is added on its own. One that fails is logged, and the remaining
		    // relations are still added. The Cascade rule makes a key change in a parent row
		    // update the matching child rows.
		    foreach (DataRelation tRelation in relationList)
            {
                try
                {
                    dataSet.Relations.Add(tRelation);
                    tRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                }
                catch (System.Exception ex)
                {
                    LogFile.ReportError(ex);
                }
            }
		}

		/// <summary>
		/// Process the configuration, which can be a component or an enumeration
		/// </summary>
		/// <param name="ConfigDataSet">The config data set</param>
		/// <param name="SubSystem">The sub system.</param>
		/// <param name="Reader">The reader.</param>
        internal static void processConfiguration(DataSet ConfigDataSet, string SubSystem, XmlReader Reader, List<DataRelation> relationList)
		{
		    string elementName;
			// Moves to the ConfigurationElement start tag if needed, then reads once to reach its
			// first child. That child's name selects component or enumeration compilation, and any
			// other name is ignored without logging.
			if( Reader.LocalName != "ConfigurationElement" )
				Reader.ReadToFollowing( "ConfigurationElement" );
			Reader.Read();
			switch( Reader.LocalName )
			{
				case "Component":
					elementName = compileComponent(ConfigDataSet, SubSystem, Reader, relationList);
                    LogFile.StoreMessage("Component: " + elementName, DebugLVL.INFO);
					break;

				case "Enumeration":
					elementName = compileEnumeration(ConfigDataSet, Reader);
                    LogFile.StoreMessage("Enumeration: " + elementName, DebugLVL.INFO);
					break;
			}
		}
        /// <summary>
        /// Only queues the relation; it is not added to the dataset here. The parent is the enum
        /// table's Value column and the child is the component's parameter column, with constraints
        /// created. Both are looked up by name, so they must already exist. For example, component
        /// "Scale" and enum table "Units" give the relation name "Scale_Units".
        /// </summary>
        internal static void AddEnumRelation(DataSet ConfigDataSet, string componentName, string enumTableName, string parameterName, List<DataRelation> relations)
	    {
		    

                DataRelation enumRelation = new DataRelation(componentName + "_" + enumTableName,
                    ConfigDataSet.Tables[enumTableName].Columns["Value"],
                    ConfigDataSet.Tables[componentName].Columns[parameterName],
                    true);
                
            relations.Add(enumRelation);
            
		}

	    /// <summary>
	    /// Creates a table named after the enumeration with two string columns, Value and
	    /// Translated, filled with one row per item in item order. A table name already present in
	    /// the dataset is reported as parser error 10025.
	    /// </summary>
	    internal static void AddEnumTable(DataSet	ConfigDataSet,
								string			tableName,
								EnumType		paramType,
								string			resource)
		{
			DataTable NewTable		= new DataTable( tableName );
			DataColumn   NewColumn	= new DataColumn();

			NewColumn.ColumnName									= "Value";
			NewColumn.DataType										= typeof(string);
			NewTable.Columns.Add( NewColumn );
			DataColumn NewColumn1		= new DataColumn();
			NewColumn1.DataType										= typeof(string);
			NewColumn1.ColumnName									= "Translated";
			NewTable.Columns.Add( NewColumn1 );

			foreach( EnumItem item in paramType.Items )
			{
				DataRow theRow							= NewTable.NewRow();
				theRow["Value"]							= item.Value;
                // An item with no translation of its own (empty, or equal to its value) is looked
                // up under resource + "." + value; for example, resource "Units" and value "kg"
                // give the key "Units.kg". A text that is found is written back into the item
                // itself. An empty lookup result leaves the item as it was.
                if (string.IsNullOrEmpty(item.Translated) || item.Value == item.Translated)
                {
                    // resource is null when reading from UMF_Config DB (i.e. not regular XML config. files)
                    // Translation strings for UMF_Config DB can be found 
                    // in UMF_Config.tbl_Configuration_Variables_Translation
                    if (resource != null)
                    {
                        string resourceText = Localization.Translator.Instance.GetText(resource + "." + item.Value);
                        if (!string.IsNullOrEmpty(resourceText))
                        {
                            item.Translated = resourceText;
                        }
                    }

                }
                // May be null or empty when no translation exists.
                theRow["Translated"] = item.Translated;

				NewTable.Rows.Add( theRow );
			}
			try
			{
				ConfigDataSet.Tables.Add( NewTable );
			}
			catch( DuplicateNameException  )
			{
				throw new Exception(ExceptionCategory.PARSER, 10025, tableName );
			}

		}

		/// <summary>
		/// Initializes the instance for a given component.
		/// </summary>
		/// <param name="componentName">Name of the component.</param>
		/// <param name="stream">The XML stream.</param>
		/// <param name="table">The table.</param>
		/// <param name="instanceName">Name of the instance.</param>
		/// <returns>New row containing instance data</returns>
		internal static DataRow 	InitInstance(  string componentName, string stream, ConfigComponent table, string instanceName  )
        {
            // An empty reply, or one the protocol parser classifies as an execution error, gives
            // null. In the error case the reply data is logged first.
            if (string.IsNullOrEmpty(stream))
            {
                return null;
            }
            if (Protocol.ReplyParser.Instance.Error(stream) == Protocol.ReplyParser.ErrorType.Execution)
            {
                LogFile.ReportError(new Exception(ExceptionCategory.GENERIC, 
                    "ConfigurationSystem.InitInstance " +
                    Protocol.ReplyParser.Instance.GetData(stream)));
                return null;
            }
			DataRow				theRow			= null;
			Xml					xml				= null;
			XmlReader 			XmlDoc			= null;

			// Scans each Instance element in turn and builds a candidate row for it. The scan
			// stops at the first element whose Instance param equals instanceName, and the row of
			// any other element is dropped. Exceptions are stored in the log, and theRow is
			// returned as it stands at that moment.
			try 
			{
				xml								= new Xml(  );
				XmlDoc							= xml.CreateStringReader( stream );
				if( XmlDoc.LocalName != "Configuration" )
					XmlDoc.ReadToFollowing( "Configuration" );
				XmlDoc.Read();
				while( XmlDoc.LocalName != "Configuration" )
				{
					// Each pass starts from the next Instance node. ReadToFollowing moves there
					// when the reader is on some other node.
					if( XmlDoc.LocalName != InstanceName )
						XmlDoc.ReadToFollowing( InstanceName );
					bool foundInstance		= false;
					if( XmlDoc.LocalName == InstanceName )
					{
						// A fresh row is created for every candidate. Visible is cleared only on a
						// case-insensitive match with the false string; otherwise the column
						// default stays.
						theRow				= table.NewRow(  );
						string visible		= XmlDoc.GetAttribute( InstanceVisible );
						if( !string.IsNullOrEmpty(visible) && visible.ToLower() == BoolType.FalseString.ToLower() )						
							theRow[InstanceVisible]	= false;
						
						// Walks every node up to this element's end tag and fills the row from its
						// Param elements.
						while(  !(( XmlDoc.LocalName == InstanceName ) &&
							( XmlDoc.NodeType == XmlNodeType.EndElement ))  )
						{
							if (XmlDoc.NodeType == XmlNodeType.Element)
							{
								// On the Instance start tag, a Component attribute other than
								// componentName skips ahead to the next end tag or Instance node.
								// The continue re-tests the loop without reaching the Read at the
								// bottom.
								if (XmlDoc.LocalName == InstanceName)
								{
									
										//InstanceName should be equal to component name as value of Component attribute
									if (XmlDoc.GetAttribute("Component") != componentName)
									{
										XmlDoc.Read();
										
										//if Component name does not match, skip node child elements
										while (XmlDoc.NodeType != XmlNodeType.EndElement && XmlDoc.LocalName != InstanceName)
										{
											XmlDoc.Read();
										}
										continue;
									}
								}
								else if (XmlDoc.LocalName == "Param")
								{

									string name		= XmlDoc.GetAttribute( XmlAttributeName );
									string value	= XmlDoc.GetAttribute( "Value" );

									//
									// Set the Instance Data
									//
									if( name == InstanceName )
									{
										if( value == instanceName )
										{
											foundInstance	= true;
										}
										else
										{
											XmlDoc.Read();
											while( 
												XmlDoc.NodeType != XmlNodeType.EndElement && 
												XmlDoc.LocalName != InstanceName )
											{
												XmlDoc.Read();
											}
											continue;
										}
									}
									try
									{
										// Error 10032 from SetValue is logged and the column's
										// default value is used instead. Any other error leaves
										// the scan and reaches the outer handler.
										table.SetValue( theRow, name, value );
									}
									catch( Exception ex )
									{
										if( ex.DetailsIndex == 10032 )
										{
											LogFile.ReportError(ex);
											theRow[name]	= table.Columns[name].DefaultValue;
										}
										else
											throw ex;
									}
									
								}
							}
							XmlDoc.Read();
						}
						// A match ends the outer loop with theRow filled. Otherwise the row is
						// dropped and the reader moves on to look for the next Instance.
						if( foundInstance == true )
							break;
						
						theRow					= null;
						
						//
						// XmlDoc.ReadToFollowing( ) doesn't work on 
						// Compact Framework on some platforms, ex : CXD4, Pro
						//
						XmlDoc.Read();
					}
				}
			}
			catch ( System.Exception ex )
			{
				LogFile.StoreError(ex);
			}
			finally
			{
				// The guards are needed because creating either object may have failed before it
				// was assigned.
				if (XmlDoc != null) XmlDoc.Close();
				if (xml != null) xml.Close();
			}

			return theRow;
		}

		/// <summary>
		/// Initializes the configuration data.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="configComponent">The config component.</param>
		private static void		InitConfigData(		XmlReader 			reader,
											   		ConfigComponent	configComponent,
                                               DataSet configDataSet,
                                               List<DataRelation> relationList)
		{

			try
			{
				// A dot in the field name is rejected with error 10034, which reports the field as
				// component.field.
				string name			= reader.GetAttribute( XmlAttributeName );
				if( name.IndexOf( '.' ) != -1 )
				{
					throw new Exception( ExceptionCategory.PARSER, 10034, configComponent.Name + "." + name );
				}
				string sAccessLevel = reader.GetAttribute( XmlAttributeAccessLevel );
				string sDisplayLevel = reader.GetAttribute( XmlAttributeDisplayLevel );
				string category		= reader.GetAttribute( XmlAttributeCategory );
				string caption		= reader.GetAttribute( XmlAttributeCaption );
				string metro		= reader.GetAttribute( XmlAttributeMetro );
				string oiml			= reader.GetAttribute( XmlAttributeOIML );
				string en45			= reader.GetAttribute( XmlAttributeEN45 );
				string ntep			= reader.GetAttribute( XmlAttributeNTEP );
				// throws an exception if data type is not known
				CommonType	typeInstance	= (CommonType)CommonType.InitData( reader );
				
				// A null type result is reported as error 10033.
				if( typeInstance == null )
					throw new Exception(ExceptionCategory.PARSER, 10033, configComponent.Name + "." +  name );

				// A missing AccessLevel or DisplayLevel attribute defaults to BASE. An unknown
				// name raises error 10036, which includes the offending text.
				AccessLevelEnum al = AccessLevelEnum.BASE; 
				if (sAccessLevel != null) 
				{
				    try 
				    {
					    al = (AccessLevelEnum) Enum.Parse(typeof(AccessLevelEnum), sAccessLevel, true);
				    }
				    catch 
				    {
					    throw new Exception(ExceptionCategory.PARSER,
						    10036,configComponent.Name + "." + name + ": " + sAccessLevel);
				    }
				}
				DisplayLevelEnum dl = DisplayLevelEnum.BASE;
				if (sDisplayLevel != null) 
				{
				    try 
				    {
					    dl = (DisplayLevelEnum) Enum.Parse(typeof(DisplayLevelEnum), sDisplayLevel, true);
				    }
				    catch 
				    {
					    throw new Exception(ExceptionCategory.PARSER,
						    10036,configComponent.Name + "." + name + ": " + sDisplayLevel);
				    }
				}

				LogFile.StoreMessage("Parameter: "+name, DebugLVL.INFO);
				
				// Column creation is handed to the parsed type. It receives the dataset and the
				// shared relation list, so it can queue relations for ParseXMLConfiguration to add
				// later.
				CbDataColumn column	= typeInstance.AddConfigType(configComponent, name, al, dl, category, caption, configDataSet, relationList);

				// A failed flag conversion, for example OIML="yes", which Convert.ToBoolean
				// rejects, is reported as error 10036 with the Metro text in the message.
				try
				{
				    if (!string.IsNullOrEmpty(metro) && metro != "NO")
				    {
				        column.IsMetro = true;
				    }
				    if (!string.IsNullOrEmpty(oiml))
				    {
				        column.IsOIML = Convert.ToBoolean(oiml);
				    }
				    if (!string.IsNullOrEmpty(en45))
				    {
				        column.IsEN45 = Convert.ToBoolean(en45);
				    }
				    if (!string.IsNullOrEmpty(ntep))
				    {
				        column.IsNTEP = Convert.ToBoolean(ntep);
				    }
				}
				catch 
				{
					throw new Exception(ExceptionCategory.PARSER,
						10036,configComponent.Name + "." + name + ": " + metro);
				}
			}
			catch( Exception ex )
			{
				LogFile.ReportError(ex);
			}
			catch( System.Exception ex )
			{
				LogFile.ReportError(ex);
			}


		}

		/// <summary>
		/// Creates the custom config component.
		/// </summary>
		/// <param name="SubSystem">The sub system.</param>
		/// <param name="tmpComponentName">Name of the tmp component.</param>
		/// <param name="tmpClassName">Name of the tmp class.</param>
		/// <returns></returns>
		private static ConfigComponent CreateCustomConfigComponent( string SubSystem, string tmpComponentName, string tmpClassName )
		{
			// Class is written as assembly.type and split at the first dot: "Scales.Custom.Comp"
			// gives plugin assembly "Scales" and type "Custom.Comp". With no dot, or a leading
			// dot, null is returned.
			int tmpIndex						= tmpClassName.IndexOf( '.' );
			if( tmpIndex > 0 )
			{
				string tmpAssemblyName				= tmpClassName.Substring( 0, tmpIndex );
				string tmpTypeName					= tmpClassName.Substring( tmpIndex + 1 );
									
				// The type is created through reflection with a constructor that takes two
				// strings, subsystem and componentName, in that order.
				object[] oo							= new object[] { SubSystem, tmpComponentName };

				Type [] types						= new Type[2];
				types[0]							= SubSystem.GetType(  );
				types[1]							= tmpComponentName.GetType(  );

				return (ConfigComponent)Reflection.Instance.CreateObject( 
					Plugin.List.Instance[tmpAssemblyName].Assembly, tmpTypeName, oo, types );
			}
			else
				return null;

		}
		
		/// <summary>
		/// Creates the CB config component.
		/// </summary>
		/// <param name="componentName">Name of the component.</param>
		/// <param name="subsystem">The subsystem.</param>
		/// <param name="reader">The reader.</param>
		/// <returns></returns>
		private static ConfigComponent CreateConfigComponent(string componentName, string subsystem, XmlReader reader)
		{
			// Expects the reader to be inside a Component element. It moves to the Multiplicity
			// child and reads that element's first child, whose name (Multiple, Service or
			// another) and attributes choose the component class.
			ConfigComponent				configComponent				= null;

			// skip sequence
			reader.ReadToFollowing( "Multiplicity" );
			reader.Read();
			if( configComponent == null  )
			{
				string className			= reader.GetAttribute( "Class" );
				string serviceName			= reader.GetAttribute( XmlAttributeServiceName );
				string panelClass			= reader.GetAttribute( "Graphic" );
				string remoteServiceName	= reader.GetAttribute( XmlAttributeRemoteServiceName );
				string driver				= reader.GetAttribute( XmlAttributeDriverName );
				if (!string.IsNullOrEmpty(className))
				{
					configComponent			= CreateCustomConfigComponent( subsystem, componentName, className );
				}
				else
				{
                    if (reader.LocalName == "Multiple")
                    {
                        configComponent = new ConfigComponentMultiInstance(subsystem, componentName);
                    }
                    else
                    {
                        // The native service class is used only for the UMF subsystem; every other
                        // subsystem gets the generic service class.
                        if (reader.LocalName == "Service")
                        {
                            if (subsystem == "UMF")
                            {
                                configComponent = new ConfigComponentServiceNative(subsystem, componentName);
                            }
                            else
                            {
                                configComponent = new ConfigComponentService(subsystem, componentName);
                            }

                        }
                        else
                        {
                            configComponent = new ConfigComponentSingleInstance(subsystem, componentName);
                        }
                    }
					// Load the service support
					//
					if ( !string.IsNullOrEmpty(serviceName))
					{
						configComponent.ServiceName			= serviceName;
                        DeviceServiceManager.Instance.AddComponent(configComponent);
					}
					
					//
					// Load the UI support
					//
					configComponent.PanelClass		= panelClass;
					configComponent.Driver			= driver;
				}
			}

			//Skip End Multiplicty
			reader.Read();
			while(reader.NodeType != XmlNodeType.EndElement || reader.LocalName != "Multiplicity")
				reader.Read();
			reader.Read();
			return configComponent;
		}

		/// <summary>
		/// Compiles the component.
		/// </summary>
		/// <param name="ConfigDataSet">The config data set.</param>
		/// <param name="SubSystem">The sub system.</param>
		/// <param name="reader">The reader.</param>
		private static string		compileComponent(	DataSet ConfigDataSet,
								  					string SubSystem,
							  						XmlReader reader,
                                                    List<DataRelation> relations)
		{
			// All attributes are read here, before CreateConfigComponent moves the reader off the
			// Component element.
			string        componentName					= reader.GetAttribute( XmlAttributeName );
			string        category						= reader.GetAttribute( XmlAttributeCategory );
			string        caption						= reader.GetAttribute( XmlAttributeCaption );
			string        visible						= reader.GetAttribute( XmlAttributeVisible );
			string        resource						= reader.GetAttribute( XmlAttributeResource );
			string		enabled							= reader.GetAttribute( XmlAttributeEnabled );
			string		licenseNeeded					= reader.GetAttribute( XmlAttributeLicenseNeeded );


			// A summary row for the component goes into the shared Component table before the
			// component's own table is created.
			DataTable			componentTable			= ConfigDataSet.Tables[ComponentTableName];
			DataRow				theRow					= componentTable.NewRow(  );

			theRow[ComponentName]						= componentName;
			theRow[XmlAttributeCategory]				= category;
			theRow[SubsystemName]						= SubSystem;
			componentTable.Rows.Add( theRow );

			ConfigComponent		configComponent			= CreateConfigComponent( componentName, SubSystem, reader );
			configComponent.Resource					= resource;
			configComponent.Caption						= caption;
			theRow[XmlAttributeCaption]					= configComponent.Caption;
			configComponent.Category					= category;

			// Visible and LicenseNeeded are set only for a case-insensitive "true". Read-only is
			// set only when Enabled is "false". So a missing Enabled leaves the component
			// writable, and a missing Visible hides it.
			if( visible != null && ( visible.ToLower() == "true") )
			{
				configComponent.Visible					= true;
			}
			else
			{
				configComponent.Visible					= false;
			}
			if( enabled != null && ( enabled.ToLower() == "false") )
			{
				configComponent.IsReadOnly				= true;
			}
			else
			{
				configComponent.IsReadOnly				= false;
			}
			if( licenseNeeded != null && ( licenseNeeded.ToLower() == "true") )
			{
				configComponent.LicenseNeeded			= true;
			}
			else
			{
				configComponent.LicenseNeeded			= false;
			}
			// The component is registered with the manager before its table is added, so that
			// processInstance can later find it by name.
			ConfigurationManager.Instance.AddConfigComponent( configComponent );

			try
			{
				// The component object is itself the DataTable added to the dataset, and a name
				// clash becomes error 10026. A relation from the Component table's name column to
				// this table's Component column is queued for later.
				ConfigDataSet.Tables.Add( configComponent );
			    var parentComponent =
			        new DataRelation("component2" + componentName,
			                         ConfigDataSet.Tables[ComponentTableName].Columns[ComponentName],
			                         configComponent.Columns[ComponentName]);
			    relations.Add(parentComponent);
			}
			catch( DuplicateNameException )
			{
				throw new Exception(ExceptionCategory.PARSER,
					10026,componentName);
			}


			// Instance is the primary key. With constraints enforced, a second instance with the
			// same name in one component fails when its row is added.
			DataColumn[] theKeyColumns	= new DataColumn[1];
			theKeyColumns[0]			= configComponent.Columns[InstanceName];
			configComponent.PrimaryKey	= theKeyColumns;
			// Every component receives a Visible boolean field with "True" as its default, SETUP
			// access and RESERVED display level.
			configComponent.AddUserType( InstanceVisible, bool.TrueString, new BoolType(), AccessLevelEnum.SETUP, DisplayLevelEnum.RESERVED );

			//Read field list
			if( reader.LocalName == "FieldsList" )
			{
				reader.Read();
				while(reader.LocalName == "Field")
				{
					InitConfigData( reader, configComponent, ConfigDataSet, relations);

					reader.Read();
					while( reader.NodeType != XmlNodeType.Element &&
						reader.LocalName != "FieldsList")
						reader.Read();
				}
			}
			return componentName;
		}
		/// <summary>
		/// Compiles the enumeration.
		/// </summary>
		/// <param name="ConfigDataSet">The config data set.</param>
		/// <param name="reader">The reader.</param>
		private static string compileEnumeration( 
													DataSet ConfigDataSet,
													XmlReader reader )
		{
			string enumerationName = reader.GetAttribute( XmlAttributeName );

			// Scans up to the Enumeration end tag and builds the table while the reader is on an
			// Enumeration node. The resource is null, so only translations already held by the
			// items are used.
			while( (reader.LocalName != "Enumeration") || (reader.NodeType != XmlNodeType.EndElement))
			{
				
				if( reader.LocalName == "Enumeration" )
				{
					AddEnumTable( ConfigDataSet, enumerationName, (EnumType)CommonType.InitData( reader ), null );
				}
				reader.Read();
			}
			return enumerationName;
		}
		/// <summary>
		/// Process the instance.
		/// </summary>
		/// <param name="dataSet">The data set.</param>
		/// <param name="subsystem">The subsystem.</param>
		/// <param name="reader">The reader.</param>
		/// 
		private static void processInstance(DataSet dataSet, string subsystem, XmlReader reader)
		{
			if( reader.LocalName != InstanceName )
				reader.ReadToFollowing( InstanceName );
			
			// The Component attribute must name a component already registered with the
			// configuration manager; otherwise error 10031 is raised.
			string componentName									= reader.GetAttribute("Component");
			ConfigComponent configComponent							= ConfigurationManager.Instance.GetConfigComponent( componentName );
			if( configComponent == null  )
				throw new Exception(ExceptionCategory.PARSER, 
					10031, componentName);

			// The row starts with column defaults, then gets its component name, then its Param
			// values.
			DataRow newRow											= configComponent.NewRow(  );
			newRow[ComponentName]									= componentName;
   
			LoadInstanceRow( reader, configComponent, newRow );
			 
			try
			{
				// Adding the row enforces the Instance primary key. InvalidConstraintException is
				// rethrown unchanged, and any exception ends up logged by the parse loop.
				configComponent.Rows.Add( newRow );
			}
			catch( System.Data.InvalidConstraintException )
			{
				throw;
			}
		}

		/// <summary>
		/// Loads a row.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="table">The table.</param>
		/// <param name="newRow">The new row.</param>
		private static void 	LoadInstanceRow(  XmlReader reader, ConfigComponent table, DataRow newRow )
		{
			// Uses the same Visible rule as InitInstance: only a case-insensitive false string
			// clears it.
			string visible											= reader.GetAttribute( InstanceVisible );
			if( !string.IsNullOrEmpty(visible) && visible.ToLower() == BoolType.FalseString.ToLower() )						
				newRow[InstanceVisible]								= false;
				
			// Reads until the Instance end tag, so on return the reader sits on that tag and the
			// caller's Read moves past it.
			while(  !(( reader.LocalName == InstanceName ) &&
					( reader.NodeType == XmlNodeType.EndElement ))  )
			{
				if ( reader.NodeType == XmlNodeType.Element
					&& reader.LocalName == "Param" )
				{
				
					string pName									= reader.GetAttribute( XmlAttributeName );
					string pValue									= reader.GetAttribute( "Value" );

					//
					// Set the Instance Data
					//
					try
					{
						// Error 10032 falls back to the column default after logging.
						// KeyNotFoundException is swallowed, so that param is dropped. Other
						// errors propagate to the caller.
						table.SetValue( newRow, pName, pValue );
					}
					catch( Exception ex )
					{
						if( ex.DetailsIndex == 10032 )
						{
							LogFile.ReportError(ex);
							newRow[pName]							= table.Columns[pName].DefaultValue;
						}
						else
							throw;
					}
					catch( System.Collections.Generic.KeyNotFoundException )
					{}	
				}
				reader.Read();
			}

		}

		#endregion Public Services
	}


}
