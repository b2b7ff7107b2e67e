/*
 * Builds XML command strings for one service instance and sends them to the stored node and
 * subsystem as a "Core.SERVICECALL" through Application.Instance.Command. executeCommand places
 * its buffer between the Service/Instance opening and the closing COMMAND tag.
 */
namespace ManagedFramework.Device
{
    public class Command
    {
        protected string nodeName;
        protected string subsystem;
        protected string serviceName;
        protected string instanceName;

        public Command(string nodeName, string subsystem, string serviceName, string instanceName)
        {
            this.nodeName = nodeName;
            this.subsystem = subsystem;
            this.serviceName = serviceName;
            this.instanceName = instanceName;
        }

        protected string StartItemCommand(string command)
        {
            return "<Item CommandName=\"" + command + "\"/>";
        }

        public string ServiceInstanceCommand()
        {
            return "<Service>" +
                serviceName +
                "</Service><Instance>" +
                instanceName +
                "</Instance><COMMAND>";
        }

        public string EndCommand()
        {
            return "</COMMAND>";
        }

        public string GetParameter(string paramName)
        {
            System.Data.DataRow parameters = 
                ConfigurationSystem.ConfigurationManager.Instance.GetParameters(serviceName, instanceName);
            object param = parameters[paramName];

            // A DBNull value in the row gives an empty string here.
            return param.ToString();
        }

        public object executeCommand(string buffer)
        {
            return ManagedFramework.Sys.Application.Instance.Command(nodeName,
                subsystem, "Core.SERVICECALL",
                ServiceInstanceCommand() + buffer + EndCommand());
        }

        public object FormatAndExecuteCommand(string command)
        {
            // For "Reset" this sends <Service>…</Service><Instance>…</Instance><COMMAND><Item
            // CommandName="Reset"/></COMMAND>, with the command text inserted unescaped.
            return executeCommand(StartItemCommand(command));
        }
    }
}
