/*
 * Supplies the table name, key column, field captions and empty-item factory for reset-tare
 * configuration, and owns the repository that reads and writes those rows. One shared instance is
 * created lazily by the static InputResetTareCfgDbMgr property, and its constructor registers the
 * captions that ResetTareDetailsTemplate reads. Init must run before Repository or IRepository
 * return anything but null, because Init is what binds a new repository to the connection and sets
 * Initialized. Printing and CSV export are not supported and throw NotSupportedException.
 */
using System;
using System.Data;
using System.IO;

using Resco.UIElements;
using Resco.Drawing;

using AdvUIDataManager;
using AdvUIDataManager.Editor;

using DBLib;
using DBLib.DataManager;



using IO_Manager.Localization;

namespace IO_Manager.Input.ResetTare.Configuration
{
    public class InputResetTareCfgDbManager : ADataManager<InputResetTareCfg>
    {
        #region Field
        private InputResetTareCfgRepository pRepository;
        /// <summary>
        /// Backing field of InputResetTareCfgDbMgr; it stays null until that property is first
        /// read.
        /// </summary>
        private static InputResetTareCfgDbManager pInputResetTareCfgDbMgr;
        #endregion

        #region Property
        /// <summary>
        /// Only Init sets this to true; before that, Repository is still null.
        /// </summary>
        public bool Initialized { get; private set; }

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
            get { return "InputResetTare"; }
        }

        public InputResetTareCfgRepository Repository
        {
            get { return pRepository; }
        }

        public override IRepository<InputResetTareCfg> IRepository
        {
            get { return pRepository; }
        }
        #endregion

        #region Method
        public override InputResetTareCfg Create()
        {
            return new InputResetTareCfg();
        }
        #endregion
        /// <summary>
        /// Field initializers run before the constructor body, so this caption is read from
        /// resources when the singleton is built; TextHeader reads and replaces this value.
        /// </summary>
        public string pTextHeader = Resource.txt_InputResetTareCaption;

        internal InputResetTareCfgDbManager()
        {
            // The keys match the column names that ResetTareDetailsTemplate passes to GetCaption.
            AddCaption("Instance", "ID");
            AddCaption("InputNumber", Resource.txt_InputNumber);
            AddCaption("ScaleAlias", Resource.txt_ScaleAlias);
        }

        public static InputResetTareCfgDbManager InputResetTareCfgDbMgr
        {
            get 
            {
                if (pInputResetTareCfgDbMgr == null)
                {
                    pInputResetTareCfgDbMgr = new InputResetTareCfgDbManager();
                }

                return pInputResetTareCfgDbMgr; 
            }
        }

        /// <summary>
        /// A null command only skips InitTable; the repository is still replaced and Initialized
        /// still becomes true. Calling Init again discards the earlier repository.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new InputResetTareCfgRepository(connectionManager);

            if (command != null)
            {
                pRepository.InitTable(command);
            }

            Initialized = true;
        }

        /// <summary>
        /// Any call to the print or CSV members throws NotSupportedException.
        /// </summary>
        public override int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            throw new NotSupportedException();
        }

        public override int Print(InputResetTareCfg item, IDbCommand command)
        {
            throw new NotSupportedException();
        }

        protected override void writeCSVHeader(StreamWriter file)
        {
            throw new NotSupportedException();
        }

        protected override void writeCSVItem(StreamWriter file, InputResetTareCfg item)
        {
            throw new NotSupportedException();
        }
    }
}
