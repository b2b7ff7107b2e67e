/*
 * Provides the database-backed data manager for auto-tare input configuration records, exposed as
 * one lazily created shared instance. The constructor registers the column captions. Init creates
 * the repository over the given connection manager and sets up the table when a command is passed,
 * so Repository and IRepository are null until Init runs. Printing and CSV export throw
 * NotSupportedException, so records of this kind go through the repository and cannot be printed
 * or exported by this manager.
 */
using System;
using System.IO;

using DBLib;
using DBLib.DataManager;

namespace IO_Manager.Input.AutoTare.Configuration
{
    public class InputAutoTareCfgDbManager : ADataManager<InputAutoTareCfg>
    {
        private InputAutoTareCfgRepository pRepository;
        /// <summary>
        /// Backs TextHeader; it starts as the localized auto-tare caption and the setter can
        /// replace it.
        /// </summary>
        public string pTextHeader = IO_Manager.Localization.Resource.txt_AutoTareCaption;
        /// <summary>
        /// Holds the shared instance, created on the first read of InputAutoTareCfgDbMgr and reused
        /// afterwards.
        /// </summary>
        private static InputAutoTareCfgDbManager pInputAutoTareCfgDbMgr = null;
        /// <summary>
        /// Stays false until Init has run to its end.
        /// </summary>
        public bool Initialized { get; private set; }

        public override string TextHeader
        {
            get { return pTextHeader; }
            set { pTextHeader = value; }
        }

        /// <summary>
        /// Names the key column, which the constructor captions as "ID".
        /// </summary>
        public override string TableKey
        {
            get { return "Instance"; }
        }

        public override string TableName
        {
            get { return "InputAutoTare"; }
        }

        public InputAutoTareCfgRepository Repository
        {
            get { return pRepository; }
        }

        /// <summary>
        /// Returns the same object as Repository, typed through the interface the base class uses.
        /// </summary>
        public override IRepository<InputAutoTareCfg> IRepository
        {
            get { return pRepository; }
        }

        // singleton
        internal InputAutoTareCfgDbManager()
        {
            // Caption keys match the record's bound member names, so GetCaption("InputNumber")
            // yields the localized input-number text.
            base.AddCaption("Instance", "ID");
            base.AddCaption("InputNumber", IO_Manager.Localization.Resource.txt_InputNumber);
            base.AddCaption("ScaleAlias", IO_Manager.Localization.Resource.txt_ScaleAlias);
        }
        public static InputAutoTareCfgDbManager InputAutoTareCfgDbMgr
        {
            get
            {
                // On first access this constructs the manager; later accesses return that same
                // object.
                if (pInputAutoTareCfgDbMgr == null)
                {
                    pInputAutoTareCfgDbMgr = new InputAutoTareCfgDbManager();
                }
                return pInputAutoTareCfgDbMgr;
            }
        }

        public override InputAutoTareCfg Create()
        {
            return new InputAutoTareCfg();
        }

        /// <summary>
        /// Stores the connection manager in the base field and replaces any earlier repository, so
        /// a second call rebinds to the new connection.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, System.Data.IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new InputAutoTareCfgRepository(connectionManager);
            // A null command skips table setup, but the repository is still created and
            // Initialized is still set.
            if (command != null)
            {
                pRepository.InitTable(command);
            }
            Initialized = true;
        }

        /// <summary>
        /// Both Print overloads throw, so printing is not offered for these records.
        /// </summary>
        public override int Print(string sortBy, bool ascending, string where, System.Data.IDbCommand command)
        {
            throw new NotSupportedException();
        }

        public override int Print(InputAutoTareCfg item, System.Data.IDbCommand command)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The CSV header and item writers also throw, so any CSV export through the base class
        /// fails for this manager.
        /// </summary>
        protected override void writeCSVHeader(StreamWriter file)
        {
            throw new NotSupportedException();

        }

        protected override void writeCSVItem(StreamWriter file, InputAutoTareCfg item)
        {
            throw new NotSupportedException();
        }
    }
}
