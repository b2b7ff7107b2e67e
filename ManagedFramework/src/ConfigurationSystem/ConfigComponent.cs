using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using AdvUIControls.Messagebox;
using ManagedFramework.ConfigurationSystem.Graphics;
using ManagedFramework.Protocol;
using ManagedFramework.Sys;
using ManagedFramework.Sys.DataTypes;
using ManagedFramework.Utility;
using Path;
using Resco.Controls.DetailView;

namespace ManagedFramework.ConfigurationSystem
{
	/// <summary>
	/// Abstract class which represents one row to be displayed in subsystem settings page
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
	public abstract class ConfigComponent : ConfigTable
	{
		#region Delegates and Events
		/// <summary>
		/// Handlers receive the new value of EnabledEditInstances; the event is raised only when
		/// that value actually changes.
		/// </summary>
		public delegate void ComponentEnabledChanged(bool enabled);
		/// <summary>
		/// Event that occurs when enabled state is changed
		/// </summary>
		public event ComponentEnabledChanged EnabledChanged;
		#endregion Delegates and Events

		#region Members
		private bool pEnabledEditInstances;
		private readonly string pName;
		private string pCaption;
		private string pServiceName;
		private string pDriver;
		private string pPanelClass;
		private bool pVisible = true;
		private string pResource = "ManagedFramework";
		private bool pLicenseNeeded;
		private bool pReadOnly = false;
		/// <summary>
		/// Collects the instance aliases whose XML configuration files are removed after a save;
		/// deleteXmlFile clears it once it has run.
		/// </summary>
		protected readonly List<string> pDelAliasList = new List<string>(3);
		#endregion Members

		#region Properties
		/// <summary>
		/// Custom user control of panel that represents this component
		/// </summary>
		public string PanelClass
		{
			set { pPanelClass = value; }
			get { return pPanelClass; }
		}
		/// <summary>
		/// Indicates if component should be visible (in component list, after calling Configure)
		/// </summary>
		public bool Visible
		{
			set { pVisible = value; }
			get { return pVisible; }
		}
		/// <summary>
		/// Visual name of component to be displayed
		/// </summary>
		public string Caption
		{
			// Caption resolution order: a "RESOURCE::" value goes through the resource store, a
			// dotted value is taken as a translation key, then the text is tried under the
			// Resource namespace, and last the raw value is used. Any result already held from an
			// earlier set is kept as a fallback.
			set
			{
				//if caption is from resource
				if (!string.IsNullOrEmpty(value))
				{
					if (value.IndexOf("RESOURCE::") >= 0)
					{
						// Because pCaption is not reset first, a lookup that comes back empty
						// leaves the previous caption in place, so the fallbacks below may never
						// run.
						pCaption = (string)Utility.RetrieveResource.Instance.TryRetrieveObject(value);
					}
					else
						if (value.IndexOf(".") >= 0)
						{
							pCaption = Localization.Translator.Instance.GetText(value);
						}

					//text with defined resource
					if (string.IsNullOrEmpty(pCaption) && pResource != null)
					{
						// Example: with Resource "ManagedFramework" and value "Printer", the key
						// "ManagedFramework.Printer" is looked up.
						pCaption = Localization.Translator.Instance.GetText(pResource + "." + value);
					}

					//text without resource
					if (string.IsNullOrEmpty(pCaption))
					{
						pCaption = value;
					}
				}
				//if caption is empty
				else
				{
					if (string.IsNullOrEmpty(pCaption) && pResource != null)
					{
						// An empty or null value falls back to the translation of
						// "<Resource>.<Name>", then to Name itself, but only while no caption has
						// been set yet.
						pCaption = Localization.Translator.Instance.GetText(pResource + "." + pName);
					}

					if (string.IsNullOrEmpty(pCaption))
					{
						pCaption = pName;
					}
				}
			}
			get { return pCaption; }
		}

		/// <summary>
		/// Resource namespace
		/// </summary>
		public string Resource
		{
			// A null value is ignored, so Resource always keeps a namespace for building lookup
			// keys.
			set { if (value != null) pResource = value; }
			get { return pResource; }
		}
		/// <summary>
		/// Enables component to add new instances
		/// </summary>
		public bool EnabledEditInstances
		{
			set
			{
				bool oldValue = pEnabledEditInstances;
				pEnabledEditInstances = value;
				if (oldValue != pEnabledEditInstances)
				{
					EnabledChanged?.Invoke(pEnabledEditInstances);
				}
			}
			get { return pEnabledEditInstances; }
		}
		/// <summary>
		/// Indicates that component shows readonly and cannot modifies its changes
		/// </summary>
		public bool IsReadOnly
		{
			set { pReadOnly = value; }
			get { return pReadOnly; }
		}
		/// <summary>
		/// Name of component which it is identified
		/// </summary>
		public string Name
		{
			get { return pName; }
		}
		/// <summary>
		/// Name of driver. Executable name.
		/// </summary>
		public string Driver
		{
			set { pDriver = value; }
			get { return pDriver; }
		}
		/// <summary>
		/// Name of service in native layer
		/// </summary>
		public string ServiceName
		{
			set { pServiceName = value; }
			get { return pServiceName; }
		}
		/// <summary>
		/// If component needs licence then gets or sets true
		/// </summary>
		public bool LicenseNeeded
		{
			set { pLicenseNeeded = value; }
			get { return pLicenseNeeded; }
		}
		/// <summary>
		/// If he needs a licence - return, if he has a licence
		/// If not, return, that is so.
		/// </summary>
		public bool Licensed
		{
			get
			{
				// A component that needs no licence always counts as licensed; otherwise its Name
				// has to have a stored key.
				return !pLicenseNeeded || KeyManager.KeyManager.Instance.CheckStoredKey(pName);
			}
		}
		#endregion Properties

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigComponent() : base()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="enableEditInstances">
		/// Determine whether user can edit instances - e.g. add / remove new instances
		/// </param>
		/// <remarks>
		/// EnableEdit property set to true is applicable only for components which represents list of instances
		/// so decision which user type to add by constructor is easier.
		/// </remarks>
		public ConfigComponent(bool enableEditInstances) : base()
		{
			pEnabledEditInstances = enableEditInstances;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="subsystem">Subsystem key i.e. "MF"</param>
		/// <param name="name">Name of component</param>
		public ConfigComponent(string subsystem, string name) : base(name, subsystem)
		{
			pName = name;
			pResource = "ManagedFramework";
			// Every component row carries its name in a "Component" column of up to 50 characters;
			// the column is editable at setup level and displayed at reserved level only.
			AddUserType("Component", name, new StringType(Convert.ToInt32(50)), AccessLevelEnum.SETUP, DisplayLevelEnum.RESERVED);
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="subsystem">Subsystem key i.e. "MF"</param>
		/// <param name="name">Name of component</param>
		/// <param name="enableEditInstances">Determine whether user can edit instances - e.g. add / remove new instances</param>
		public ConfigComponent(string subsystem, string name, bool enableEditInstances) : this(subsystem, name)
		{
			pEnabledEditInstances = enableEditInstances;
		}
		#endregion Constructors

		#region Public methods
		/// <summary>
		/// Adds new instance - gets parameters in interactive way from user.
		/// </summary>
		public virtual DataRow AddInstance()
		{
			UIInputBox input = new UIInputBox();
			// The suggested name is computed before the dialog opens, from the current row count.
			input.Value = GetNextInstanceName();
			input.ShowDialog();
			input.Dispose();
			// Value is read after Dispose. An empty entry means the user cancelled, and no row is
			// added.
			if (string.IsNullOrEmpty(input.Value))
				return null;
			return AddInstance(input.Value);
		}

		/// <summary>
		/// Adds new instance
		/// </summary>
		/// <param name="instanceName">Name of instance</param>
		/// <remarks>
		/// If instance name is empty auto generate name according to caption + number
		/// </remarks>
		/// <returns>
		/// DataRow of new instance
		/// </returns>
		public virtual DataRow AddInstance(string instanceName)
		{
			if (string.IsNullOrEmpty(instanceName))
			{//automatically generates instance name
				instanceName = GetNextInstanceName();
			}
			DataRow newRow = NewRow();
			// Every new row records its instance name and the owning table name.
			newRow["Instance"] = instanceName;
			newRow["Component"] = TableName;
			Rows.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Deletes instance
		/// </summary>
		/// <param name="instanceName">Instance name</param>
		public virtual void DeleteInstance(string instanceName)
		{
		}
		/// <summary>
		/// Create page for component
		/// </summary>
		/// <returns></returns>
		public InstanceConfigDetailView CreatePanel()
		{
			// When PanelClass is set, the panel is built by reflection. That class needs a
			// constructor taking this component's runtime type and a string.
			if (!string.IsNullOrEmpty(pPanelClass))
				return CreateCustomPanel();
			else
				return new InstanceConfigDetailView(this, pResource);
		}

		/// <summary>
		/// Saves configuration
		/// </summary>
		public virtual bool Save()
		{
			// IsModified also commits pending row edits, so it must be evaluated before composing
			// the command.
			if (IsModified)
			{
				// ComposeCommand accepts all row changes, so a second Save with no new edits
				// returns false.
				string command = ComposeCommand();
				if (!string.IsNullOrEmpty(command))
				{
					// Nothing is sent when no row produced a command, for example when the only
					// changes are deletions; alias files are still deleted below.
					ConfigurationManager.Instance.SendWriteConf(Subsystem, Path.NetInfo.LOCALHOST, command);
				}
				deleteXmlFile();
				return true;
			}
			return false;
		}
		#endregion Public methods

		#region Private methods
		/// <summary>
		/// Returns commands for saving of configuration
		/// </summary>
		/// <returns>Commands</returns>
		protected virtual string ComposeCommand()
		{
			string ret = null;

			//config which is combination of instances, user types and assigned values
			foreach (DataRow row in Rows)
			{
				// Only added and modified rows add to the write command. Deleted rows are only
				// logged; they are dropped when AcceptChanges runs below.
				switch (row.RowState)
				{
					case DataRowState.Detached:
						break;
					case DataRowState.Added:
					case DataRowState.Modified:
						ret += ConfigurationManager.Instance.WriteInstanceComponent(this, row);
						RalneNia.MetroLog.ConfigurationLogger.WriteLog(row);//FOR LOG API
						break;
					case DataRowState.Deleted:
						RalneNia.MetroLog.ConfigurationLogger.WriteLog(row);//FOR LOG API
						break;
					case DataRowState.Unchanged:
						break;
				}
			}
			// Accepting changes here clears the row states, so the command has to be fully built
			// before this point.
			base.AcceptChanges();
			// Returns null when no row was added or modified.
			return ret;
		}

		/// <summary>
		/// Generates automatic name of new comonent instance
		/// </summary>
		/// <returns></returns>
		public string GetNextInstanceName()
		{
			// Example: caption "Serial Port" with 2 rows gives "SerialPort3". The number is raised
			// until the name is not used by an existing instance.
			string name = this.Caption.Replace(" ", "");
			int number = Rows.Count + 1;
			while (InstanceNameExists(name + number.ToString()))
			{
				number++;
			}
			return name + number.ToString();
		}

		private bool InstanceNameExists(string instanceName)
		{
			if (!Columns.Contains("Instance"))
				return false;
			foreach (DataRow row in Rows)
			{
				DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
				if (string.Equals(Convert.ToString(row["Instance", version]), instanceName))
					return true;
			}
			return false;
		}

		public bool IsModified
		{
			get
			{
				foreach (DataRow detail in Rows)
				{
					// Ending the edits first makes changes that are still being edited in the
					// detail view show up in GetChanges.
					detail.EndEdit();
				}

				if (GetChanges() == null)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Create page for component
		/// </summary>
		/// <returns></returns>
		protected InstanceConfigDetailView CreateCustomPanel()
		{
			object[] pars; Type[] types;
			pars = new object[] { this, pResource };
			// The reflected constructor is matched on these exact types, with the runtime type for
			// the component.
			types = new Type[] { this.GetType(), pResource.GetType() };
			return (InstanceConfigDetailView)ManagedFramework.Utility.Reflection.Instance.CreateObject(pPanelClass, pars, types);
		}

		/// <summary>
		///deletes xml file with configuration
		/// </summary>
		protected void deleteXmlFile()
		{
			if (pDelAliasList.Count == 0)
				return;
			// Subsystem "MF" files are deleted locally as "<ConfigFolder><Name>.<alias>.xml".
			// Subsystem "UMF" files are deleted by a remote command instead.
			if (this.Subsystem == "MF")
			{
				foreach (string alias in pDelAliasList)
				{
					string path = Path.EnvironmentInfo.Instance.ConfigFolder + Name + "." + alias + ".xml";
					if (File.Exists(path))
					{
						File.Delete(path);
					}
				}
			}
			if (this.Subsystem == "UMF")
			{
				foreach (string alias in pDelAliasList)
				{
					string paramList = string.Format("<Component Value=\"{0}\" /><Instance Value=\"{1}\" />",
						this.Name, alias);
					string reply = ManagedFramework.Sys.Application.Instance.Command(NetInfo.LOCALHOST, Subsystem,
													 "Core.DeleteInstanceFile", paramList);
					// Network and execution errors are only logged as warnings; deletion continues
					// with the next alias and the list is still cleared.
					switch (ReplyParser.Instance.Error(reply))
					{
						case ReplyParser.ErrorType.Network:
						case ReplyParser.ErrorType.Execution:
							Log.LogFile.StoreMessage(string.Format("Delete config file error\nFile: {0}.{1}.xml", this.Name, alias), Log.DebugLVL.WARNING);
							break;
					}
				}
			}
			pDelAliasList.Clear();
		}
		#endregion Private methods
	}//end class ConfigComponent

	/// <summary>
	/// Class is used when single page holds set of configuration instances
	/// </summary>
	public class ConfigComponentMultiInstance : ConfigComponent
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigComponentMultiInstance()
			: base(true)
		{
		}
		public ConfigComponentMultiInstance(string subsystem, string name) : base(subsystem, name, true)
		{
			// Multi-instance tables add a read-only "Instance" column of up to 255 characters;
			// Find in DeleteInstance uses it as the row key.
			AddUserType("Instance", "", new StringType(Convert.ToInt32(255)), AccessLevelEnum.READONLY, DisplayLevelEnum.SETUP);
		}
		#endregion Constructors
		#region Methods
		public override void DeleteInstance(string instanceName)
		{
			base.DeleteInstance(instanceName);
			// Find returns null for an unknown name, so row.Delete would then throw.
			DataRow row = this.Rows.Find(instanceName);
			row.Delete();
		}
		protected override string ComposeCommand()
		{
			string ret = null;

			//config which is combination of instances, user types and assigned values
			pDelAliasList.Clear();
			foreach (DataRow row in this.Rows)
			{
				switch (row.RowState)
				{
					case DataRowState.Detached:
						break;
					case DataRowState.Added:
					case DataRowState.Modified:
						ret += ConfigurationManager.Instance.WriteInstanceComponent(this, row);
						RalneNia.MetroLog.ConfigurationLogger.WriteLog(row);//FOR LOG API
						break;
					case DataRowState.Deleted:
						RalneNia.MetroLog.ConfigurationLogger.WriteLog(row);//FOR LOG API
						// A deleted row's current values cannot be read, so the instance name
						// comes from the Original version.
						pDelAliasList.Add((string)row["Instance", DataRowVersion.Original]);
						break;
					case DataRowState.Unchanged:
						break;
				}
			}
			base.AcceptChanges();
			return ret;
		}
		#endregion Methods
	}//end class ConfigComponentMultiInstance
}//end namespace ManagedFramework.ConfigurationSystem
