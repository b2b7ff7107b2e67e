/*
 * Gives the enable-weighing input settings one shared data manager over the
 * InputEnableWeighingOperation table, keyed by Instance. The static accessor builds it on first
 * use, and the constructor registers captions. Init supplies the connection and repository that
 * SelectByScaleAlias and the IRepository property depend on; before Init, both see a null
 * repository. Printing and CSV export are refused.
 */
using System;
using System.Collections.Generic;
using System.Data;

using DBLib;
using DBLib.DataManager;

using Log;

using IO_Manager.Localization;

namespace IO_Manager.Input.WeighingEnabled.Configuration
{
	public class InputEnableWeighingCfgDbManager : ADataManager<InputEnableWeighingCfg>
	{
// data manager singleton
#region Singleton

        private InputEnableWeighingCfgRepository pRepository;
        /// <summary>
        /// Created on first use and shared by every caller of InputEnableWeighingCfgDbMgr.
        /// </summary>
        private static InputEnableWeighingCfgDbManager pInputEnableWeighingCfgDbMgr;
        /// <summary>
        /// Public field behind TextHeader, initialized from the localized caption.
        /// </summary>
        public string pTextHeader = Resource.txt_InputWeighingEnabledCaption;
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
            get { return "InputEnableWeighingOperation"; }
        }

        public InputEnableWeighingCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<InputEnableWeighingCfg> IRepository
        {
            get { return pRepository; }
        }

        public override InputEnableWeighingCfg Create()
        {
            return new InputEnableWeighingCfg();
        }

        internal InputEnableWeighingCfgDbManager()
        {
            // Captions map column names to display labels. Instance gets a fixed ID label, and the
            // other columns get localized text.
            AddCaption("Instance", "ID");
            AddCaption("InputNumber", Resource.txt_InputNumber);
            AddCaption("ScaleAlias", Resource.txt_ScaleAlias);
        }


        public static InputEnableWeighingCfgDbManager InputEnableWeighingCfgDbMgr
        {
            get
            {
                // The first read constructs the manager, and every later read returns the same
                // object.
                if (pInputEnableWeighingCfgDbMgr == null)
                {
                    pInputEnableWeighingCfgDbMgr = new InputEnableWeighingCfgDbManager();
                }
                return pInputEnableWeighingCfgDbMgr;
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
            pRepository = new InputEnableWeighingCfgRepository(connectionManager);
            // With a null command the table is left as it is and only the repository is created.
            // Initialized becomes true either way.
            if (command != null)
            {
                Repository.InitTable(command);
            }
            Initialized = true;
		}

        /// <summary>
        /// Selects records by scale alias.
        /// </summary>
        /// <param name="p">The scale alias.</param>
        internal List<InputEnableWeighingCfg> SelectByScaleAlias(String p)
        {
            // A null or empty alias returns null rather than an empty list, so callers must test
            // for null before iterating.
            if (String.IsNullOrEmpty(p))
            {
                return null;
            }
            // Builds a WHERE clause that matches the alias exactly, with the value passed through
            // Utility.GetValue before insertion. The call goes through Repository, so Init must
            // already have run or this line throws a NullReferenceException.
            return Repository.ToList(0, 0, "ScaleAlias", true, String.Format("WHERE (ScaleAlias = '{0}')", Utility.GetValue(p)));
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

        public override int Print(InputEnableWeighingCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, InputEnableWeighingCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
