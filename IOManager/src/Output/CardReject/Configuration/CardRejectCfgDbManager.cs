/*
 * Manages the card-reject output setting as one stored configuration in the OutputCardReject
 * table. A shared manager, created on first use, registers captions; Init attaches the repository.
 * The Configuration property then reads the stored record, creating and saving a default one when
 * none exists. Unlike the input managers there is no Initialized flag, so callers learn that Init
 * has not run only when Configuration returns null.
 */
using System;
using System.Data;
using System.IO;

using DBLib;
using DBLib.DataManager;

using IO_Manager.Localization;
using Log;
using DesignPatterns;

namespace IO_Manager.Output.CardReject.Configuration
{
	public class CardRejectCfgDbManager : ADataManager<CardRejectCfg>
	{
// data manager singleton
#region Singleton

		private const string SingleInstance = "SingleInstance";
        private CardRejectCfgRepository pRepository;
        /// <summary>
        /// Built on the first read of CardRejectCfgDbMgr and shared afterwards.
        /// </summary>
        private static CardRejectCfgDbManager pCardRejectCfgDbMgr;
        public string pTextHeader = Resource.txt_CardReject;     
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
            get { return "OutputCardReject"; }
        }

        public CardRejectCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<CardRejectCfg> IRepository
        {
            get { return pRepository; }
        }

        public override CardRejectCfg Create()
        {
            return new CardRejectCfg();
        }
        internal CardRejectCfgDbManager()
        {
            // Only OutputNumber and ActivationTimeSec get captions; Instance has none here.
            AddCaption("OutputNumber", Resource.txt_OutputNumber);
            AddCaption("ActivationTimeSec", Resource.txt_ActivationTimeSec);
        }

        public static CardRejectCfgDbManager CardRejectCfgDbMgr
        {
            get
            {
                if (pCardRejectCfgDbMgr == null)
                {
                    pCardRejectCfgDbMgr = new CardRejectCfgDbManager();
                }
                return pCardRejectCfgDbMgr;
            }
        }
#endregion

        #region ADataManager Implementation
        /// <summary>
        /// Gets the configuration.
        /// </summary>
        public CardRejectCfg Configuration
        {
            get
            {
                try
                {                    
                    // Repository is null until Init runs. Returning null here keeps the property
                    // from throwing in that state.
                    if (Repository == null)
                    {                        
                        return null;
                    }

                    // Single instance
                    CardRejectCfg cfg = Repository.Select("");
                    // When no record is stored, a default is built and written so that later reads
                    // find it. The default has Instance SingleInstance, ActivationTimeSec 1 and an
                    // empty OutputNumber.
                    if (cfg == null)
                    {
                        //  New configuration
                        cfg = new CardRejectCfg();
                        cfg.Instance = SingleInstance;
                        cfg.ActivationTimeSec = 1;
                        cfg.OutputNumber = "";
                        Repository.Create(cfg);
                    }
                    // ResetState runs on both the loaded object and a newly created one before it
                    // is handed out.
                    cfg.ResetState();
                    return cfg;
                }
                catch (Exception exc)
                {
                    // Any failure while reading or creating the record is logged and reported to
                    // the caller as a null configuration.
                    LogFile.ShowError(exc);
                    return null;
                }
            }
        }

        /// <summary>
        /// Inits the specified connection manager.
        /// </summary>
        /// <param name="connectionManager">The connection manager.</param>
        /// <param name="command">The command.</param>
		public override void Init(ConnectionManger connectionManager, IDbCommand command)
		{
			pConnectionManager = connectionManager;
            pRepository = new CardRejectCfgRepository(connectionManager);
            // A null command skips table initialization and only creates the repository.
            if (command != null)
            {
                Repository.InitTable(command);
            }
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

        public override int Print(CardRejectCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, CardRejectCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
