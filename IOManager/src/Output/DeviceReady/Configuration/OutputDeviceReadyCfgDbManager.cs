using System;
using System.IO;
using DBLib.DataManager;
using IO_Manager.Output.DeviceReady.Configuration;
using IO_Manager.Localization;
using DBLib;
using System.Data;

namespace IO_Manager.Output.DeviceReady.Configuration
{
    /// <summary>
    /// Output for indicating the device is ready
    /// </summary>
    public class OutputDeviceReadyCfgDbManager : ADataManager<OutputDeviceReadyCfg>
    {
        #region Attributes
        /// <summary>
        /// Connection manager (open and close connection)
        /// </summary>
        private OutputDeviceReadyCfgRepository pRepository;

        /// <summary>
        /// Mannager instance to access DB table
        /// </summary>
        private static OutputDeviceReadyCfgDbManager pOutputDeviceReadyCfgDbMgr;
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
                return "OutputDeviceReady";
            }
        }
        /// <summary>
        /// Gets Repository  database access procedures for Mobile DB
        /// </summary>
        /// <returns></returns>
        public new OutputDeviceReadyCfgRepository Repository { get { return pRepository; } }

        /// <summary>
        /// Gets Repository interface for this Menager
        /// </summary>
        /// <returns>DBLib.IRepository<OutputDeviceReadyCfg></returns>
        public override DBLib.IRepository<OutputDeviceReadyCfg> IRepository { get { return pRepository; } }
        /// <summary>
        /// Default header text shown as the list screen caption.
        /// </summary>
        public string pTextHeader = Resource.txt_DeviceReady;
        #endregion
        #region Methods
        /// <summary>
        /// Creates new object with empty properties
        /// </summary>
        /// <returns>new OutputDeviceReadyCfg</returns>
        public override OutputDeviceReadyCfg Create()
        {
            return new OutputDeviceReadyCfg();
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new instance of the OutputDeviceReadyCfgDbManager
        /// </summary>
        internal OutputDeviceReadyCfgDbManager()
            : base()
        {
            // The key column is shown with the fixed caption "ID", not a localized resource.
            AddCaption("Instance", "ID");
            AddCaption("OutputNumber", Resource.txt_OutputNumber);
        }

        /// <summary>
        /// Gets instance of Device ready database manager
        /// </summary>
        /// <returns>DBMgr instance</returns>
        public static OutputDeviceReadyCfgDbManager OutputDeviceReadyCfgDbMgr
        {
            get
            {
                if (pOutputDeviceReadyCfgDbMgr == null) {
                    // The instance is created on first access. Until Init runs, Repository returns
                    // null.
                    pOutputDeviceReadyCfgDbMgr = new OutputDeviceReadyCfgDbManager(); //create instance
                    }
                return pOutputDeviceReadyCfgDbMgr;
            }
        }
        #endregion
        #region ADataManager
        /// <summary>
        /// A null command skips table creation or checking, and only the repository is created.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new OutputDeviceReadyCfgRepository(connectionManager);
            if (command != null)
            {
                // The table is prepared here before any rows are read or written.
                pRepository.InitTable(command);
            }
        }

        public override int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            throw new NotImplementedException();
        }

        public override int Print(OutputDeviceReadyCfg item, IDbCommand command)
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
        protected override void writeCSVItem(StreamWriter file, OutputDeviceReadyCfg item)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
