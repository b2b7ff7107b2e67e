/*
 * Gives the reset-weight input settings one shared data manager over the InputScaleReset table,
 * keyed by Instance. The static accessor creates the instance on first use, and the constructor
 * registers column captions. Init must then be called to create the repository; until it runs,
 * Repository and IRepository return null and Initialized stays false. Printing and CSV export are
 * refused.
 */
using System;
using System.Data;

using DBLib;
using DBLib.DataManager;

using Log;

using IO_Manager.Localization;

namespace IO_Manager.Input.ResetWeight.Configuration
{
	public class InputResetWeightCfgDbManager : ADataManager<InputResetWeightCfg>
	{
// data manager singleton
#region Singleton

        private InputResetWeightCfgRepository pRepository;
        /// <summary>
        /// Created on first read of the static accessor and reused by every later caller.
        /// </summary>
        private static InputResetWeightCfgDbManager pInputResetWeightCfgDbMgr;
        /// <summary>
        /// Public field backing TextHeader. It starts as the localized caption and can be replaced
        /// through either the field or the property.
        /// </summary>
        public string pTextHeader = Resource.txt_InputResetWeightCaption;
        public Boolean Initialized
        {
            get;
            private set;
        }

        public override string TextHeader
        {
            get { return pTextHeader; }
            set { pTextHeader = value; }
        }

        public override string TableKey
        {
            get { return "Instance"; }
        }

        public override string TableName
        {
            get { return "InputScaleReset"; }
        }

        public InputResetWeightCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<InputResetWeightCfg> IRepository
        {
            get { return pRepository; }
        }

        public override InputResetWeightCfg Create()
        {
            return new InputResetWeightCfg();
        }

        internal InputResetWeightCfgDbManager()
        {
            // Captions are keyed by column name. The Instance column gets a fixed ID label, while
            // the other two columns take localized resource text.
            AddCaption("Instance", "ID");
            AddCaption("InputNumber", Resource.txt_InputNumber);
            AddCaption("ScaleAlias", Resource.txt_ScaleAlias);
        }


        public static InputResetWeightCfgDbManager InputResetWeightCfgDbMgr
        {
            get
            {
                // The null test makes the first read build the manager, and every later read
                // returns that same object.
                if (pInputResetWeightCfgDbMgr == null)
                {
                    pInputResetWeightCfgDbMgr = new InputResetWeightCfgDbManager();
                }
                return pInputResetWeightCfgDbMgr;
            }
        }
#endregion

        #region ADataManager Implementation
		/// <summary>
		/// Inits the specified connection manager.
		/// </summary>
		/// <param name="connectionManager">The connection manager.</param>
		/// <param name="command">The command.</param>
		public override void Init(ConnectionManger connectionManager, IDbCommand command)
		{
            pConnectionManager = connectionManager;
            pRepository = new InputResetWeightCfgRepository(connectionManager);
            // A null command skips table initialization, creating only the repository over the
            // connection without touching the schema. Initialized is set to true in both cases.
            if (command != null)
            {
                Repository.InitTable(command);
            }
            Initialized = true;
		}
#endregion

        /// <summary>
        /// Printing and CSV export are not offered for these settings, as for the other input
        /// and output functions; these overrides always throw NotSupportedException.
        /// </summary>
        public override int Print(string sortBy, bool ascending, string where, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        public override int Print(InputResetWeightCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, InputResetWeightCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
