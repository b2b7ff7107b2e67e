using ManagedFramework.Command;

namespace ManagedFramework.Localization
{
    /// <summary>
    /// This command updates all values from view by reapplying the current UI language.
    /// </summary>
    class UpdateResources : IExecuteCommands
    {
        /// <inheritdoc/>
        public string Execute(string senderIP)
        {
            // Reapplying the current culture through the language-change command refreshes every
            // view. The culture is wrapped in a "Data" element, which is the payload that command
            // parses.
            return ((IParameterCommand<string>)CommandList.Instance["ManagedFramework.Change_UI_Language"]).Execute(senderIP, "<Data>" + Translator.Instance.CurrentCulture + "</Data>");          
        }
    }
}
