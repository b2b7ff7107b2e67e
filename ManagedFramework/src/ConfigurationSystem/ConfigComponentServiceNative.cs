using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ManagedFramework.Sys.DataTypes;
using ManagedFramework.Utility;

namespace ManagedFramework.ConfigurationSystem
{
    /// <summary>
    /// Class prepares config for the native services
    /// </summary>
    public class ConfigComponentServiceNative : ConfigComponentService
    {
        #region Members
        private ConfigComponentMultiInstance alias = null;
        private List<string> pDriverList = new List<string>();
        #endregion Members
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigComponentServiceNative() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="subsystem">Subsystem key i.e. "MF"</param>
        /// <param name="name">Name of component</param>
        public ConfigComponentServiceNative(string subsystem, string name) : base(subsystem, name)
        {
            // Renaming an instance also renames the matching alias row, so the two stay in step.
            this.ColumnChanging += new DataColumnChangeEventHandler(ColumnChangingHandler);
        }
        #endregion Constructors
        #region Methods
        private void ColumnChangingHandler(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Instance")
            {
                // This reads the value from before the change, because ColumnChanging fires before
                // the new value is stored.
                string oldInstance = e.Row["Instance"].ToString();
                // Single quotes are doubled so that names containing an apostrophe still form a
                // valid Select filter.
                DataRow[] rows = this.Alias.Select("Alias = '" + oldInstance.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    DataRow row = rows[0];
                    row["Alias"] = e.ProposedValue;
                    // Example: alias instance "MF.Printer.Old" renamed from "Old" to "New" becomes
                    // "MF.Printer.New". Every occurrence of the old text is replaced, not only the
                    // suffix.
                    row["Instance"] = row["Instance"].ToString().Replace(oldInstance, e.ProposedValue.ToString());
                }
            }
        }
        /// <summary>
        /// Adding alias
        /// </summary>
        private ConfigComponentMultiInstance Alias
        {
            // Loaded on first use and cached for the lifetime of this component.
            get
            {
                if (alias == null)
                    alias = ConfigurationManager.Instance.GetAliasComponent(this.Subsystem);
                return alias;
            }
        }
        /// <summary>
        /// Writing alias
        /// </summary>
        /// <param name="instanceName"></param>
        private void WriteAlias(string instanceName)
        {
            // Alias rows are keyed as "<Subsystem>.<TableName>.<instance>". DeleteInstance looks
            // them up with Name in place of TableName, so the two have to match.
            DataRow row = Alias.AddInstance(this.Subsystem + "." + this.TableName +
                    "." + instanceName);
            row["Alias"] = instanceName;
        }

        /// <summary>
        /// Adds new instance
        /// </summary>
        /// <param name="instanceName">Alias name</param>
        /// <returns>DataRow</returns>
        /// <remarks>
        /// If instance name is empty auto generate name according to caption + number
        /// </remarks>
        public override DataRow AddInstance(string instanceName)
        {
            // The instance row is added first, so the alias gets the name the base class
            // generates when the name is empty.
            DataRow instanceRow = base.AddInstance(instanceName);
            WriteAlias(instanceRow["Instance"].ToString());

            return instanceRow;
        }
        /// <summary>
        /// Deletes selected instance
        /// </summary>
        /// <param name="instanceName">aliasname</param>
        public override void DeleteInstance(string instanceName)
        {
            base.DeleteInstance(instanceName);
            // The alias row may be absent; in that case only the instance row is deleted.
            DataRow row = Alias.Rows.Find(this.Subsystem + "." + this.Name
                                             + "." + instanceName);
            if (row != null)
                row.Delete();
        }
        #endregion Methods
    }//end class ConfigComponentServiceNative
}//end namespace ManagedFramework.ConfigurationSystem
