/*
 * Keeps the local device's configuration in one in-memory data set, held by a single node named
 * after the local host. It moves that data between the set and two subsystems, the managed one
 * ("MF") and the native one ("UMF"). Reads go through a read command, are parsed into the data set
 * and then committed on the node. Writes turn each instance row of a component table into
 * Instance/Param XML and send it in-process for the local MF, or as a command to the subsystem
 * otherwise. Saving runs plugin hooks around the native save, restarts the native core where it
 * runs beside this program, and then restarts all plugins.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.Protocol;
using System.Data;
using ManagedFramework.Command;
using ManagedFramework.Sys;
using Path;
using System.Reflection;
using ManagedFramework.Utility;
using RalneNia.MetroLog;
using ManagedFramework.Plugin;
using ManagedFramework.ConfigurationSystem.Graphics;
using System.ComponentModel;
using Network;
using ManagedFramework.Sys.DataTypes;
using NetInfo = Path.NetInfo;

namespace ManagedFramework.ConfigurationSystem
{
    /// <summary>
    /// Used through the static Instance; every lookup works on the local node's data set, and any
    /// other node name fails in GetNode.
    /// </summary>
    public class ConfigurationManager
    {
        /// <summary>
        /// Created during type initialization, so the command registration and the Component table
        /// exist before any caller reaches Instance.
        /// </summary>
        private static readonly ConfigurationManager instance = new ConfigurationManager();

        /// <summary>
        /// Subsystem keys compared against table Subsystem values and node names; "MF" is the only
        /// subsystem served in-process when the node is the local host.
        /// </summary>
        public const string ManagedFrameworkSubsystem = "MF";
        public const string NativeFrameworkSubsystem = "UMF";
        /// <summary>
        /// Equals BuildAliasTableName(NativeFrameworkSubsystem); ResolveAlias reads only this
        /// native alias table.
        /// </summary>
        public const string NativeFrameworkAlias = "__UMF.ALIAS";

        /// <summary>
        /// The only node this class holds; GetNode returns it for its own name and throws for any
        /// other, so every read, write and lookup targets this data set.
        /// </summary>
        ConfigurationNode pLocalNode;
                
        public delegate void OpenConfigFormHandler();
        public delegate void CloseConfigFormHandler();

        /// <summary>
        /// OpenConfigForm is raised by OnConfigFormOpen after all plugins are stopped;
        /// CloseConfigForm is raised by OnConfigFormClose after the plugins are set up again.
        /// </summary>
        public event OpenConfigFormHandler OpenConfigForm;
        public event CloseConfigFormHandler CloseConfigForm;

        /// <summary>
        /// Registers the read and write commands under fixed keys first, because the local MF paths
        /// of ExecuteReadConfiguration, writeConfiguration, Save and SendWriteConf look them up by
        /// these keys and cast the write command to IParameterCommand&lt;String&gt;.
        /// </summary>
        public ConfigurationManager()
        {
            CommandList.Instance["ManagedFramework.ReadConf"] = new ReadCommand();
            CommandList.Instance["ManagedFramework.WriteConf"] = new WriteCommand();
            // Only the Component index table is created here.
            DataSet configDataSet = new DataSet();
            pLocalNode = new ConfigurationNode(NetInfo.LOCALHOST, configDataSet);
            CompileComponentsTable(configDataSet);
        }

        #region properties

        public static ConfigurationManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Reported by the node itself; SaveLocalConfiguration instead asks the node separately for
        /// its UMF and MF flags.
        /// </summary>
        public bool IsLocalConfigurationModified
        {
            get { return pLocalNode.IsModified; }
        }

        #endregion

        #region private

        /// <summary>
        /// Builds the "Component" index table with four string columns: Component, Category,
        /// SubsystemName and Caption. Component is the primary key, so each component name can
        /// appear only once and a second row with the same name is rejected by the DataTable.
        /// GetComponents filters this table by Category.
        /// </summary>
        private void CompileComponentsTable(DataSet ConfigDataSet)
        {
            DataTable Components = new DataTable("Component");
            CbDataColumn ComponentCol = new CbDataColumn();
            ComponentCol.DataType = Type.GetType("System.String");
            ComponentCol.ColumnName = "Component";
            ComponentCol.AutoIncrement = false;
            ComponentCol.Caption = "Name";
            ComponentCol.ReadOnly = false;

            Components.Columns.Add(ComponentCol);

            CbDataColumn CategoryCol = new CbDataColumn();
            CategoryCol.DataType = Type.GetType("System.String");
            CategoryCol.ColumnName = "Category";
            CategoryCol.AutoIncrement = false;
            CategoryCol.Caption = "Name";
            CategoryCol.ReadOnly = false;
            Components.Columns.Add(CategoryCol);

            CbDataColumn SubsystemCol = new CbDataColumn();
            SubsystemCol.DataType = Type.GetType("System.String");
            SubsystemCol.ColumnName = "SubsystemName";
            SubsystemCol.AutoIncrement = false;
            SubsystemCol.Caption = "SubsystemName";
            SubsystemCol.ReadOnly = false;
            Components.Columns.Add(SubsystemCol);

            // Caption column; Unique is false, so several components may share a caption.
            CbDataColumn MultipleInstanceCol = new CbDataColumn();
            MultipleInstanceCol.DataType = Type.GetType("System.String");
            MultipleInstanceCol.ColumnName = "Caption";
            MultipleInstanceCol.AutoIncrement = false;
            MultipleInstanceCol.Caption = "Name";
            MultipleInstanceCol.ReadOnly = false;
            MultipleInstanceCol.Unique = false;
            Components.Columns.Add(MultipleInstanceCol);

            Components.PrimaryKey = new DataColumn[] { Components.Columns["Component"] };
            ConfigDataSet.Tables.Add(Components);
        }


        /// <summary>
        /// Sends every instance of every component table of the given subsystem in one write.
        /// Nothing is sent when getConfigurationCommand finds no rows. For the local MF, the write
        /// command runs in-process with the XML wrapped in Data. Otherwise the given command string
        /// is sent with the XML and the reply is checked.
        /// </summary>
        private void writeConfiguration(string subsystem, string command)
        {
            string       Reply = null;            

            //just make xml configuration strings of the node                                 
            string CommandData = getConfigurationCommand(pLocalNode, subsystem);

            // getConfigurationCommand returns String.Empty, never null, when there is nothing to
            // write, so this comparison catches the empty case.
            if (CommandData == string.Empty)
                return;

             // if local just send command
            if (pLocalNode.Name.Equals(NetInfo.LOCALHOST) &&
                subsystem.Equals(ManagedFrameworkSubsystem))
            {
                ((IParameterCommand<String>)CommandList.Instance["ManagedFramework.WriteConf"]).Execute(NetInfo.LOCALHOST, "<Data>" + CommandData + "</Data>");
            }
            else
            {
                // A Network error logs the client's error message and an Execution error logs the
                // reply data; other reply kinds are not reported.
                Reply = Sys.Application.Instance.Command(pLocalNode.Name, subsystem, command, CommandData);
                switch (ReplyParser.Instance.Error(Reply))
                {
                    case ReplyParser.ErrorType.Network:
                        Log.LogFile.StoreMessage(Localization.Translator.Instance.GetText("ManagedFramework.msg_WriteConfigurationError") + " "
                                                                      + ConnectionManager.Instance.GetClient(pLocalNode.Name, subsystem).ErrorMessage, Log.DebugLVL.ERROR);
                        break;

                    case ReplyParser.ErrorType.Execution:
                        Log.LogFile.StoreMessage(Localization.Translator.Instance.GetText("ManagedFramework.msg_WriteConfigurationError") + " "
                                                                + ReplyParser.Instance.GetData(Reply), Log.DebugLVL.ERROR);
                        break;
                }
            }
        }
        
        /// <summary>
        /// Walks all tables of the node and keeps only ConfigTable instances whose Subsystem equals
        /// the argument, appending one Instance element per row. Example: two MF tables with one
        /// and two rows yield a Configuration element holding three Instance elements. commandData
        /// starts as null, and += on a null string treats it as empty.
        /// </summary>
        private string getConfigurationCommand(ConfigurationNode node, string subsystem)
        {
            string commandData = null;
            ConfigTable configDataTable;

            //run through all tables - components
            foreach (DataTable tmpTable in node.Data.Tables)
            {
                if (tmpTable is ConfigTable)
                {
                    configDataTable = tmpTable as ConfigTable;
                    if (configDataTable.Subsystem == subsystem)
                    {
                        foreach (DataRow tmpRow in configDataTable.Rows)
                        {
                            commandData += WriteInstanceComponent(configDataTable, tmpRow);
                        }
                    }
                }                                
            }

            // No matching table, or tables without rows, leave commandData null; String.Empty is
            // returned so callers can compare against it instead of null.
            if (string.IsNullOrEmpty(commandData))
            {
                return String.Empty;
            }
            else
            {
                return "<Configuration>" + commandData + "</Configuration>";
            }            
        }

        /// <summary>
        /// Example: "MF" gives "__MF.ALIAS", and "UMF" gives the same name as NativeFrameworkAlias.
        /// </summary>
        private string BuildAliasTableName(string subsystem)
        {
            return "__" + subsystem + ".ALIAS";
        }

        /// <summary>
        /// Persists the flagged subsystems and restarts what depends on them, in this order: UMF
        /// before-save hooks, UMF save, UMF after-save hooks and core restart, MF save, then a
        /// restart of all plugins. With both flags false, nothing is saved or restarted.
        /// </summary>
        private void SaveAndRestart(bool umfHasChanges, bool mfHasChanges)
        {
            // Native changes are saved and the native core restarted where it runs beside this
            // program (Windows CE, or Linux); elsewhere the native flag still triggers the plugin
            // restart below.
            if (umfHasChanges &&
                (Environment.OSVersion.Platform == PlatformID.WinCE || Environment.OSVersion.Platform == PlatformID.Unix))
            {
                // UMF is on the device
                foreach (ExtFunctionInfo info in ExtFunctionsManager.Instance.UMFBeforeSave)
                {
                    // Each hook is named by plugin, class and method and is invoked by reflection,
                    // in the order the hooks were registered.
                    Assembly pluginAssembly = Plugin.List.Instance[info.PluginName].Assembly;
                    Reflection.Instance.InvokeMethod(pluginAssembly, info.ClassName, info.FunctionName);
                }

                // Runs only after every before-save hook has returned.
                pLocalNode.Save(NativeFrameworkSubsystem);

                // write configuration for UMF
                RestartUMF();
            }

            // The MF save does not depend on the platform, unlike the UMF branch above.
            if (mfHasChanges)
            {
                // MF is on the device
                pLocalNode.Save(ManagedFrameworkSubsystem);
            }

            // it is windows mobile or has been savechanges on configuration call
            // restart modified plugins
            if (umfHasChanges || mfHasChanges)
            {
                Plugin.PluginManager.Instance.RestartAll();
            }
        }


        /// <summary>
        /// Fetches a subsystem's configuration through ExecuteReadConfiguration and parses the XML
        /// into the given data set with SchemaReader, but only for a reply without error; the false
        /// argument is passed on unchanged. Network and Execution errors are logged, and parsing is
        /// skipped for those and for any other error kind.
        /// </summary>
        private void readConfiguration(String nodeName, string subsystem, string command, DataSet dataSet)
        {
            string reply = ExecuteReadConfiguration(nodeName, subsystem, command
);

            // The default branch returns for reply kinds not listed below; case order does not
            // affect a C# switch.
            switch (ReplyParser.Instance.Error(reply))
            {
                default:
                    return;
                case ReplyParser.ErrorType.None:
                    SchemaReader.ParseXMLConfiguration(reply, subsystem, dataSet, false);
                    break;
                case ReplyParser.ErrorType.Network:
                    Log.LogFile.StoreMessage("ConfigurationManager.ReadConfiguration "
                                             + ConnectionManager.Instance.GetClient(nodeName, subsystem).ErrorMessage, Log.DebugLVL.ERROR);
                    break;
                case ReplyParser.ErrorType.Execution:
                    Log.LogFile.StoreMessage("ConfigurationManager.ReadConfiguration "
                                             + ReplyParser.Instance.GetData(reply), Log.DebugLVL.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Picks the transport: the local MF runs the registered read command in-process, and every
        /// other node or subsystem goes through Application.Command with the given command name,
        /// such as "Core.READCONF" for UMF. The raw reply is returned for ReplyParser to classify.
        /// </summary>
        private static string ExecuteReadConfiguration(string nodeName, string subsystem, string command)
        {
            string reply = null;
            // local MF
            if (nodeName.Equals(Path.NetInfo.LOCALHOST) &&
                subsystem.Equals(ManagedFrameworkSubsystem))
            {
                reply = CommandList.Instance["ManagedFramework.ReadConf"].Execute(NetInfo.LOCALHOST);
            }
            else
            {
                reply = ManagedFramework.Sys.Application.Instance.Command(nodeName, subsystem, command);
            }
            return reply;
        }

        /// <summary>
        /// Serializes rows of one component table and writes them to the node's subsystem. When
        /// useInstance is false, all rows are written; otherwise only rows whose Instance column
        /// equals instanceName. GetNode throws for any node other than the local one, and
        /// GetComponentConfigTable throws for an unknown or non-config table.
        /// </summary>
        private bool Save(string nodeName, string subsystem, string componentName, String instanceName, bool useInstance)
        {
            bool           hasChanges = false;

            ConfigurationNode node  = GetNode(nodeName);
            ConfigTable       table = GetComponentConfigTable(componentName);

                     
            if (table != null)
            {
                string commandData = null;
                string Reply = null;

                foreach (DataRow instance in table.Rows)
                {
                    if (useInstance == false || instance["Instance"].ToString() == instanceName)
                    {
                        commandData += WriteInstanceComponent(table, instance);
                        // Each matched row is accepted as soon as its XML is built, before the
                        // write is sent or its reply checked.
                        instance.AcceptChanges();
                    }
                }

                // if local device
                if (node.Name.Equals(Path.NetInfo.LOCALHOST)
                             && subsystem.Equals(ManagedFrameworkSubsystem))
                {
                    // only MF 
                    ((IParameterCommand<String>)CommandList.Instance["ManagedFramework.WriteConf"])
                                                              .Execute(NetInfo.LOCALHOST, "<Data><Configuration>" + commandData + "</Configuration></Data>");
                }
                else
                {
                    //call WriteConfiguration at remote device
                    if (subsystem.Equals(ManagedFrameworkSubsystem))
                    {
                        // MF uses the framework's own write command and any other subsystem uses
                        // Core.WRITECONF; both wrap the instances in a Configuration element,
                        // without the Data wrapper used locally.
                        Reply = Sys.Application.Instance.Command(node.Name, subsystem, "ManagedFramework.WriteConf", "<Configuration>" + commandData + "</Configuration>");
                    }
                    else
                    {
                        Reply = Sys.Application.Instance.Command(node.Name, subsystem, "Core.WRITECONF", "<Configuration>" + commandData + "</Configuration>");
                    }

                    switch (ReplyParser.Instance.Error(Reply))
                    {
                        case ReplyParser.ErrorType.Network:
                            Log.LogFile.StoreMessage(Localization.Translator.Instance.GetText("ManagedFramework.msg_SaveConfigurationError") + " " + 
                            ConnectionManager.Instance.GetClient(nodeName, subsystem).ErrorMessage, Log.DebugLVL.ERROR);
                            break;

                        case ReplyParser.ErrorType.Execution:
                            Log.LogFile.StoreMessage(Localization.Translator.Instance.GetText("ManagedFramework.msg_SaveConfigurationError") + " "
                                                                  + ReplyParser.Instance.GetData(Reply), Log.DebugLVL.ERROR);
                            break;
                    }
                }
            }

            return hasChanges;
        }

        /// <summary>
        /// Runs the after-save hooks by reflection in registration order, then asks UMFManagement
        /// to restart the native core; SaveAndRestart calls it right after the UMF save.
        /// </summary>
        private static void RestartUMF()
        {
            foreach (ExtFunctionInfo eft in ExtFunctionsManager.Instance.UMFAfterSave)
            {
                Assembly pluginAssembly = Plugin.List.Instance[eft.PluginName].Assembly;
                Reflection.Instance.InvokeMethod(pluginAssembly, eft.ClassName, eft.FunctionName);
            }

            UMFManagement.Instance.UMFRestart();
        }

        /// <summary>
        /// Only the local node is known, so this returns pLocalNode for its exact name and throws a
        /// GENERIC exception with code 10020 and the requested name for anything else.
        /// </summary>
        private ConfigurationNode GetNode(string nodeName)
        {
            if (pLocalNode.Name == nodeName)
            {
                return pLocalNode;
            }
            else
            {
                throw new Exception(ExceptionCategory.GENERIC, 10020, nodeName);
            }
        }

        #endregion

        #region internal

        /// <summary>
        /// Selects Component index rows by Category. Single quotes are doubled for the filter
        /// expression and null becomes an empty string. Example: category A'B produces the filter
        /// "Category = 'A''B'".
        /// </summary>
        internal DataRow[] GetComponents(String category)
        {
            return pLocalNode.Data.Tables["Component"].Select(String.Format("{0} = '{1}'", "Category", (category ?? String.Empty).Replace("'", "''")));
        }

        /// <summary>
        /// GetNode also makes sure the node exists under the local host name before the rollback is
        /// handed to it.
        /// </summary>
        internal void RollbackLocalConfiguration()
        {
            ConfigurationNode node = GetNode(NetInfo.LOCALHOST);

            node.DataRollBack();
        }

        /// <summary>
        /// Looks up an alias only in the node's native alias table and splits the stored Instance
        /// path at its first and last dot. Example: "UMF.Printer.Main" gives subsystem "UMF",
        /// service "Printer" and instance "Main", while "A.B.C.D" gives service "B.C". The path
        /// needs at least two dots, since with one dot the computed length is -1 and Substring
        /// throws. A missing table or unknown alias throws code 10023; when several rows match, the
        /// first is used.
        /// </summary>
        internal void ResolveAlias(string nodeName, string alias, ref string subsystem, ref string service, ref string instance)
        {
            DataRow[] aliases = null;
            DataTable aliasTable = GetNode(nodeName).Data.Tables[NativeFrameworkAlias];
            if (aliasTable != null)
            {
                aliases = aliasTable.Select("Alias = '" + (alias ?? String.Empty).Replace("'", "''") + "'");
            }

            if (aliases != null && aliases.Length > 0)
            {
                string source = (string)aliases[0]["Instance"];
                int index1 = source.IndexOf('.');
                int index2 = source.LastIndexOf('.');
                int start = index1 + 1;
                int length = index2 - start;

                subsystem = source.Substring(0, index1);
                service = source.Substring(start, length);
                instance = source.Substring(index2 + 1);
            }
            else
            {
                throw new Exception(ExceptionCategory.GENERIC, 10023, alias);
            }
        }

        /// <summary>
        /// Reads the MF configuration into the local data set, then calls DataCommit on the node
        /// even when the read failed and nothing was parsed.
        /// </summary>
        internal void LoadLocalMF()
        {
            readConfiguration(NetInfo.LOCALHOST, ManagedFrameworkSubsystem, "ManagedFramework.ReadConf", pLocalNode.Data);
            pLocalNode.DataCommit();
        }

        /// <summary>
        /// Same sequence for the native subsystem, using the "Core.READCONF" command.
        /// </summary>
        internal void LoadLocalUMF()
        {
            readConfiguration(NetInfo.LOCALHOST, NativeFrameworkSubsystem, "Core.READCONF", pLocalNode.Data);
            pLocalNode.DataCommit();
        }

        internal void Configure()
        {
            // Write configuration of local node
            pLocalNode.Configure();
        }

        /// <summary>
        /// All plugins are stopped before subscribers hear of the opening; the null check skips the
        /// event when nobody has subscribed.
        /// </summary>
        public void OnConfigFormOpen()
        {
            ManagedFramework.Plugin.PluginManager.Instance.StopAll();

            if (OpenConfigForm != null)
            {
                OpenConfigForm();
            }
        }

        /// <summary>
        /// Plugins are set up again before CloseConfigForm is raised, the reverse of the stop in
        /// OnConfigFormOpen.
        /// </summary>
        public void OnConfigFormClose()
        {
            PluginManager.Instance.SetupAll();

            if (CloseConfigForm != null)
            {
                CloseConfigForm();
            }
        }

        /// <summary>
        /// Shows ConfigurationForm modally on the calling thread and disposes it once ShowDialog
        /// returns.
        /// </summary>
        internal static void ShowForm()
        {
            ConfigurationForm tmp = new ConfigurationForm();
            tmp.ShowDialog();
            tmp.Dispose();
        }

        internal void AddConfigComponent(ConfigComponent component)
        {
            pLocalNode.AddComponent(component);
        }

#endregion

#region public functions

        public bool HasConfigComponent(string componentName)
        {
            return pLocalNode.ContainsComponent(componentName);
        }

        /// <summary>
        /// Returns null for an unknown name, as the string indexer of DataTableCollection does.
        /// </summary>
        public DataTable GetComponent(string componentName)
        {
            return pLocalNode.Data.Tables[componentName];
        }

        /// <summary>
        /// Finds the row by the table's primary key and returns null when no row has that key; an
        /// unknown component name makes the table null and throws NullReferenceException.
        /// </summary>
        public DataRow GetInstance(string componentName, string instanceName)
        {
            return pLocalNode.Data.Tables[componentName].Rows.Find(instanceName);
        }

        /// <summary>
        /// rowNr is zero-based and must be below Rows.Count.
        /// </summary>
        public DataRow GetInstance(string componentName, int rowNr)
        {
            return pLocalNode.Data.Tables[componentName].Rows[rowNr];
        }

        /// <summary>
        /// The first row; an empty table throws IndexOutOfRangeException.
        /// </summary>
        public DataRow GetInstance(string componentName)
        {
            return pLocalNode.Data.Tables[componentName].Rows[0];
        }

        /// <summary>
        /// Returns null, not an empty string, when the table has no Instance column.
        /// </summary>
        public string GetInstanceName(DataRow row)
        {
            if (row.Table.Columns.Contains("Instance"))
            {
                return row["Instance"].ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A missing component gives an empty list; otherwise there is one entry per row in table
        /// order, which requires an Instance column.
        /// </summary>
        public List<String> GetInstanceNameList(string ComponentName)
        {
            DataTable table = Instance.GetComponent(ComponentName);

            if (table == null)
                return  new List<String>();

            List<String> result = new List<String>();

            foreach (DataRow row in table.Rows)
            {
                String inst = row["Instance"].ToString();
                result.Add(inst);
            }

            return result;
        }

        /// <summary>
        /// Returns null in three cases: an unknown component table, no row with that primary key,
        /// or a DBNull value. An unknown parameter name still throws from the row indexer.
        /// </summary>
        public object GetParameter(string componentName, String instanceName, String parameterName)
        {
            if (!pLocalNode.Data.Tables.Contains(componentName))
            {
                return null;
            }

            DataRow instanceRow = pLocalNode.Data.Tables[componentName].Rows.Find(instanceName);
            if (instanceRow == null)
            {
                return null;
            }

            object c = instanceRow[parameterName];
            if (c == DBNull.Value)
            {
                return null;
            }
            else
            {
                return c;
            }
        }

        /// <summary>
        /// Unlike the overload taking an instance name, this returns DBNull.Value unchanged and
        /// throws for a missing table or row.
        /// </summary>
        public object GetParameter(string componentName, int rowNr, string parameterName)
        {
            return pLocalNode.Data.Tables[componentName].Rows[rowNr][parameterName];
        }

        /// <summary>
        /// Expects the column to be a CbDataColumn; any other column type, or an unknown name,
        /// leaves column null.
        /// </summary>
        public String GetParameterCaption(string componentName, string parameterName)
        {
            CbDataColumn column = pLocalNode.Data.Tables[componentName].Columns[parameterName] as CbDataColumn;
            return column.Caption;
        }

        /// <summary>
        /// Reads from the first row and returns DBNull.Value unchanged.
        /// </summary>
        public object GetParameter(string componentName, string parameterName)
        {
            return pLocalNode.Data.Tables[componentName].Rows[0][parameterName];
        }

        /// <summary>
        /// The node's own UMF and MF modified flags decide what gets saved and restarted.
        /// </summary>
        public void SaveLocalConfiguration()
        {
            SaveAndRestart(pLocalNode.IsUMFModified, pLocalNode.IsMFModified);
        }

        /// <summary>
        /// Writes already serialized instance XML to one subsystem of a node and returns the raw
        /// reply. The local MF runs the write command in-process with Data and Configuration
        /// wrappers and returns null. Remote writes wrap the XML only in Configuration and log
        /// Network or Execution errors before returning the reply.
        /// </summary>
        internal string SendWriteConf(String subsystem, String nodeName, String tmpCommandData)
        {
            string Reply = null;
            // if local MF device
            if (nodeName.Equals(NetInfo.LOCALHOST) &&
                subsystem.Equals(ManagedFrameworkSubsystem))
            {                
                ((IParameterCommand<String>)CommandList.Instance["ManagedFramework.WriteConf"]).Execute(NetInfo.LOCALHOST, "<Data><Configuration>" + tmpCommandData + "</Configuration></Data>");
            }
            else
            {
                //call WriteConfiguration at remote device
                if (subsystem.Equals(ManagedFrameworkSubsystem))
                {
                    Reply = Sys.Application.Instance.Command(nodeName, subsystem, "ManagedFramework.WriteConf", "<Configuration>" + tmpCommandData + "</Configuration>");
                }
                else
                {
                    Reply = Sys.Application.Instance.Command(nodeName, subsystem, "Core.WRITECONF", "<Configuration>" + tmpCommandData + "</Configuration>");
                }

                switch (ReplyParser.Instance.Error(Reply))
                {
                    case ReplyParser.ErrorType.Network:
                        Log.LogFile.StoreMessage(Localization.Translator.Instance.GetText("ManagedFramework.msg_WriteConfigurationError") + " " + ConnectionManager.Instance.GetClient(nodeName, subsystem).ErrorMessage, Log.DebugLVL.ERROR);
                        break;

                    case ReplyParser.ErrorType.Execution:
                        Log.LogFile.StoreMessage(Localization.Translator.Instance.GetText("ManagedFramework.msg_WriteConfigurationError") + " "
                                                                  + ReplyParser.Instance.GetData(Reply), Log.DebugLVL.ERROR);
                        break;
                }
            }
            return Reply;
        }


        /// <summary>
        /// Only the named component is considered: its subsystem decides which of the two flags is
        /// set. An unmodified component, or one with another subsystem, leads to no save and no
        /// restart.
        /// </summary>
        public void SaveLocalConfiguration(string componentName)
        {
            bool umfHasChanges = false;
            bool mfHasChanges = false;
            ConfigComponent component = GetConfigComponent(componentName);
            if (component.Subsystem == NativeFrameworkSubsystem && component.IsModified)
            {
                umfHasChanges = true;
            }

            if (component.Subsystem == ManagedFrameworkSubsystem && component.IsModified)
            {
                mfHasChanges = true;
            }

            SaveAndRestart(umfHasChanges, mfHasChanges);
        }

        /// <summary>
        /// Only tables of type ConfigTable qualify. A missing table, or a plain DataTable such as
        /// the Component index, throws code 10024 with the node and component names joined by a
        /// dot.
        /// </summary>
        public ConfigTable GetComponentConfigTable(string componentName)
        {
            DataTable dt = pLocalNode.Data.Tables[componentName];
            if (dt != null && dt is ConfigTable)
            {
                return dt as ConfigTable;
            }

            throw new Exception(ExceptionCategory.GENERIC, 10024, pLocalNode.Name + "." + componentName);
        }
        
        /// <summary>
        /// Serializes one row as XML text: an Instance element with the table name as its Component
        /// attribute and one Param element per CbDataColumn. RESERVED and VOLATILE columns are
        /// skipped, as is any column of another type. Example: table "Serial" with Port "COM1" and
        /// Baud 9600 yields &lt;Instance Component="Serial"&gt;&lt;Param Name="Port"
        /// Value="COM1"/&gt;&lt;Param Name="Baud" Value="9600"/&gt;&lt;/Instance&gt;.
        /// </summary>
        internal string WriteInstanceComponent(ConfigTable configTable, DataRow row)
        {
            string result = "<Instance Component=\"" + configTable.TableName + "\">";

            foreach (DataColumn column in configTable.Columns)
            {
                CbDataColumn cbColumn = column as CbDataColumn;

                if (cbColumn != null &&
                    (cbColumn.DisplayLevel != DisplayLevelEnum.RESERVED && cbColumn.DisplayLevel != DisplayLevelEnum.VOLATILE))
                {
                    result += "<Param Name=\"" + column.ColumnName + "\" ";
                    // A cryKey column never writes the row's own value; it always gets the value
                    // computed from the Ethernet MAC address.
                    if (column.ColumnName == "cryKey")                    
                    {
                        result += "Value=\"" + getMacCrc32() + "\"/>";
                    }
                    else if (cbColumn.Type is DateTimeType)
                    {
                        // Dates use the invariant sortable pattern, so the text does not depend on
                        // the current culture.
                        result += "Value=\"" + Convert.ToDateTime(row[column])
                                                .ToString(System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.SortableDateTimePattern) + "\"/>";
                    }
                    else
                    {
                        // Values are XML escaped before they are concatenated.
                        result += "Value=\"" + Utility.Xml.ConvertSpecialXmlChar(row[column].ToString()) + "\"/>";
                    }
                }
            }

            result += "</Instance>";            

            return result;
        }



        /// <summary>
        /// Starts from a fixed seed and XORs in Cryptography.GetCRC32 of each MAC byte in turn,
        /// then formats the result as at least eight uppercase hex digits. An empty MAC array
        /// leaves the seed unchanged.
        /// </summary>
        private static string getMacCrc32()
        {
            long xor = 0x0000CB01;
            byte[] MAC = Network.NetInfo.GetEthMACByte();
            for(int i = 0; i < MAC.Length; i++)
            {
                xor = xor ^ Cryptography.GetCRC32(MAC[i]);
            }
     
            return xor.ToString("X8");
        }

        /// <summary>
        /// Null or empty names return null without asking the node.
        /// </summary>
        public ConfigComponent GetConfigComponent(String componentName)
        {
            if (string.IsNullOrEmpty(componentName))
                return null;
            return pLocalNode.GetComponent(componentName);
        }

        /// <summary>
        /// Finds the row whose primary key is "SingleInstance" and returns null if there is none; a
        /// missing table throws code 10021.
        /// </summary>
        public DataRow GetParameters(String componentName)
        {
            DataTable table = GetNode(NetInfo.LOCALHOST).Data.Tables[componentName];
            if (table == null)
            {
                throw new Exception(ExceptionCategory.GENERIC, 10021, componentName);
            }

            return table.Rows.Find("SingleInstance");
        }

        /// <summary>
        /// Throws 10021 for a missing table and 10022 for a table without rows; an existing table
        /// without the requested instance returns null.
        /// </summary>
        public DataRow GetParameters(String componentName, String instanceName)
        {
            DataTable table = GetNode(NetInfo.LOCALHOST).Data.Tables[componentName];
            if (table == null)
            {
                throw new Exception(ExceptionCategory.GENERIC, 10021, componentName);
            }

            if (table.Rows.Count == 0)
            {
                throw new Exception(ExceptionCategory.GENERIC, 10022, "");
            }

            return table.Rows.Find(instanceName);
        }

        /// <summary>
        /// Writes into the in-memory row found by primary key; a missing component or instance
        /// throws NullReferenceException. Nothing here sends the value to a subsystem.
        /// </summary>
        public void SetParameter(String componentName, String instanceName, String paramName, Object value)
        {
            GetComponent(componentName).Rows.Find(instanceName)[paramName] = value;
        }


        /// <summary>
        /// Writes into the first row; an empty table throws.
        /// </summary>
        public void SetParameter(String componentName, String paramName, Object value)
        {
            GetComponent(componentName).Rows[0][paramName] = value;
        }

        /// <summary>
        /// For UMF the native core restarts first. The instance is then reread, and all plugins
        /// restart last, after the refreshed values are in the table.
        /// </summary>
        internal void RestartAndUpdateConfiguration(string subsystem, string componentName, string instanceName)
        {
            if (subsystem == NativeFrameworkSubsystem)
            {
                // restart framework if changed
                UMFManagement.Instance.UMFRestart();
            }

            UpdateConfiguration(subsystem, componentName, instanceName);
            // restart plugins
            PluginManager.Instance.RestartAll();
        }

        /// <summary>
        /// UpdateConfiguration from device
        /// </summary>
        /// <param name="subsystem"></param>
        /// <param name="componentName"></param>
        /// <param name="instanceName"></param>
        internal void UpdateConfiguration(string subsystem, string componentName, string instanceName)
        {
            // Rereads the whole subsystem configuration from the local host but copies back only
            // one instance. For a subsystem other than MF or UMF, the reply stays null.
            string reply = null;

            switch (subsystem)
            {
                case ManagedFrameworkSubsystem:
                    reply = ExecuteReadConfiguration(NetInfo.LOCALHOST, ManagedFrameworkSubsystem, "ManagedFramework.ReadConf");
                    break;
                case NativeFrameworkSubsystem:
                    reply = ExecuteReadConfiguration(NetInfo.LOCALHOST, NativeFrameworkSubsystem, "Core.READCONF");
                    break;
            }

            // Errors are only logged; the reply still goes on to SchemaReader.InitInstance.
            switch (ReplyParser.Instance.Error(reply))
            {
                case ReplyParser.ErrorType.Network:
                    Log.LogFile.StoreMessage("UpdateConfiguration " + ConnectionManager.Instance.GetClient(NetInfo.LOCALHOST, subsystem).ErrorMessage, Log.DebugLVL.ERROR);
                    break;

                case ReplyParser.ErrorType.Execution:
                    Log.LogFile.StoreMessage("UpdateConfiguration " + ReplyParser.Instance.GetData(reply), Log.DebugLVL.ERROR);
                    break;
            }


            // InitInstance builds a row for instanceName from the reply; a null result is logged
            // as a failure.
            DataRow readRow = SchemaReader.InitInstance(componentName, reply, GetConfigComponent(componentName), instanceName);

            if (readRow != null)
            {
                DataRow configRow = GetConfigComponent(componentName).Rows.Find(instanceName);
                if (configRow != null)
                {
                    // Every column of the current row is overwritten from the read row by column
                    // name, then the row is logged and accepted so it counts as unchanged. If the
                    // table has no row with that instance name, nothing is copied or logged.
                    int instanceRow = GetConfigComponent(componentName).Rows.IndexOf(configRow);
                    foreach (DataColumn column in configRow.Table.Columns)
                    {
                        GetConfigComponent(componentName).Rows[instanceRow][column.ColumnName] = readRow[column.ColumnName];
                    }

                    ConfigurationLogger.WriteLog(GetConfigComponent(componentName).Rows[instanceRow]);

                    GetConfigComponent(componentName).Rows[instanceRow].AcceptChanges();
                }
            }
            else
            {
                Log.LogFile.StoreMessage("UpdateConfiguration failed", Log.DebugLVL.ERROR);
            }
        }

        /// <summary>
        /// Collects Instance paths from the MF alias table first, then the UMF one; missing tables
        /// are skipped and duplicates are kept.
        /// </summary>
        public List<String> GetAliasInstances()
        {
            List<String> result = new List<String>();

            DataTable table = pLocalNode.Data.Tables[BuildAliasTableName(ManagedFrameworkSubsystem)];
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    result.Add((string)row["Instance"]);
                }
            }

            table = pLocalNode.Data.Tables[BuildAliasTableName(NativeFrameworkSubsystem)];
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    result.Add((string)row["Instance"]);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns one subsystem's alias names in row order, or an empty list when that alias table
        /// does not exist.
        /// </summary>
        public List<String> GetAliases(string subsystem)
        {
            List<String> result = new List<String>();
            if (pLocalNode.Data.Tables.Contains(BuildAliasTableName(subsystem)))
            {
                DataTable table = pLocalNode.Data.Tables[BuildAliasTableName(subsystem)];

                foreach (DataRow row in table.Rows)
                {
                    result.Add((string)row["Alias"]);
                }
            }

            return result;
        }


        /// <summary>
        /// A missing alias table returns null, while a table of another type throws
        /// InvalidCastException.
        /// </summary>
        public ConfigComponentMultiInstance GetAliasComponent(string subsystem)
        {
            return (ConfigComponentMultiInstance)GetComponent(BuildAliasTableName(subsystem));
        }

        #endregion
    }
}
