/*
 * Keeps a name-keyed registry of device services and forwards alias lookups and configuration
 * components to the matching service. Services must be added with AddService before AddComponent
 * can route a component to them. Every lookup returns null for a name that was never registered.
 * Creating the manager also registers the GetServiceAlias command in the shared command list.
 */
using System.Collections.Generic;

using ManagedFramework.Command;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.Device
{
    public class DeviceServiceManager
    {
        #region Singleton
        private static readonly DeviceServiceManager instance = new DeviceServiceManager();
        #endregion Singleton

        #region Fields
        /// <summary>
        /// Keyed by each service's Name, so adding a second service with the same name makes
        /// Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, ADeviceService> pServices = new Dictionary<string, ADeviceService>();
        #endregion Fields

        #region Properties
        public static DeviceServiceManager Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion Properties

        #region Ctor
        public DeviceServiceManager()
        {
            // Runs for the static instance and for any further instance built through this public
            // constructor; each run overwrites the same command entry.
            CommandList.Instance["ManagedFramework.GetServiceAlias"] = new GetServiceAlias();
        }
        #endregion Ctor

        #region Public methods
        public List<string> GetServiceAlias(string serviceName)
        {
            if (pServices.ContainsKey(serviceName))
            {
                return pServices[serviceName].GetLocalAliasList();
            }
            return null;
        }

        public List<string> GetRemoteManagedServiceAlias(string nodeName, string serviceName)
        {
            if (pServices.ContainsKey(serviceName))
            {
                return pServices[serviceName].GetRemoteManagedServiceAlias(nodeName);
            }
            return null;
        }

        public List<string> GetRemoteNativeServiceAlias(string nodeName, string serviceName)
        {
            if (pServices.ContainsKey(serviceName))
            {
                return pServices[serviceName].GetRemoteNativeServiceAlias(nodeName);
            }
            return null;
        }

        public void AddService(ADeviceService service)
        {
            pServices.Add(service.Name, service);
        }

        public void AddComponent(ConfigComponent component)
        {
            // Indexes directly, so a ServiceName with no registered service throws
            // KeyNotFoundException instead of returning quietly.
            pServices[component.ServiceName].AddComponent(component);
        }
        #endregion Public methods
    }
}
