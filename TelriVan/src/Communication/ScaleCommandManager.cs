/*
 * Builds XML command messages for the scale communication driver and sends them through
 * LocalCommandManager.SendCommand. Each method fills a fixed template with string.Format, passing
 * caller values through EscapeValue first so they stay inside their Value attribute. The add and
 * list methods return the driver's reply string, while the delete, diagnostic and statistic
 * methods discard it. No state is kept between calls.
 */
using System.Security;

using CbCommunication;

namespace TelriVan.Communication
{
    /// <summary>
    /// Gestisce la comunicazione con il driver di comunicazione della bilancia
    /// </summary>
    class ScaleCommandManager : LocalCommandManager
    {
        /// <summary>
        /// Command templates: the {n} placeholders are filled by string.Format in the matching
        /// method, and each template's Name element selects the driver operation.
        /// </summary>
        static readonly string CMD_ADD_INTERNAL_SCALE = "<Command><Name>Bilancia.AddInternalScale</Name><Data/></Command>";
   
        static readonly string CMD_ADD_SUM_SCALE = "<Command><Name>Bilancia.AddSumScale</Name><Data><SumSetting Value=\"{0}\"/></Data></Command>";
       
        /// <summary>
        /// Comando di aggiunta bilancia somma
        /// </summary>
        static readonly string CMD_ADD_CFG_SUM_SCALE = "<Command><Name>Bilancia.AddCfgSumScale</Name><Data><SumSetting Value=\"{0}\"/></Data></Command>";

        static readonly string CMD_SCALE_LIST = "<Command><Name>Bilancia.GetScaleList</Name><Data/></Command>";

        static readonly string CMD_ADD_SERIAL_SCALE = "<Command><Name>Bilancia.AddSerialScale</Name><Data><Protocol Value=\"{0}\" /><Port Value=\"{1}\" /></Data></Command>";
        
        static readonly string CMD_ADD_EMULA = "<Command><Name>Bilancia.AddEmula</Name><Data><Port Value=\"{0}\" /></Data></Command>";
        
        static readonly string CMD_DELETE_SCALE = "<Command><Name>Bilancia.Delete</Name><Data><Scale Value=\"{0}\" /></Data></Command>";

        /// <summary>
        /// The diagnostic and statistic commands carry no Data element at all, unlike the templates
        /// above that send an empty &lt;Data/&gt;.
        /// </summary>
        static readonly string CMD_START_DIAGNOSTIC = "<Command><Name>PluginScaleDiag.Start</Name></Command>";

        static readonly string CMD_STOP_DIAGNOSTIC = "<Command><Name>PluginScaleDiag.Stop</Name></Command>";

        /// <summary>
        /// The placeholders run protocol, IP, port, alias, and AddNetScale reorders its arguments
        /// to match.
        /// </summary>
        static readonly string CMD_ADD_NET_SCALE = "<Command><Name>Bilancia.AddNetScale</Name><Data><Protocol Value=\"{0}\" /><IP Value=\"{1}\" /><Port Value=\"{2}\" /><Alias Value=\"{3}\" /></Data></Command>";

        static readonly string CMD_START_STATISTIC = "<Command><Name>PluginScaleStat.Start</Name></Command>";

        static readonly string CMD_STOP_STATISTIC = "<Command><Name>PluginScaleStat.Stop</Name></Command>";

        /// <summary>
        /// Rende sicuro un valore da inserire in un attributo XML
        /// </summary>
        private static string EscapeValue(string value)
        {
            // SecurityElement.Escape turns <, >, &, " and ' into XML entities, so a value a"b
            // becomes a&quot;b and cannot close the attribute early or add elements to the
            // command.
            return SecurityElement.Escape(value);
        }
        
        public static string AddInternalScale()
        {
            return LocalCommandManager.SendCommand(CMD_ADD_INTERNAL_SCALE);
        }
        
        public static string AddSumScale(string setting)
        {
            // AddSumScale and AddCfgSumScale send the same SumSetting payload and differ only in
            // the command name.
            return LocalCommandManager.SendCommand(string.Format(CMD_ADD_SUM_SCALE, EscapeValue(setting)));
        }
        public static string AddCfgSumScale(string setting)
        {
            return LocalCommandManager.SendCommand(string.Format(CMD_ADD_CFG_SUM_SCALE, EscapeValue(setting)));
        }
        public static string AddSerialScale(string protocol, string port)
        {
            // Example: protocol P and port COM1 produce <Protocol Value="P" /><Port Value="COM1"
            // /> inside Data.
            return LocalCommandManager.SendCommand(string.Format(CMD_ADD_SERIAL_SCALE, EscapeValue(protocol), EscapeValue(port)));
        }
        public static string AddEmula( string port)
        {
            return LocalCommandManager.SendCommand(string.Format(CMD_ADD_EMULA,  EscapeValue(port)));
        }
        public static string AddNetScale( string ip, string port,string protocol, string alias)
        {
            // Arguments arrive as ip, port, protocol, alias but are passed in template order
            // protocol, ip, port, alias, so changing either order breaks the mapping.
            return LocalCommandManager.SendCommand(string.Format(CMD_ADD_NET_SCALE, EscapeValue(protocol), EscapeValue(ip), EscapeValue(port), EscapeValue(alias)));
        }
        public static void DeleteScale(string scale)
        {
            // The driver's reply is ignored, so callers get no result from a delete.
            LocalCommandManager.SendCommand(string.Format(CMD_DELETE_SCALE, EscapeValue(scale)));
        }

        /// <summary>
        /// Restituisce una stringa con le bilance caricate
        /// </summary>
        public static string GetScaleList()
        {
            // No parameters are sent, and the result is whatever string the driver returns for the
            // list command.
            return LocalCommandManager.SendCommand(CMD_SCALE_LIST);
        }
        /// <summary>
        /// Inizia la diagnostica
        /// </summary>
        public static void StartDiagnostic()
        {
            LocalCommandManager.SendCommand(CMD_START_DIAGNOSTIC);
        }

        /// <summary>
        /// Termina la diagnostica
        /// </summary>
        public static void StopDiagnostic()
        {
            LocalCommandManager.SendCommand(CMD_STOP_DIAGNOSTIC);
        }
        /// <summary>
        /// Inizia la statistica
        /// </summary>
        public static void StartStatistic()
        {
            // Start and stop are separate messages, so statistics stay active until StopStatistic
            // sends the matching stop command.
            LocalCommandManager.SendCommand(CMD_START_STATISTIC);
        }

        /// <summary>
        /// Termina la statistica
        /// </summary>
        public static void StopStatistic()
        {
            LocalCommandManager.SendCommand(CMD_STOP_STATISTIC);
        }
    }
}
