/*
 * Device reader adds nothing of its own to Command; its constructor only forwards the node,
 * subsystem, service and instance names to the base.
 */
using ManagedFramework.Sys;

namespace ManagedFramework.Device.Reader
{
    /// <summary>
    /// Classe: Device 
    /// </summary>
    public class Device : Command
    {
        #region Costruttore
        public Device(string nodeName, string subsystem, string serviceName, string instanceName)
            : base(nodeName, subsystem, serviceName, instanceName)
        { }
        #endregion
    }
}
