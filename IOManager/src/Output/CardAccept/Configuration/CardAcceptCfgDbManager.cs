using System;
using System.IO;
using DBLib.DataManager;
using IO_Manager.Localization;
using Log;
using DBLib;
using System.Data;

namespace IO_Manager.Output.CardAccept.Configuration
{
    /// <summary>
    /// Output for accept
    /// </summary>
    public class CardAcceptCfgDbManager : ADataManager<CardAcceptCfg>
    {
        #region Constants
        /// <summary>
        /// Instance ID
        /// </summary>
        private const String SingleInstance = "SingleInstance";
        #endregion
        #region Atributes
        /// <summary>
        /// Connection manager (open and close connection)
        /// </summary>
        private CardAcceptCfgRepository pRepository;

        /// <summary>
        /// Mannager instance to access DB table
        /// </summary>
        private static CardAcceptCfgDbManager pCardAcceptCfgDbMgr;
        #endregion
        #region Properties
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
                return "OutputCardAccept";
            }
        }
        /// <summary>
        /// Gets Repository  database access procedures for Mobile DB
        /// </summary>
        /// <returns></returns>
        public new CardAcceptCfgRepository Repository { get { return pRepository; } }

        /// <summary>
        /// Gets Repository interface for this Menager
        /// </summary>
        /// <returns>DBLib.IRepository<CardAcceptCfg></returns>
        public override DBLib.IRepository<CardAcceptCfg> IRepository { get { return pRepository; } }
        public string pTextHeader = Resource.txt_CardAccept;
        #endregion
        #region Methods
        /// <summary>
        /// Creates new object with empty properties
        /// </summary>
        /// <returns>new CardAcceptCfg</returns>
        public override CardAcceptCfg Create()
        {
            return new CardAcceptCfg();
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new instance of the CardAcceptCfgDbManager
        /// </summary>
        internal CardAcceptCfgDbManager()
            : base()
        {
            // Only OutputNumber and ActivationTimeSec get localized captions.
            AddCaption("OutputNumber", Resource.txt_OutputNumber);
            AddCaption("ActivationTimeSec", Resource.txt_ActivationTimeSec);
        }

        /// <summary>
        /// Gets instance of Card accept database manager
        /// </summary>
        /// <returns>DBMgr instance</returns>
        public static CardAcceptCfgDbManager CardAcceptCfgDbMgr 
        {
            get
            {
                if (pCardAcceptCfgDbMgr == null)
                {
                    // The instance is created on first access. Until Init runs, Repository returns
                    // null.
                    pCardAcceptCfgDbMgr = new CardAcceptCfgDbManager(); //create instance
                }
                return pCardAcceptCfgDbMgr;
            }
        }
        #endregion
        /// <summary>
        /// Returns the single card-accept configuration row, creating a default one if none is
        /// stored. Returns null before Init or after a logged exception.
        /// </summary>
        public CardAcceptCfg Configuration
        {
            get
            {
                try
                {
                    // Before Init there is no repository, so null is returned instead of throwing.
                    if (Repository == null)
                    {
                        return null;
                    }
                    CardAcceptCfg Configuration = Repository.Select(String.Empty);
                    if (Configuration == null)
                    {
                        Configuration = new CardAcceptCfg();
                        // Every caller shares this fixed key, so at most one row is used.
                        Configuration.Instance = SingleInstance;
                        // A new configuration defaults to a 1-second activation and no output
                        // chosen.
                        Configuration.ActivationTimeSec = 1;
                        Configuration.OutputNumber = string.Empty;
                        // The default row is stored before ResetState, so the returned object
                        // matches the database and starts unmodified.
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
        /// A null command skips table initialisation.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new CardAcceptCfgRepository(connectionManager);
            if (command != null)
            {
                pRepository.InitTable(command);
            }
        }

        public override int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            throw new NotImplementedException();
        }

        public override int Print(CardAcceptCfg item, IDbCommand command)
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
        protected override void writeCSVItem(StreamWriter file, CardAcceptCfg item)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
