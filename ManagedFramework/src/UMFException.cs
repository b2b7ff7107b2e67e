/*
 * Framework-wide error codes. ExceptionCategory names the area in which an error arose, and
 * ExceptionDetail names what went wrong. Each detail member carries a MsgType attribute giving its
 * message category: Function for most, and Configuration for the block from 61000 upward.
 * Categories and details are separate numbering spaces, so a category and a detail with the same
 * number have nothing to do with each other.
 */
using System.Windows.Forms;
using ManagedFramework;
using ManagedFramework.Logger;
using ManagedFramework.Sys;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework
{
    /// <name>ExceptionCategory</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Elenca le categorie di errore.
    /// </summary>
    /// <returns></returns>
    public enum ExceptionCategory
    {
        Generic                 = 0,

        /// <summary>
        /// Categories are grouped by subsystem in consecutive runs: plugins, extensions, database
        /// operations, events, printing, and then general framework areas.
        /// </summary>
        PluginTester            = 1,
        PluginLoader            = 2,

        ExtensionPointLoader    = 3,
        ExtensionLoader         = 4,
        ExtensionTester         = 5,

        DbDataSchemaLoader      = 6,

        AppCommandExecution     = 7,
        AppEventRegister        = 8,
        AppEventUnRegister      = 9,

        DbDelete                = 10,
        DbSelect                = 11,
        DbInsert                = 12,
        DbUpdate                = 13,
        DbEventRegister         = 14,
        DbEventUnRegister       = 15,
        DbSchema                = 16,

        PluginStarter           = 17,
        Reflection              = 18,

        EventRegister           = 19,
        EventUnRegister         = 20,
        EventSignal             = 21,

        SystemData              = 22,
        EventNotification       = 23,

        PrinterParse            = 24,
        Command                 = 25,

        FileUtility             = 26,

        RetrieveResource        = 27,
        XmlParser               = 28,
        CommandProcess          = 29,
        LocalIpAddressNotFound  = 30,
        Configuration           = 31,
        VersionManager          = 32,
        ExtensionCreation       = 33,
        PluginEnd               = 34,
        PluginCreation          = 35,
        UMFManagement           = 36,
        MFStart                 = 37,
        MFPluginStart           = 38,
        EXEManagement           = 39,
        XmlReader               = 40,
        /// <summary>
        /// Numbering stops at 41 and resumes at 75. Other category enums in the program use numbers
        /// from this region as well (GUI categories 41 to 52, configuration 53 to 54, TCP/IP socket
        /// 55), so a category number alone does not tell which enum it came from.
        /// </summary>
        GetNodeList             = 41,

        /// <summary>
        /// MakePrint and DB_Sync are numbered apart from the other categories, at 75 and 76.
        /// </summary>
        MakePrint               = 75,
        DB_Sync                 = 76
    }

    /// <name>ExceptionDetail</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Elenca i dettagli di errore.
    /// </summary>
    /// <returns></returns>
    public enum ExceptionDetail
    {

        ///<summary>
        /// Dettaglio non delineato.
        ///</summary>
        [MsgType(MsgCategory.Function)]
        Generic = 0,

        /// <summary>
        /// L'oggetto é giá presente.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        ObjectAlreadyExist = 500,

        /// <summary>
        /// L'oggetto non viene trovato.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        ObjectNotFound = 501,

        /// <summary>
        /// Il file non é valido.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        FileNotValid = 502,

        /// <summary>
        /// Il dato non é valido.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        DataNotValid = 503,

        /// <summary>
        /// Il Name non é valido.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        NameNotValid = 504,

        /// <summary>
        /// Nome Plugin non disponibile.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        PluginNameNotFound = 505,

        /// <summary>
        /// Nome Env di configurazione non disponibile.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        EnvNameNotFound = 506,

        /// <summary>
        /// Detail codes in the 500s cluster by tens: 500 to 506 for objects, files and names, 507
        /// to 512 for extension points, constructors, classes, methods and properties, then data,
        /// commands, files, paths and tables in later tens.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        ExtensionPointNotValid = 507,

        [MsgType(MsgCategory.Function)]
        ConstructorInvokingNotValid = 508,

        [MsgType(MsgCategory.Function)]
        ConstructorNotValid = 509,

        [MsgType(MsgCategory.Function)]
        ClassNotFound = 510,

        [MsgType(MsgCategory.Function)]
        MethodNotFound = 511,

        [MsgType(MsgCategory.Function)]
        PropertyNotFound = 512,

        /// <summary>
        /// LoadData and ValidationData start a new run at 520, leaving 513 to 519 unnamed.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        LoadData = 520,

        [MsgType(MsgCategory.Function)]
        ValidationData = 521,

        [MsgType(MsgCategory.Function)]
        CommandAppend = 530,

        [MsgType(MsgCategory.Function)]
        SetParameters = 540,

        [MsgType(MsgCategory.Function)]
        CommandNotFound = 541,

        [MsgType(MsgCategory.Function)]
        DeleteFile = 550,

        [MsgType(MsgCategory.Function)]
        WriteFile = 551,

        [MsgType(MsgCategory.Function)]
        TagNotFound = 560,

        [MsgType(MsgCategory.Function)]
        InvalidPath = 561,

        [MsgType(MsgCategory.Function)]
        EmptyPath = 562,

        [MsgType(MsgCategory.Function)]
        FieldNumber = 563,

        /// <summary>
        /// TableNotFound opens the 570 run, which continues with remote-read, module-file, checksum
        /// and XML errors up to 576.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        TableNotFound = 570,

        /// <summary>
        /// Riferimenti a programma Framework non funzionanti.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        MF_RemoteReadError = 571,

        /// <summary>
        /// Riferimenti a programma UMF non funzionanti.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        UMF_RemoteReadError = 572,

         [MsgType(MsgCategory.Function)]
        MetroFileCorrupt = 573,

        [MsgType(MsgCategory.Function)]
        InvalidChecksum = 574,

        [MsgType(MsgCategory.Function)]
        MetroModuleNotFound = 575,

        [MsgType(MsgCategory.Function)]
        XmlNotValid = 576,

        /// <summary>
        /// Riferimenti a programma Framework non funzionanti.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        UMFStartError = 600,

        /// <summary>
        /// Programma di riferimento non presente (path errato o mispelling nome programma).
        /// </summary>
        [MsgType(MsgCategory.Function)]
        EXENotExists = 620,

        /// <summary>
        /// Errore di caricamento/interfacciamento con il programma EXE.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        EXEStartError = 621,

        /// <summary>
        /// Codes 630 to 637 name operation steps: adding a command, printing, reprinting, checking,
        /// initialising, disconnecting, and starting or ending an operation.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        AddCommand = 630,

        [MsgType(MsgCategory.Function)]
        ExecutePrint = 631,

        [MsgType(MsgCategory.Function)]
        RePrint = 632,

        [MsgType(MsgCategory.Function)]
        RequestCheck = 633,

        [MsgType(MsgCategory.Function)]
        Initialize = 634,

        [MsgType(MsgCategory.Function)]
        Disconnection = 635,

        [MsgType(MsgCategory.Function)]
        StartOperation = 636,

        [MsgType(MsgCategory.Function)]
        EndOperation = 637,

        /// <summary>
        /// From here the attribute switches to MsgCategory.Configuration and numbering moves to
        /// 61000 through 61014 without gaps; these fifteen members are the only ones tagged
        /// Configuration.
        /// </summary>
        [MsgType(MsgCategory.Configuration)]
        UNSUITED_DISPLAY = 61000,

        [MsgType(MsgCategory.Configuration)]
        SINGLE_INSTANCE_NONSENSE = 61001,
        
        [MsgType(MsgCategory.Configuration)]
        ROOT_NODE_VIOLATION = 61002,
        
        [MsgType(MsgCategory.Configuration)]
        COMPONENT_NOT_FOUND = 61003,
        
        [MsgType(MsgCategory.Configuration)]
        NETNODE_NOT_FOUND = 61004,
        
        [MsgType(MsgCategory.Configuration)]
        INIT_PARAMLIST = 61005,
        
        [MsgType(MsgCategory.Configuration)]
        UNKNOW_DATATYPE = 61006,
        
        [MsgType(MsgCategory.Configuration)]
        START_CONFIG = 61007,
        
        [MsgType(MsgCategory.Configuration)]
        NEW_INSTANCE = 61008,
        
        [MsgType(MsgCategory.Configuration)]
        DELETE_INSTANCE = 61009,
        
        [MsgType(MsgCategory.Configuration)]
        NO_AVAILABLE_COM = 61010,
        
        [MsgType(MsgCategory.Configuration)]
        NO_FREE_COM = 61011,
        
        /// <summary>
        /// The same name exists in ConfigurationSystem.ExceptionDetail with the value 10020; the
        /// two members share a name but not a number.
        /// </summary>
        [MsgType(MsgCategory.Configuration)]
        NODE_NOT_EXISTS = 61012,
        
        [MsgType(MsgCategory.Configuration)]
        INIT_CONFIGURATOR = 61013,
        
        [MsgType(MsgCategory.Configuration)]
        INIT_GRAPHIC_CONFIGURATOR = 61014,

        /// <summary>
        /// Operazione non consentita.
        /// </summary>
        [MsgType(MsgCategory.Function)]
        OperationNotAllowed = 700,

    }
}
