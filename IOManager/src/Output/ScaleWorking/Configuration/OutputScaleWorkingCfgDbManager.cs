/*
 * Provides the database-backed data manager for scale-working output configuration records through
 * one lazily created shared instance. The constructor registers captions for the Instance and
 * OutputNumber columns. Init stores the connection manager, creates the repository over it and
 * sets up the table when a command is passed, so Repository and IRepository are null before Init
 * runs. Printing and CSV export throw NotSupportedException.
 */
using System;
using System.IO;

using DBLib;
using DBLib.DataManager;

namespace IO_Manager.Output.ScaleWorking.Configuration
{
    public class OutputScaleWorkingCfgDbManager : ADataManager<OutputScaleWorkingCfg>
    {
        private OutputScaleWorkingCfgRepository pRepository;
        /// <summary>
        /// Created on the first read of OutputScaleWorkingCfgDbMgr and returned on every later
        /// read.
        /// </summary>
        private static OutputScaleWorkingCfgDbManager pOutputScaleWorkingCfgDbMgr = null;
        /// <summary>
        /// Backing field for TextHeader; it starts with the localized scale-working caption.
        /// </summary>
        public string pTextHeader = IO_Manager.Localization.Resource.txt_ScaleWorking;

        public override string TextHeader
        {
            get { return pTextHeader; }
            set { pTextHeader = value; }
        }
        public override string TableKey
        {
            get { return "Instance"; }
        }
        /// <summary>
        /// Names the table holding these records, and TableKey names its key column.
        /// </summary>
        public override string TableName
        {
            get { return "OutputScaleWorking"; }
        }

        public OutputScaleWorkingCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<OutputScaleWorkingCfg> IRepository
        {
            get { return pRepository; }
        }

        // singleton
        internal OutputScaleWorkingCfgDbManager()
        {
            // Caption keys follow the record's member names, and "Instance" is shown as "ID".
            base.AddCaption("Instance", "ID");
            base.AddCaption("OutputNumber", IO_Manager.Localization.Resource.txt_OutputNumber);
        }
        public static OutputScaleWorkingCfgDbManager OutputScaleWorkingCfgDbMgr
        {
            get
            {
                // On first access this builds the manager; later accesses return the same object.
                if (pOutputScaleWorkingCfgDbMgr == null)
                {
                    pOutputScaleWorkingCfgDbMgr = new OutputScaleWorkingCfgDbManager();
                }
                return pOutputScaleWorkingCfgDbMgr;
            }
        }

        /// <summary>
        /// Returns a new record with default values.
        /// </summary>
        public override OutputScaleWorkingCfg Create()
        {
            return new OutputScaleWorkingCfg();
        }

        /// <summary>
        /// Each call replaces the repository with a new one bound to the given connection manager;
        /// this manager has no Initialized flag to set.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, System.Data.IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new OutputScaleWorkingCfgRepository(connectionManager);
            // Without a command, table setup is skipped and only the repository is created.
            if (command != null)
            {
                pRepository.InitTable(command);
            }
        }

        /// <summary>
        /// The Print overloads and both CSV writers throw, so this manager cannot print or export
        /// its records.
        /// </summary>
        public override int Print(string sortBy, bool ascending, string where, System.Data.IDbCommand command)
        {
            throw new NotSupportedException();
        }

        public override int Print(OutputScaleWorkingCfg item, System.Data.IDbCommand command)
        {
            throw new NotSupportedException();
        }

        protected override void writeCSVHeader(StreamWriter file)
        {
            throw new NotSupportedException();
        }

        protected override void writeCSVItem(StreamWriter file, OutputScaleWorkingCfg item)
        {
            throw new NotSupportedException();
        }
    }
}
