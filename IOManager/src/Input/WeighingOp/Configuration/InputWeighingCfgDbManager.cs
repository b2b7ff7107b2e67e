/*
 * Manages the single-row weighing-operation input setting stored in the InputWeighingOperation
 * table. Init binds a lazily built singleton to a connection. After that, Configuration loads the
 * one row keyed SingleInstance, creating it with an empty input number on first use. Errors during
 * that load are logged and turn into a null result. Printing and CSV export are disabled.
 */
using System;
using System.IO;
using DBLib;
using DBLib.DataManager;
using DesignPatterns;
using ManagedFramework.Device.IO;

namespace IO_Manager.Input.WeighingOp.Configuration
{
    public class InputWeighingCfgDbManager : ADataManager<InputWeighingCfg>
    {
        /// <summary>
        /// Key of the only row that Configuration reads or creates.
        /// </summary>
        private const string SingleInstance = "SingleInstance";

        #region Implementation of IDataManager

        /// <summary>
        /// Becomes true when Init finishes, whether or not a table command was passed.
        /// </summary>
        public Boolean Initialized { get; private set; }

        private InputWeighingCfgRepository pRepository;

        public override string TextHeader
        {
            get {
                return pTextHeader;
            }
            set
            {
                pTextHeader = value;
            }
        }

        /// <summary>
        /// Backing field for TextHeader, starting from the localized weighing caption.
        /// </summary>
        public String pTextHeader = Localization.Resource.txt_InputWeighingCaption;
        public override string TableKey
        {
            get { return InputWeighingCfgPropertyNames.Instance; }
        }

        public override string TableName
        {
            get { return "InputWeighingOperation"; }
        }

        public InputWeighingCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<InputWeighingCfg> IRepository
        {
            get { return pRepository; }
        }


        public override InputWeighingCfg Create()
        {
            return new InputWeighingCfg();
        }

        internal InputWeighingCfgDbManager()
        {
            // Only InputNumber gets a caption here; the Instance key is always SingleInstance when
            // set through Configuration.
            base.AddCaption(InputWeighingCfgPropertyNames.InputNumber, Localization.Resource.txt_InputNumber);
        }
        #endregion


        private static InputWeighingCfgDbManager pInputWeighingCfgDbMgr;
        public static InputWeighingCfgDbManager InputWeighingCfgDbMgr
        {
            get
            {
                if (pInputWeighingCfgDbMgr == null)
                {
                    pInputWeighingCfgDbMgr = new InputWeighingCfgDbManager();
                }
                return pInputWeighingCfgDbMgr;
            }
        }

        public InputWeighingCfg Configuration
        {
            get
            {
                try
                {
                    // Repository is null before Init, so a call at that point throws inside the
                    // try and ends as a logged error with null returned.
                    var c = Repository.Select(SingleInstance);
                    if (c == null)
                    {
                        // A missing row is created on the spot with an empty input number and
                        // inserted, so the first read also writes to the database.
                        c = this.Create();
                        c.Instance = SingleInstance;
                        c.InputNumber = string.Empty;
                        this.Repository.Create(c);
                    }
                    // ResetState is called on both a loaded object and a newly created one before
                    // it is returned.
                    c.ResetState();
                    return c;
                }
                catch (Exception e)
                {
                    Log.LogFile.ShowError(e);
                    return null;
                }
            }
        }

        public override void Init(ConnectionManger connectionManager, System.Data.IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new InputWeighingCfgRepository(connectionManager);
            // A null command leaves the table untouched.
            if (command != null)
            {
                pRepository.InitTable(command);
            }
            Initialized = true;
        }

        /// <summary>
        /// Printing and CSV export are not offered for these settings, as for the other input
        /// and output functions; these overrides always throw NotSupportedException.
        /// </summary>
        public override int Print(string sortBy, bool ascending, string where, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        public override int Print(InputWeighingCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, InputWeighingCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
