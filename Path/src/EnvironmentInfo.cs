/*
 * Resolves every fixed folder, file path, name and port the application uses on a device whose
 * storage is rooted at "\NAND_Flash\", through a singleton whose getters concatenate constants
 * with roots that the static constructor builds once. Most paths derive from a few roots (Public,
 * System, Extern, EVDELIX), so changing a root moves everything built on it. The log file path is
 * the one mutable value: its setter stores a candidate and its getter checks again on each read
 * that the target device exists, using StorageDevice to probe directories. SystemInfo formats the
 * current local date and time, and NetInfo recognises loopback host strings.
 */
using System;
using System.Collections.Generic;

namespace Path
{

    /// <summary>
    /// Sealed singleton reached through Instance; nothing in this class assigns pLocalDb,
    /// pXmlValidation or pDbServerNodeName, so only the log path changes state after type
    /// initialisation.
    /// </summary>
    public sealed class EnvironmentInfo
    {
        private const string CONFIG_WINDOWS = "ManagedFramework.ConfigForm";
        private const string CONFIG_FOLDER = "Config";
        private const string ENVIRONMENT_DB = "DBSERVER";
        
        private const string MANIFEST_NAME = "Manifest.xml";

        private const string APPLICATION_NAMESPACE = "ManagedFramework";
        private const string APPLICATION_NAME = "ManagedFramework";

        private const string APPLICATION_DIR = "ManagedFramework";

        private const string PASSWORD_FILE_NAME = "window.txt";
        private const string PLUGIN_DIR = "Plugin";

        private const string CUSTOM_DIR = "Customized";
        private const string CUSTOM_RESOURCES_DIR = "Resource";
        private const string CUSTOM_PRINTLAYOUT_DIR = "PrintLayouts";
        /// <summary>
        /// Joined at compile time to "PrintLayouts\LayoutManager", and then appended under the
        /// custom folder by CustomLayoutManagerFolder.
        /// </summary>
        private const string CUSTOM_LAYOUTMANAGER_DIR = CUSTOM_PRINTLAYOUT_DIR + "\\LayoutManager";
        private const string CUSTOM_KEYBOARD_DIR = "Windows\\Forms\\Controls\\Keyboard\\Layout";
        private const string CUSTOM_SHORTCUT_DIR = "Shortcuts";
        private const string CUSTOM_TOUR_DIR = "Tour";
        private const string COLORSSET_DIR = "ColorsSet";


        private const string DB_SYNC_DIR = "DB_Sync";
        private const string DB_SYNC_FILE_NAME = "Config.xml";

        private const string DB_STORE_DIR = "DBStore";


        private const string METRO_FILE_NAME = "Metro.crx";
        private const string METRO_VERSION_FILE_PATH = "MetroVersion.xml";
        /// <summary>
        /// Starts with a backslash because MetroXSDFilePath appends it directly to PluginFolder,
        /// which has no trailing separator.
        /// </summary>
        private const string METRO_XSD_FILE_PATH = "\\managedframework\\SharedSchema\\Metro.xsd";
        private const string LOG_FILE_NAME = "MF_ErrorLOG.txt";
        private const string LOG_FILE_NAME_UMF = "NativeErrorLog.txt";


        private const string KEYS_DIR = "Keys";
        private const string PRINTLAYOUT_DIR = "PrinterLayouts";
        private const string LAYOUTMANAGER_DIR = PRINTLAYOUT_DIR + "\\LayoutManager";
        /// <summary>
        /// These three start with a backslash; CustomBWLogosFolder appends BWLOGOS_DIR with no
        /// extra separator, giving "\NAND_Flash\Extern\\Customized\BWLogos".
        /// </summary>
        private const string LOGO_DIR = "\\Logos";
        private const string IMAGE_DIR = "\\Images";
        private const string BWLOGOS_DIR = "\\BWLogos";

        /// <summary>
        /// Appended directly to PluginFolder by ConfigSchemaXSD, so the leading backslash supplies
        /// the separator.
        /// </summary>
        private const string CONFIGSCHEMA_XSD_SUBPATH = "\\managedframework\\SharedSchema\\ConfigSchema.xsd";

        private const string SHORTCUTS_FILE = "Shortcuts.xml";

        /// <summary>
        /// Name of the FrameworkConfig subcomponent that manages all
        /// Managed Framework core Settings objects
        /// </summary>
        private const string FrameworkConfigComponentName = "MF.ManagedFramework.Framework";

        /// <summary>
        /// Static field initialisers run before the static constructor body, so this instance
        /// exists while the folder roots are still null; the private constructor must not read
        /// them.
        /// </summary>
        static readonly EnvironmentInfo instance = new EnvironmentInfo();
        private const string CONFIG_FILE_NAME = "Config.crx";
        readonly static string BASEFOLDER;

        readonly static string SYSTEMFOLDER;
        readonly static string EXTERNFOLDER;
        readonly static string MPPFOLDER;
        /// <summary>
        /// Starts true and no member of this class changes it, so LocalDatabase always reports a
        /// local database.
        /// </summary>
        private bool pLocalDb = true;


        /// <summary>
        /// Never assigned here, so XMLValidation reads the default false.
        /// </summary>
        private bool pXmlValidation;
        static string ROOTFOLDER ;

        readonly static string UTILITY_PATH;
        readonly static string BUILD_FILE_PATH;

        readonly static string UMF_DIR;
        readonly static string UMF_LOG_PATH;
        readonly static string UMF_PATH;




        private string pLogFilePath;
        /// <summary>
        /// Never assigned here, so DBServerNodeName returns null.
        /// </summary>
        private string pDbServerNodeName;

        /// <summary>
        /// Builds the roots in dependency order: ROOTFOLDER first, then the folders under it, then
        /// the paths under those. For example, BASEFOLDER becomes "\NAND_Flash\Public\", UMF_DIR
        /// "\NAND_Flash\Public\nativeframework\" and UMF_PATH
        /// "\NAND_Flash\Public\nativeframework\framework.exe".
        /// </summary>
        static EnvironmentInfo()
        {
            ROOTFOLDER = "\\NAND_Flash\\";
            BASEFOLDER = ROOTFOLDER + "Public\\";
            SYSTEMFOLDER = ROOTFOLDER + "System\\";
            EXTERNFOLDER = ROOTFOLDER + "Extern\\";
            MPPFOLDER = ROOTFOLDER + "EVDELIX\\";

            UTILITY_PATH = BASEFOLDER + "Utility";
            BUILD_FILE_PATH = BASEFOLDER + "build.xml";

            UMF_DIR = BASEFOLDER + "nativeframework\\";
            UMF_LOG_PATH = EXTERNFOLDER + LOG_FILE_NAME_UMF;
            UMF_PATH = UMF_DIR + "framework.exe";
        }

        /////////////////////////////////////////
        ///  Private Constructor
        /////////////////////////////////////////
        private EnvironmentInfo()
        {
        }

        public static EnvironmentInfo Instance
        {
            get
            {
                return instance;
            }
        }

        public string EvdelixFolder
        {
            get
            {
                return MPPFOLDER;
            }
        }

        public string ExternFolder
        {
            get
            {
                return EXTERNFOLDER;
            }
        }

        public string LogFileName
        {
            get
            {
                return LOG_FILE_NAME;
            }
        }

        public string NativeLogFileName
        {
            get
            {
                return LOG_FILE_NAME_UMF;
            }
        }

        public string PluginDirName
        {
            get
            {
                return PLUGIN_DIR;
            }
        }

        public string DBStoreDirName
        {
            get
            {
                return DB_STORE_DIR;
            }
        }

        public string CustomKeyboardFolder
        {
            get
            {
                // Produces
                // "\NAND_Flash\Public\ManagedFramework\Windows\Forms\Controls\Keyboard\Layout".
                return ApplicationFolder + @"\" + CUSTOM_KEYBOARD_DIR;
            }
        }

        public string PluginFolder
        {
            get
            {
                return ApplicationFolder + "\\" + PLUGIN_DIR;
            }
        }

        public string ConfigSchemaXSD
        {
            get
            {
                // Yields
                // "\NAND_Flash\Public\ManagedFramework\Plugin\managedframework\SharedSchema\ConfigSchema.xsd".
                return PluginFolder + CONFIGSCHEMA_XSD_SUBPATH;
            }
        }

        public string CustomFolder
        {
            get
            {
                // Customised content lives under the Extern root, not the application folder; the
                // other Custom*Folder getters here build on this value, except CustomKeysFolder.
                return ExternFolder + "\\" + CUSTOM_DIR;
            }
        }        

        public string CustomLogoFolder
        {
            get
            {
                return CustomFolder + @"\" + LOGO_DIR;
            }
        }

        public string CustomImageFolder
        {
            get
            {
                return CustomFolder + @"\" + IMAGE_DIR;
            }
        }

        public string CustomTourFolder
        {
            get
            {
                return CustomFolder + @"\" + CUSTOM_TOUR_DIR;
            }
        }

        public string CustomColorsSetFolder
        {
            get
            {
                return CustomFolder + @"\" + COLORSSET_DIR;
            }
        }

        public string ColorsSetFolder
        {
            get
            {
                return ApplicationFolder + @"\" + COLORSSET_DIR;
            }
        }
        
        public string CustomShortcutFolder
        {
            get
            {
                return CustomFolder + @"\" + CUSTOM_SHORTCUT_DIR;
            }
        }
        
        public string CustomKeysFolder
        {
            get
            {
                // Resolves under the System root, not under CustomFolder like the other custom
                // folders.
                return SYSTEMFOLDER + @"\" + KEYS_DIR;
            }
        }

        public string CustomResourcesFolder
        {
            get
            {
                return CustomFolder + @"\" + CUSTOM_RESOURCES_DIR;
            }
        }

        public string CustomPrintLayoutFolder
        {
            get
            {
                return CustomFolder + @"\" + CUSTOM_PRINTLAYOUT_DIR;
            }
        }

        public string CustomLayoutManagerFolder
        {
            get
            {
                return CustomFolder + @"\" + CUSTOM_LAYOUTMANAGER_DIR;
            }
        }

        public string CustomDirName
        {
            get
            {
                return CUSTOM_DIR;
            }
        }

        public string CustomBWLogosFolder
        {
            get
            {
                return CustomFolder + BWLOGOS_DIR;
            }
        }

        public string ApplicationFolder
        {
            get
            {
                // No trailing separator: "\NAND_Flash\Public\ManagedFramework", so every caller
                // inserts a backslash before adding a child name.
                return BASEFOLDER + APPLICATION_DIR;
            }
        }

        public string ApplicationName
        {
            get
            {
                return APPLICATION_NAME;
            }
        }

        public string ConfigWindow
        {
            get
            {
                return CONFIG_WINDOWS;
            }
        }

        public string ConfigFolder
        {
            get
            {
                // Ends with a backslash, so callers can append a file name directly.
                return ApplicationFolder + "\\" + CONFIG_FOLDER + "\\";
            }
        }

        public string NativeConfigFolder
        {
            get
            {
                // UMF_DIR already ends with a backslash, so this gives
                // "\NAND_Flash\Public\nativeframework\\Config\".
                return UMF_DIR + "\\" + CONFIG_FOLDER + "\\";
            }
        }

        public string BaseFolder
        {
            get
            {
                return BASEFOLDER;
            }
        }

        public string PrintLayoutFolder
        {
            get
            {
                return ApplicationFolder + @"\" + PRINTLAYOUT_DIR;
            }
        }

        public string LayoutManagerFolder
        {
            get
            {
                return ApplicationFolder + @"\" + LAYOUTMANAGER_DIR;
            }
        }

        public string SystemFolder
        {
            get
            {
                return SYSTEMFOLDER;
            }
        }

        public string ManifestFileName
        {
            get
            {
                return MANIFEST_NAME;
            }
        }

        public string ApplicationNamespace
        {
            get
            {
                return APPLICATION_NAMESPACE;
            }
        }

        public string DbEnv
        {
            get
            {
                return ENVIRONMENT_DB;
            }
        }


        public bool XMLValidation
        {
            get
            {
                return pXmlValidation;
            }
        }

        public bool LocalDatabase
        {
            get
            {
                return pLocalDb;
            }
        }

        public int MFServerPortNumber
        {
            get
            {
                // The three port numbers are fixed constants, not read from configuration.
                return 5005;
            }
        }

        public int UMFServerPortNumber
        {
            get
            {
                return 5001;
            }
        }

        public int DBServerPortNumber
        {
            get
            {
                return 5002;
            }
        }

        public string DBServerNodeName
        {
            get
            {
                return pDbServerNodeName;
            }
        }

        public string CustomDbSyncDir
        {
            get
            {
                return CustomFolder + @"\" + DB_SYNC_DIR;
            }
        }

        public string DB_Sync_FileName
        {
            get
            {
                return DB_SYNC_FILE_NAME;
            }
        }

        public string Shortcuts_FileName
        {
            get
            {
                return SHORTCUTS_FILE;
            }
        }

        public string DBStoreDir
        {
            get
            {
                return ApplicationFolder + @"\" + DB_STORE_DIR;
            }
        }

        public string UtilityDir
        {
            get
            {
                // Adds a trailing separator so callers can append file names:
                // "\NAND_Flash\Public\Utility\".
                return UTILITY_PATH + "\\";
            }
        }

        public string MetroFilePath
        {
            get
            {
                // BASEFOLDER ends with a backslash, so the name is appended directly:
                // "\NAND_Flash\Public\Metro.crx".
                return BASEFOLDER + METRO_FILE_NAME;
            }
        }

        public string MetroVersionFilePath
        {
            get
            {
                return SYSTEMFOLDER + METRO_VERSION_FILE_PATH;
            }
        }

        public string MetroXSDFilePath
        {
            get
            {
                return PluginFolder + METRO_XSD_FILE_PATH;
            }
        }

        public string BuildFilePath
        {
            get
            {
                return BUILD_FILE_PATH;
            }
        }

        public string NativeFrameworkPath
        {
            get
            {
                return UMF_PATH;
            }
        }

        public string NativeFrameworkDir
        {
            get
            {
                return UMF_DIR;
            }
        }

        public string NativeFrameworkLOGPath
        {
            get
            {
                return UMF_LOG_PATH;
            }
        }

        public string RootFolder
        {
            get
            {
                return ROOTFOLDER;
            }
        }

        public string SettingFilePath
        {
            get
            {
                // Gives "\NAND_Flash\Public\ManagedFramework\Config.crx".
                return ApplicationFolder + "\\" + CONFIG_FILE_NAME;
            }
        }

        public string LogFilePath
        {
            get
            {
                // Until the setter has stored a value, the log goes to
                // "\NAND_Flash\Extern\MF_ErrorLOG.txt".
                if (string.IsNullOrEmpty(pLogFilePath))                
                    return ExternFolder + LOG_FILE_NAME;
				
                // A path outside internal flash (case-insensitive match) is checked on every read
                // by probing its parent directory, so a card or disk removed after the setter ran
                // makes logging fall back to Extern. The setter always appends "\MF_ErrorLOG.txt",
                // so the stored value contains a backslash and LastIndexOf never returns -1 here.
                if ((pLogFilePath.IndexOf("NAND_Flash", StringComparison.OrdinalIgnoreCase) == -1) && (StorageDevice.Enable(pLogFilePath.Substring(0, pLogFilePath.LastIndexOf('\\')))==false))
                    return ExternFolder + LOG_FILE_NAME;

                // Reached for stored paths on internal flash, with no existence check, or for
                // external paths whose directory currently exists.
                return pLogFilePath;
            }

            // Always stores a full file path, not a folder: "\Storage Card" becomes "\Storage
            // Card\MF_ErrorLOG.txt". Empty input and folders containing RootFolder are redirected
            // to the Extern default. That RootFolder match is case-sensitive and needs the
            // trailing backslash, unlike the getter's check, so "\nand_flash\logs" is stored as
            // given plus the file name.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    pLogFilePath = ExternFolder + LOG_FILE_NAME;
                }
                else if (value.IndexOf(Instance.RootFolder) != -1)
                {
                    // Any folder on internal flash is replaced by the fixed Extern log location
                    // rather than honoured.
                    pLogFilePath = ExternFolder + LOG_FILE_NAME;
                }
                else
                    pLogFilePath = value + "\\" + LOG_FILE_NAME;
            }
        }
    }

    public class StorageDevice
    {
        public const string STORAGE_CARD = "\\Storage Card";
        public const string HARD_DISK = "\\Hard Disk";
        public const string HARD_DISK2 = "\\Hard Disk2";
        public const string HARD_DISK3 = "\\Hard Disk3";
        public const string HARD_DISK4 = "\\Hard Disk4";

        /// <summary>
        /// Always lists the internal root first, then each external mount whose directory exists,
        /// in the fixed order card, then disks 1 to 4; the result holds one to six entries.
        /// </summary>
        public static List<string> GetDeviceList()
        {
            // Capacity 10 exceeds the six entries possible, so the list never grows.
            List<string> ret = new List<string>(10);
            ret.Add(EnvironmentInfo.Instance.RootFolder);
            if (StorageDevice.EnableStorageCard())
                ret.Add(STORAGE_CARD);

            if (StorageDevice.EnableHardDisk())
                ret.Add(HARD_DISK);

            if (StorageDevice.EnableHardDisk2())
                ret.Add(HARD_DISK2);

            if (StorageDevice.EnableHardDisk3())
                ret.Add(HARD_DISK3);

            if (StorageDevice.EnableHardDisk4())
                ret.Add(HARD_DISK4);

            return ret;
        }

        public static bool EnableStorageCard()
        {
            return Enable(STORAGE_CARD);
        }

        public static bool EnableHardDisk()
        {
            return Enable(HARD_DISK);
        }

        public static bool EnableHardDisk2()
        {
            return Enable(HARD_DISK2);
        }
        public static bool EnableHardDisk3()
        {
            return Enable(HARD_DISK3);
        }
        public static bool EnableHardDisk4()
        {
            return Enable(HARD_DISK4);
        }

        /// <summary>
        /// Treats a storage device as available exactly when its mount directory exists;
        /// DirectoryInfo.Exists returns false rather than throwing for a missing path.
        /// </summary>
        public static bool Enable(string storageName)
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(storageName);

            return di.Exists;
        }
    }

    public class SystemInfo
    {
        public static string GetDate()
        {
            // "d" is the short date pattern of the current culture, using local time.
            return DateTime.Now.ToString("d");
        }

        public static string GetHour()
        {
            // "T" is the long time pattern of the current culture, using local time.
            return DateTime.Now.ToString("T");
        }
    }

    public class NetInfo
    {
        public static readonly string LOCALHOST = "localhost";
        public static readonly string LOOPBACK = "127.0.0.1";

        public static bool IsLocal(string val)
        {
            // Exact, case-sensitive string equality: "LOCALHOST", "::1" or other 127.x addresses
            // return false, and null returns false.
            return val == LOOPBACK || val == LOCALHOST;
        }
    }
}
