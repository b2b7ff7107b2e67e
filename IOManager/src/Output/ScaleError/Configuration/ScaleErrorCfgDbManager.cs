/*
 * Data manager for the single scale-error output setting, stored in table OutputScaleError and
 * keyed by Instance. Callers reach it through the ScaleErrorCfgDbMgr singleton, which is created
 * on first access. Init must run first to build the repository, because until then Configuration
 * returns null. Configuration reads the stored row and creates and saves a default one the first
 * time; ScaleErrorManager.Signal reads it to pulse the output.
 */
using Log;
using System;
using System.Data;
using System.Linq;


namespace IO_Manager.Output.ScaleError.Configuration
{
    public class ScaleErrorCfgDbManager : DBLib.DataManager.ADataManager<ScaleErrorCfg>
    {

        #region can be overridden

        public override string TextHeader
        {
            get
            {
                return pTextHeader;
            }
            set
            {
                pTextHeader = value;
            }
        }

        /// <summary>
        /// Public field behind TextHeader; it starts as the localized scale-error text, and either
        /// the field or the property can replace it.
        /// </summary>
        public string pTextHeader = Localization.Resource.txt_ScaleError; 

        #endregion

        #region constants

        /// <summary>
        /// Instance value given to the default record that Configuration creates.
        /// </summary>
        private const string SingleInstance = "SingleInstance";

        #endregion
       
        public override string TableKey
        {
            get
            {
                return "Instance";
            }
        }

        public override string TableName
        {
            get
            {
                return "OutputScaleError";
            }
        }

        private ScaleErrorCfgRepository pRepository = null;
        public ScaleErrorCfgRepository Repository
        {
            get
            {
                return pRepository;
            }
        }

        public override DBLib.IRepository<ScaleErrorCfg> IRepository
        {
            get
            {
                return pRepository;
            }
        }

        public override ScaleErrorCfg Create()
        {
            return new ScaleErrorCfg();
        }
        
        #region Constructor and singleton

        /// <summary>
        /// Internal constructor; the code shown reaches the manager only through
        /// ScaleErrorCfgDbMgr. Captions are registered only for OutputNumber and ActivationTimeSec.
        /// </summary>
        internal ScaleErrorCfgDbManager()
        {           
            this.AddCaption("OutputNumber", Localization.Resource.txt_OutputNumber);           
            this.AddCaption("ActivationTimeSec", Localization.Resource.txt_ActivationTimeSec);
        }

        private static ScaleErrorCfgDbManager pScaleErrorCfgDbMgr = null;
        public static ScaleErrorCfgDbManager ScaleErrorCfgDbMgr
        {
            get
            {
                // Created on the first read and reused afterwards; nothing here resets it.
                if (pScaleErrorCfgDbMgr == null)
                {
                    pScaleErrorCfgDbMgr = new ScaleErrorCfgDbManager();
                }
                return pScaleErrorCfgDbMgr;
            }
        }

        #endregion    

        #region Properties

        public ScaleErrorCfg Configuration
        {
            get
            {
                try
                {
                    // Null until Init has run.
                    if (Repository == null)
                    {
                        return null;
                    }

                    ScaleErrorCfg con = Repository.Select(string.Empty);

                    // With no stored row, a default with a 1-second activation time and an empty
                    // output number is saved. ScaleErrorManager.getNumber turns that empty number
                    // into null, so Signal returns false until an output is configured.
                    if (con == null)
                    {
                        con = new ScaleErrorCfg();
                        con.Instance = SingleInstance;
                        con.ActivationTimeSec = 1;
                        con.OutputNumber = string.Empty;
                        Repository.Create(con);
                    }

                    // ResetState is called on every returned record, whether it was read or just
                    // created.
                    con.ResetState();
                    return con;
                }
                catch (Exception e)
                {
                    // The error is shown and the caller gets null, which Signal handles by
                    // returning false.
                    LogFile.ShowError(e);
                    return null;
                }
            }
        }

        #endregion
                     
        public override void Init(DBLib.ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;            
            pRepository = new ScaleErrorCfgRepository(connectionManager);
            // Without a command the repository is still built, but InitTable is not called.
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

        public override int Print(ScaleErrorCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, ScaleErrorCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
