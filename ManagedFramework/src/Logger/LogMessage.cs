using ManagedFramework.Sys;
using System.Windows.Forms;
using Resco.Controls.CommonControls;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.KeyManager;

namespace ManagedFramework.Logger
{
    /// <name>DebugLVL</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Elenca i livelli di debug disponibili.
    /// </summary>
    /// <returns></returns>
    public enum DebugLVL
    {
        /// <summary>
        /// Livello di debug << TRACE >>.
        /// </summary>        
        TRACE = 0,

        /// <summary>
        /// Livello di debug << DEBUG >>.
        /// </summary> 
        DEBUG = 1,

        /// <summary>
        /// Livello di debug << INFO >>.
        /// </summary> 
        INFO = 2,

        /// <summary>
        /// Livello di debug << WARNING >>.
        /// </summary> 
        WARNING = 3,

        /// <summary>
        /// Livello di debug << ERROR >>.
        /// </summary> 
        ERROR = 4,

        /// <summary>
        /// Livello di debug << FATAL >>.
        /// </summary> 
        FATAL = 5
    }

    /// <summary>
    /// No explicit values are set, so numbers follow declaration order. Inserting a member shifts
    /// every value after it.
    /// </summary>
    public enum MsgCategory
    {
        /// <summary>
        /// messaggio relativo al plugin
        /// </summary>
        Plugin,

        /// <summary>
        /// messaggio relativo allo strato di network
        /// </summary>
        Net,
        
        /// <summary>
        /// messaggio relativo al framework UMF
        /// </summary>
        System,

        /// <summary>
        /// messaggio relativo a eventi su bilancia
        /// </summary>
        Scale,              
        
        /// <summary>
        /// messaggio relativo al framework
        /// </summary>        
        Framework,
        
        /// <summary>
        /// messaggio relativo alla base dati
        /// </summary>        
        Database,       

        /// <summary>
        /// messaggio relativo al sistema di configurazione
        /// </summary>
        Configuration, 

        /// <summary>
        /// messaggio relativo al gui
        /// </summary>
        Gui,
        /// <summary>
        /// Logic has no doc comment; it still takes the next implicit value.
        /// </summary>
        Logic,

        /// <summary>
        /// Function
        /// </summary>
        Function

    }
}
