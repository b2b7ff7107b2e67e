/*
 * Serves as the shared data manager for scale-selected output settings. It is a singleton built on
 * first access that names the OutputScaleSelected table and its Instance key. It registers
 * captions for the three fields and exposes its repository after Init. Printing and CSV export
 * throw.
 */
using System;
using DBLib;
using DBLib.DataManager;

namespace IO_Manager.Output.ScaleSelected.Configuration
{
    public class OutputScaleSelectedCfgDbManager : ADataManager<OutputScaleSelectedCfg>
    {
        /// <summary>
        /// Assigned only in Init; until then Repository and IRepository return null.
        /// </summary>
        private OutputScaleSelectedCfgRepository pRepository;

        private static OutputScaleSelectedCfgDbManager pOutputScaleSelectedCfgDbMgr;
        #region Implementation of IDataManager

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
        /// Public backing field for TextHeader, starting with the localized scale-selected caption.
        /// </summary>
        public String pTextHeader = Localization.Resource.txt_ScaleSelected;
        public override string TableKey
        {
            get { return OutputScaleSelectedCfgPropertyNames.Instance; }
        }

        public override string TableName
        {
            get { return "OutputScaleSelected"; }
        }

        public OutputScaleSelectedCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<OutputScaleSelectedCfg> IRepository
        {
            get { return pRepository; }
        }


        public override OutputScaleSelectedCfg Create()
        {
            return new OutputScaleSelectedCfg();
        }

        /// <summary>
        /// Internal, so outside the assembly the instance comes only from
        /// OutputScaleSelectedCfgDbMgr. Instance is captioned with the fixed text ID, and the other
        /// two fields with localized resources.
        /// </summary>
        internal OutputScaleSelectedCfgDbManager()
        {
            base.AddCaption(OutputScaleSelectedCfgPropertyNames.Instance, "ID");
            base.AddCaption(OutputScaleSelectedCfgPropertyNames.OutputNumber, Localization.Resource.txt_OutputNumber);
            base.AddCaption(OutputScaleSelectedCfgPropertyNames.ScaleAlias, Localization.Resource.txt_ScaleAlias);
        }
        #endregion

        public static OutputScaleSelectedCfgDbManager OutputScaleSelectedCfgDbMgr
        {
            get
            {
                // Lazily created on the first get; later calls return the same object.
                if (pOutputScaleSelectedCfgDbMgr == null)
                {
                    pOutputScaleSelectedCfgDbMgr = new OutputScaleSelectedCfgDbManager();
                }
                return pOutputScaleSelectedCfgDbMgr;
            }
        }

        /// <summary>
        /// Stores the connection manager in the base field, builds a repository on it, and passes
        /// the command to InitTable only when one is given.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, System.Data.IDbCommand command)
        {
            pConnectionManager = connectionManager;
            // Calling Init again replaces the repository with a new one over the given connection.
            pRepository = new OutputScaleSelectedCfgRepository(connectionManager);
            if (command != null)
            {
                pRepository.InitTable(command);
            }
        }

        /// <summary>
        /// Printing and CSV export are not offered for these settings, as for the other input
        /// and output functions; these overrides always throw NotSupportedException.
        /// </summary>
        public override int Print(string sortBy, bool ascending, string where, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        public override int Print(OutputScaleSelectedCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, OutputScaleSelectedCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
