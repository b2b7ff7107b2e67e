/*
 * Acts as the process-wide data manager for set-tare input settings. It is a lazily created
 * singleton that names the InputSetTare table and its Instance key, registers field captions for
 * editors, and hands out its InputSetTareCfgRepository once Init has run. Init must come before
 * any repository access, because the repository field is null until then. Printing and CSV export
 * are disabled.
 */
using System;
using DBLib;
using DBLib.DataManager;


namespace IO_Manager.Input.SetTare.Configuration
{
    public class InputSetTareCfgDbManager : ADataManager<InputSetTareCfg>
    {
        /// <summary>
        /// Null until Init; both Repository and IRepository return this same field.
        /// </summary>
        private InputSetTareCfgRepository pRepository;

        private static InputSetTareCfgDbManager pInputSetTareCfgDbMgr;
        #region Implementation of IDataManager

        /// <summary>
        /// Set by Init even when no command was given and the table was left uninitialised.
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
        /// Public field backing TextHeader, preset from the localized caption resource. Setting
        /// either one changes the caption that list and editor screens read from TextHeader.
        /// </summary>
        public String pTextHeader = Localization.Resource.txt_InputSetTareCaption;
        public override string TableKey
        {
            get { return InputSetTareCfgPropertyNames.Instance; }
        }

        public override string TableName
        {
            get { return "InputSetTare"; }
        }

        public InputSetTareCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<InputSetTareCfg> IRepository
        {
            get { return pRepository; }
        }


        public override InputSetTareCfg Create()
        {
            return new InputSetTareCfg();
        }

        /// <summary>
        /// Internal, so callers go through InputSetTareCfgDbMgr. Captions are keyed by property
        /// name, with the Instance field showing the fixed text ID.
        /// </summary>
        internal InputSetTareCfgDbManager()
        {
            base.AddCaption(InputSetTareCfgPropertyNames.Instance, "ID");
            base.AddCaption(InputSetTareCfgPropertyNames.InputNumber, Localization.Resource.txt_InputNumber);
            base.AddCaption(InputSetTareCfgPropertyNames.ScaleAlias, Localization.Resource.txt_ScaleAlias);
        }
        #endregion

        public static InputSetTareCfgDbManager InputSetTareCfgDbMgr
        {
            get
            {
                // Built on first access; every later call returns the same object.
                if (pInputSetTareCfgDbMgr == null)
                {
                    pInputSetTareCfgDbMgr = new InputSetTareCfgDbManager();
                }
                return pInputSetTareCfgDbMgr;
            }
        }



        public override void Init(ConnectionManger connectionManager, System.Data.IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new InputSetTareCfgRepository(connectionManager);
            // Table setup runs only when a command is supplied; a null command skips it while
            // still marking the manager initialized.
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

        public override int Print(InputSetTareCfg item, System.Data.IDbCommand command)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVHeader(System.IO.StreamWriter file)
        {
            throw new System.NotSupportedException();
        }

        protected override void writeCSVItem(System.IO.StreamWriter file, InputSetTareCfg item)
        {
            throw new System.NotSupportedException();
        }
    }
}
