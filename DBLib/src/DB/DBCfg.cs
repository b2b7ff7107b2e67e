/*
 * Holds one database connection setup: an Instance key plus data source, catalog, user, password,
 * provider, remote kind and path. Every setter except Instance's passes the property name, the
 * backing field and the new value by reference to CheckPropertyChanged from EditableObject.
 * Instance instead checks its length and writes the field directly. The Remote enum ties the int
 * in param_Remote to ConnectionManger.ConnectionTypeEnum, so either enum can be cast from the
 * stored number.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Log;
using DBLib.RemoteDevice;
using DBLib.Localization;
using DesignPatterns;
using System.Data.Common;
using System.Data.SqlServerCe;
using AdvUIControls;

namespace DBLib.DB
{
    public class DBCfg : EditableObject, IInstanceObject
    {
        /// <summary>
        /// Where the database is, as param_Remote stores it (the order of DBCfgForm's combo
        /// Local, Remote, PC and of ConnectionManger.ConnectionTypeEnum): on this terminal, on a
        /// remote terminal over the network, on a PC's SQL Server.
        /// </summary>
        public enum Remote
        {
            /// <summary>
            /// Each member takes the numeric value of its ConnectionTypeEnum member, so casting
            /// param_Remote to Remote or to ConnectionTypeEnum gives matching cases.
            /// </summary>
            None = (int)ConnectionManger.ConnectionTypeEnum.LOCAL,
            SSH = (int)ConnectionManger.ConnectionTypeEnum.REMOTE_DEVICE,
            ActiveSync = (int)ConnectionManger.ConnectionTypeEnum.REMOTE_SQLSERVER
        }

        /// <summary>
        /// Maximum string lengths per field; in this class only Instance_Max_Length is checked, in
        /// the Instance setter.
        /// </summary>
        public const int Instance_Max_Length = 20;
        public const int param_DataSource_Max_Length = 50;
        public const int param_InitCatalog_Max_Length = 30;
        public const int param_UserId_Max_Length = 30;
        public const int param_Password_Max_Length = 50;
        public const int param_Provider_Max_Length = 30;

        private string _Instance;
        private string _param_DataSource;
        private string _param_InitCatalog;
        private string _param_UserId;
        private bool? _param_PersistentSecurityInfo;
        private string _param_Password;
        private string _param_Provider;
        /// <summary>
        /// Nullable, so an unset remote kind can be told apart from LOCAL; when set it holds one of
        /// the Remote values as an int.
        /// </summary>
        private int? _param_Remote;
        public string Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                // Null passes the check; a 21-character value throws, while exactly 20 characters
                // is accepted. The message text repeats the limit as a literal, so it must change
                // together with Instance_Max_Length.
                if (value != null && value.Length > Instance_Max_Length)
                    throw new ArgumentException("Max length for Instance is 20");

                // Written straight to the field rather than through CheckPropertyChanged, unlike
                // every other property here.
                _Instance = value;
            }
        }

        public string param_DataSource
        {
            get { return _param_DataSource; }
            // Both the field and the value go by reference, so CheckPropertyChanged is the one
            // that assigns the field; the setter itself never writes _param_DataSource.
            set { CheckPropertyChanged("param_DataSource", ref _param_DataSource, ref value); }
        }
        public string param_InitCatalog
        {
            get { return _param_InitCatalog; }
            set { CheckPropertyChanged("param_InitCatalog", ref _param_InitCatalog, ref value); }
        }
        public string param_UserId
        {
            get { return _param_UserId; }
            set { CheckPropertyChanged("param_UserId", ref _param_UserId, ref value); }
        }
        public bool? param_PersistentSecurityInfo
        {
            get { return _param_PersistentSecurityInfo; }
            // Same pattern for a nullable bool, so null stays a distinct third state.
            set { CheckPropertyChanged("param_PersistentSecurityInfo", ref _param_PersistentSecurityInfo, ref value); }
        }
        public string param_Password
        {
            get { return _param_Password; }
            set { CheckPropertyChanged("param_Password", ref _param_Password, ref value); }
        }
        public string param_Provider
        {
            get { return _param_Provider; }
            set { CheckPropertyChanged("param_Provider", ref _param_Provider, ref value); }
        }
        public int? param_Remote
        {
            get { return _param_Remote; }
            set { CheckPropertyChanged("param_Remote", ref _param_Remote, ref value); }
        }
        private string pPath;
        /// <summary>
        /// Goes through CheckPropertyChanged like the param_ properties, although its field is
        /// named differently.
        /// </summary>
        public string Path
        {
            get { return pPath; }
            set { CheckPropertyChanged("Path", ref pPath, ref value); }
        }
        
    }
}
