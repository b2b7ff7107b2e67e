using System.Collections.Generic;
using EVDELIX;

namespace ManagedFramework.Device
{
    /// <summary>
    /// Singleton device service for scales; its alias list comes from EVDELIX.Scale, and Start
    /// registers the single instance with DeviceServiceManager.
    /// </summary>
    internal class ScaleService : ADeviceService
    {
        /// <summary>
        /// Created eagerly when the type is first used; the private constructor keeps this the only
        /// instance.
        /// </summary>
        private static ScaleService _instance = new ScaleService();
        private ScaleService() { }

        public static ScaleService Instance
        {
            get
            {
                return _instance;
            }
        }

        public override string Name
        {
            get
            {
                return "Bilancia";
            }
        }

        public override List<string> GetLocalAliasList()
        {
            return EVDELIX.Scale.GetScaleList();
        }

        public void Start()
        {
            DeviceServiceManager.Instance.AddService(_instance);
        }
    }
}
