/*
 * Holds one shared instance, created by the static constructor. It exposes Progressivo, an integer
 * kept as text in the param_ProgressivoBrametro field of the terminal-number configuration record.
 */
namespace TransmissionManager.Logic
{
    using System;
    using IO_Manager;

    class LogicBrametro
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        private static readonly LogicBrametro instance;
        static LogicBrametro() {instance = new LogicBrametro();}
        public static LogicBrametro Instance { get { return instance; } }


        /// <summary>
        /// Reading parses the stored text with Convert.ToInt32, which throws on non-numeric text.
        /// Writing formats the value and writes the whole record back through the repository's
        /// Update, so every assignment is a store write.
        /// </summary>
        public int Progressivo
        {
            get 
            { 
                return Convert.ToInt32(ConfigFunctions.Instance.ConfigTerminalNumber.param_ProgressivoBrametro); 
            }
            set 
            { 
                DBStore.PluginTransmissionManager.TerminalNumber tn = ConfigFunctions.Instance.ConfigTerminalNumber;
                tn.param_ProgressivoBrametro = Convert.ToString(value);
                ConfigFunctions.Instance.ConfigRepository.TerminalNumber.Update(tn);
            }
        }
    }
}
