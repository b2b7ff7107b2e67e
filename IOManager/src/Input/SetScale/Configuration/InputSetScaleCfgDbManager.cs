/*
 * Keeps the set-scale input assignments (input number to scale alias) for the database layer, as
 * one shared instance built on first access. The constructor gives each column a caption, and Init
 * later binds the connection and the repository, so Repository and IRepository stay null until
 * Init runs. Callers check Initialized before reading the repository. Printing and CSV export are
 * not supported.
 */
using System;
using DBLib;
using DBLib.DataManager;


namespace IO_Manager.Input.SetScale.Configuration
{
    /// <summary>
    /// Data manager for set-scale input assignments; one shared instance, reached through
    /// InputSetScaleCfgDbMgr.
    /// </summary>
    public class InputSetScaleCfgDbManager : ADataManager<InputSetScaleCfg>
    {
        private InputSetScaleCfgRepository pRepository;

        private static InputSetScaleCfgDbManager pInputSetScaleCfgDbMgr;
        #region Implementation of IDataManager

        /// <summary>
        /// Set to true only at the end of Init, so it stays false if InitTable throws.
        /// </summary>
        public Boolean Initialized { get; private set; }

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
        /// The caption defaults to the localized select-scale text and can be replaced through
        /// TextHeader.
        /// </summary>
        public String pTextHeader = Localization.Resource.txt_SelectScale;
        /// <summary>
        /// The Instance property is the key column, captioned "ID" in the constructor.
        /// </summary>
        public override string TableKey
        {
            get { return InputSetScaleCfgPropertyNames.Instance; }
        }

        public override string TableName
        {
            get { return "InputSetScale"; }
        }

        public InputSetScaleCfgRepository Repository
        {
            get { return pRepository; }
        }

        /// <summary>
        /// Returns the same field as Repository, so it is also null before Init.
        /// </summary>
        public override IRepository<InputSetScaleCfg> IRepository
        {
            get { return pRepository; }
        }


        public override InputSetScaleCfg Create()
        {
            return new InputSetScaleCfg();
        }

        /// <summary>
        /// Captions are registered here, before Init, so they exist as soon as the shared instance
        /// does.
        /// </summary>
        internal InputSetScaleCfgDbManager()
        {
            base.AddCaption(InputSetScaleCfgPropertyNames.Instance, "ID");
            base.AddCaption(InputSetScaleCfgPropertyNames.InputNumber, Localization.Resource.txt_InputNumber);
            base.AddCaption(InputSetScaleCfgPropertyNames.ScaleAlias, Localization.Resource.txt_ScaleAlias);
        }
        #endregion

        /// <summary>
        /// Built on first access and kept afterwards. The constructor is internal, so code outside
        /// this assembly can reach the manager only through this property.
        /// </summary>
        public static InputSetScaleCfgDbManager InputSetScaleCfgDbMgr
        {
            get
            {
                if (pInputSetScaleCfgDbMgr == null)
                {
                    pInputSetScaleCfgDbMgr = new InputSetScaleCfgDbManager();
                }
                return pInputSetScaleCfgDbMgr;
            }
        }



        /// <summary>
        /// Stores the connection and builds a new repository on it. InitTable runs only when a
        /// command is given; with a null command, table setup is skipped. Calling Init again
        /// replaces the repository.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, System.Data.IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new InputSetScaleCfgRepository(connectionManager);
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

        public override int Print(InputSetScaleCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, InputSetScaleCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
