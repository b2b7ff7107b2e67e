/*
 * Manages the single stored transmission-ok output setting through a lazily created shared
 * instance. That instance holds captions, the header text and a repository for the
 * OutputTransmissionOperationOk table. Init must run first, because it creates the repository.
 * Configuration then reads the stored row or inserts a default one under a fixed key. Printing and
 * CSV export throw NotSupportedException.
 */
using DBLib;
using DBLib.DataManager;
using Log;
using System;
using System.Data;
using System.IO;
using System.Linq.Expressions;
namespace IO_Manager.Output.TransmissionOk.Configuration
{
    public class TransmissionOkCfgDbManager : ADataManager<TransmissionOkCfg>
    {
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
            get { return "OutputTransmissionOperationOk"; }
        }
        public override IRepository<TransmissionOkCfg> IRepository
        {
            get { return pRepository; }
        }

        public override TransmissionOkCfg Create()
        {
            return new TransmissionOkCfg();
        }


        /// <summary>
        /// Public field backing TextHeader; it starts from the localized resource and can be
        /// replaced through the property.
        /// </summary>
        public string pTextHeader = Localization.Resource.txt_TransmissionOk;


        /// <summary>
        /// Being internal, outside code reaches the manager through TransmissionOkCfgDbMgr.
        /// Captions are registered here for the two editable fields.
        /// </summary>
        internal TransmissionOkCfgDbManager()
        {
            AddCaption("OutputNumber", Localization.Resource.txt_OutputNumber);
            AddCaption("ActivationTimeSec", Localization.Resource.txt_ActivationTimeSec);
        }


        /// <summary>
        /// Instance key given to the default row that Configuration inserts.
        /// </summary>
        private const string SingleInstance = "SingleInstance";


        TransmissionOkCfgRepository pRepository = null;
        public TransmissionOkCfgRepository Repository
        {
            get { return pRepository; }
        }


        /// <summary>
        /// Created on first access to TransmissionOkCfgDbMgr and reused afterwards.
        /// </summary>
        private static TransmissionOkCfgDbManager pTransmissionOkCfgDbMgr = null;
        public static TransmissionOkCfgDbManager TransmissionOkCfgDbMgr
        {
            get
            {
                if (pTransmissionOkCfgDbMgr == null)
                {
                    pTransmissionOkCfgDbMgr = new TransmissionOkCfgDbManager();
                }
                return pTransmissionOkCfgDbMgr;
            }
        }
        public TransmissionOkCfg Configuration
        {
            get
            {
                try
                {
                    // Before Init has run there is no repository, so null is returned.
                    if (Repository == null)
                    {
                        return null;
                    }
                    TransmissionOkCfg configuration = Repository.Select(string.Empty);
                    if (configuration == null)
                    {
                        // With no stored row, a default with no activation time is built and
                        // inserted, so the next read finds it.
                        configuration = new TransmissionOkCfg();
                        configuration.Instance = SingleInstance;
                        configuration.ActivationTimeSec = null;
                        configuration.OutputNumber = string.Empty;
                        Repository.Create(configuration);
                    }
                    // Runs after any setter use above, so the object is handed back in its reset
                    // edit state.
                    configuration.ResetState();
                    return configuration;
                }
                catch (Exception ex)
                {
                    // Any error is logged and gives null, the same result as calling before Init.
                    LogFile.ShowError(ex);
                    return null;
                }
            }
        }

        public override void Init(ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new TransmissionOkCfgRepository(connectionManager);
            //Optimization
            if (command != null)
            {
                pRepository.InitTable(command);
            }
        }



        public override int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            throw new NotSupportedException();
        }
        public override int Print(TransmissionOkCfg item, IDbCommand command)
        {
            throw new NotSupportedException();
        }

        protected override void writeCSVHeader(StreamWriter file)
        {
            throw new NotSupportedException();
        }

        protected override void writeCSVItem(StreamWriter file, TransmissionOkCfg item)
        {
            throw new NotSupportedException();
        }




    }
}
