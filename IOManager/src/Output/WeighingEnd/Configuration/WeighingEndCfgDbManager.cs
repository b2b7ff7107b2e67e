using System;
using System.IO;
using DBLib.DataManager;
using IO_Manager.Output.WeighingEnd.Configuration;
using IO_Manager.Localization;
using Log;
using DBLib;
using System.Data;

namespace IO_Manager.Output.WeighingEnd.Configuration
{
    /// <summary>
    /// Output for Weighing operation end (successful)
    /// </summary>
    public class WeighingEndCfgDbManager : ADataManager<WeighingEndCfg>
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
        private WeighingEndCfgRepository pRepository;

        /// <summary>
        /// Mannager instance to access DB table
        /// </summary>
        private static WeighingEndCfgDbManager pWeighingEndCfgDbMgr;
        #endregion
        #region Propperties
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
                // This table name must match the one used by the repository for the same data.
                return "OutputWeighingOpeartionEnd";
            }
        }
        /// <summary>
        /// Gets Repository  database access procedures for Mobile DB
        /// </summary>
        /// <returns></returns>
        public new WeighingEndCfgRepository Repository { get { return pRepository; } }

        /// <summary>
        /// Gets Repository interface for this Menager
        /// </summary>
        /// <returns>DBLib.IRepository<WeighingEndCfg></returns>
        public override DBLib.IRepository<WeighingEndCfg> IRepository { get { return pRepository; } }
        public string pTextHeader = Resource.txt_WeighingEnd;
        #endregion
        #region Methods
        /// <summary>
        /// Creates new object with empty properties
        /// </summary>
        /// <returns>new WeighingEndCfg</returns>
        public override WeighingEndCfg Create()
        {
            return new WeighingEndCfg();
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new instance of the WeighingEndCfgDbManager
        /// </summary>
        internal WeighingEndCfgDbManager()
            : base()
        {
            // Only OutputNumber and ActivationTimeSec get localized captions.
            AddCaption("OutputNumber", Resource.txt_OutputNumber);
            AddCaption("ActivationTimeSec", Resource.txt_ActivationTimeSec);
        }

        /// <summary>
        /// Gets instance of Weighing operation end database manager
        /// </summary>
        /// <returns>DBMgr instance</returns>
        public static WeighingEndCfgDbManager WeighingEndCfgDbMgr
        {
            get
            {
                if (pWeighingEndCfgDbMgr == null) {
                    // The instance is created on first access. Until Init runs, Repository returns
                    // null.
                    pWeighingEndCfgDbMgr = new WeighingEndCfgDbManager(); //create instance
                    }
                return pWeighingEndCfgDbMgr;
            }
        }
        #endregion
        /// <summary>
        /// Returns the single weighing-end configuration row, creating a default if none exists.
        /// Returns null before Init or after a logged exception.
        /// </summary>
        public WeighingEndCfg Configuration
        {
            get
            {
                try
                {
                    // Before Init there is no repository, so null is returned instead of throwing.
                    if (Repository == null) {
                        return null;
                        } 
                    WeighingEndCfg Configuration = Repository.Select(String.Empty);
                    if (Configuration == null)
                    {
                        Configuration = new WeighingEndCfg();
                        // Every caller shares this fixed key, so at most one row is used.
                        Configuration.Instance = SingleInstance;
                        // Unlike card accept, a new weighing-end configuration starts with no
                        // activation time.
                        Configuration.ActivationTimeSec = null;
                        Configuration.OutputNumber = string.Empty;
                        // The default row is stored before ResetState, so the returned object
                        // starts unmodified.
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
            pRepository = new WeighingEndCfgRepository(connectionManager);
            if (command != null)
            {
                pRepository.InitTable(command);
            }
        }

        public override int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            throw new NotImplementedException();
        }

        public override int Print(WeighingEndCfg item, IDbCommand command)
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
        protected override void writeCSVItem(StreamWriter file, WeighingEndCfg item)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
