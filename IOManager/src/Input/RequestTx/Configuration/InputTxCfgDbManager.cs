using System;
using System.IO;
using DBLib.DataManager;
using IO_Manager.Localization;
using Log;
using DBLib;
using System.Data;

namespace IO_Manager.Input.RequestTx.Configuration
{
    /// <summary>
    /// Input for requesting Transmission operation manager
    /// </summary>
    public class InputTxCfgDbManager : ADataManager<InputTxCfg>
    {
        #region Constants
        /// <summary>
        /// Instance ID
        /// </summary>
        private const String SingleInstance = "SingleInstance";
        #endregion
        #region Attributes
        /// <summary>
        /// Connection manager (open and close connection)
        /// </summary>
        private InputTxCfgRepository pRepository;

        /// <summary>
        /// Mannager instance to access DB table
        /// </summary>
        private static InputTxCfgDbManager pInputTxCfgDbMgr;
        #endregion
        #region Propperties
        /// <summary>
        /// Gets whether the manager has been initialized
        /// </summary>
        public bool Initialized { get; private set; }

        /// <summary>
        /// Gets or sets header text
        /// </summary>
        public override String TextHeader
        {
            get { return pTextHeader; }
            set { pTextHeader = value; }
        }

        /// <summary>
        /// Gets or sets Key atribut name Caption
        /// </summary>
        public override String TableKey
        {
            get
            {
                return "Instance";
            }
        }

        /// <summary>
        /// Gets or sets Table name Caption
        /// </summary>
        public override String TableName
        {
            get
            {
                return "InputTxOperation";
            }
        }
        /// <summary>
        /// Gets Repository  database access procedures for Mobile DB
        /// </summary>
        /// <returns></returns>
        public new InputTxCfgRepository Repository { get { return pRepository; } }

        /// <summary>
        /// Gets Repository interface for this Menager
        /// </summary>
        /// <returns>DBLib.IRepository<InputTxCfg></returns>
        public override DBLib.IRepository<InputTxCfg> IRepository { get { return pRepository; } }
        /// <summary>
        /// Default header text shown as the list screen caption. It can be replaced through
        /// TextHeader.
        /// </summary>
        public string pTextHeader = Resource.txt_InputRequestTxCaption;
        #endregion
        #region Methods
        /// <summary>
        /// Creates new object with empty properties
        /// </summary>
        /// <returns>new InputTxCfg</returns>
        public override InputTxCfg Create()
        {
            return new InputTxCfg();
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new instance of the InputTxCfgDbManager
        /// </summary>
        internal InputTxCfgDbManager()
            : base()
        {
            // Only InputNumber gets a caption here. Other columns fall back to whatever the base
            // class returns for unregistered names.
            AddCaption("InputNumber", Resource.txt_InputNumber);
        }

        /// <summary>
        /// Gets instance of Input Transmission request database manager
        /// </summary>
        /// <returns>DBMgr instance</returns>
        public static InputTxCfgDbManager InputTxCfgDbMgr
        {
            get
            {
                if (pInputTxCfgDbMgr == null)
                {
                    // The instance is created on first access. The constructor registers captions,
                    // but no repository exists until Init runs.
                    pInputTxCfgDbMgr = new InputTxCfgDbManager(); //create instance
                }
                return pInputTxCfgDbMgr;
            }
        }
        #endregion
        /// <summary>
        /// Returns the single stored configuration row, creating and storing a default one if none
        /// exists. Returns null if anything throws, so callers must check for null.
        /// </summary>
        public InputTxCfg Configuration
        {
            get
            {
                try
                {
                    // A null result means no row is stored yet.
                    InputTxCfg Configuration = Repository.Select(String.Empty);
                    if (Configuration == null)
                    {
                        Configuration = new InputTxCfg();
                        // Every caller shares one fixed key, so this table holds at most one
                        // configuration row.
                        Configuration.Instance = SingleInstance;
                        Configuration.InputNumber = string.Empty;
                        // The row is stored before ResetState, so the returned object starts
                        // unmodified and matches the database.
                        Repository.Create(Configuration);
                    }
                    Configuration.ResetState();
                    return Configuration;
                }
                catch (Exception e)
                {
                    LogFile.ShowError(e);
                    return null;
                }
            }
        }
        #region ADataManager
        /// <summary>
        /// A null command skips table initialisation; only the repository is created. Initialized
        /// is set in both cases, because callers test it before using Repository.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new InputTxCfgRepository(connectionManager);
            if (command != null)
            {
                pRepository.InitTable(command);
            }
            Initialized = true;
        }

        public override int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            throw new NotImplementedException();
        }

        public override int Print(InputTxCfg item, IDbCommand command)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Write file header
        /// </summary>
        /// <param name="file">stream</param>
        protected override void writeCSVHeader(StreamWriter file)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Write item
        /// </summary>
        /// <param name="file">stream</param>
        protected override void writeCSVItem(StreamWriter file, InputTxCfg item)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
