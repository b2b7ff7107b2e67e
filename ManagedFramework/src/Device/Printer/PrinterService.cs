using System;
using System.Data;
using System.Collections.Generic;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Utility;
using RalneNia;

namespace ManagedFramework.Device.Printer
{
    /// <summary>
    /// Service for Printer device.
    /// </summary>
    public class PrinterService : ADeviceService
    {
        private List<ManagedFramework.ConfigurationSystem.ConfigComponent> pComponentList =
            new List<ManagedFramework.ConfigurationSystem.ConfigComponent>();

        /// <summary>
        /// Keyed by printer alias. A key may map to null when GetPrinterDevice finds no
        /// configuration row for that alias.
        /// </summary>
        private Dictionary<String, Device> pDeviceList = new Dictionary<String, Device>();

        #region Singleton pattern

        private static PrinterService _instance;

        private PrinterService()
        {
        }

        /// <summary>
        /// The static constructor creates the single instance before any member is used.
        /// </summary>
        static PrinterService()
        {
            _instance = new PrinterService();
        }

        /// <value>
        /// Gets the singleton instance of PrinterService class.
        /// </value>
        public static PrinterService Instance
        {
            get
            {
                return _instance;
            }
        }
        #endregion

        /// <value>
        /// Gets name of service (Printer).
        /// </value>
        public override string Name
        {
            get
            {
                return "Printer";
            }
        }

        /// <inheritdoc/>
        public override List<string> GetLocalAliasList()
        {
            // Returns a copy, so callers may modify it without affecting the registered devices.
            List<string> ret = new List<string>(pDeviceList.Keys.Count);

            foreach (string key in pDeviceList.Keys)
                ret.Add(key);

            return ret;
        }

        /// <summary>
        /// Adds an printer component to list of components.
        /// </summary>
        /// <param name="component">An printer component to add.</param>
        public override void AddComponent(ConfigComponent component)
        {
            pComponentList.Add(component);
        }

        /// <summary>
        /// Creates an new instance of printer device.
        /// </summary>
        /// <param name="alias">An alias name of printer.</param>
        /// <returns>Device An printer device.</returns>
        private Device CreatePrinterDevice(String alias)
        {
            object[] lParams;
            Type[] lParamsTypes;
            IPrinterDriver lInstance;

            foreach (ConfigComponent lConfigComponent in pComponentList)
            {
                foreach (DataRow row in lConfigComponent.Rows)
                {
                    // Deleted or detached rows cannot be read, so accessing their columns would
                    // throw. They are skipped.
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                    {
                        if (row["Instance"].ToString() == alias)
                        {
                            lParams = new object[] { lConfigComponent.Name, alias };
                            // The driver constructor is looked up by the signature (string
                            // component name, string alias).
                            lParamsTypes = new Type[] { lConfigComponent.Name.GetType(), alias.GetType() };

                            // Only the first matching row across all components is used. Later
                            // components with the same alias are ignored.
                            lInstance = (IPrinterDriver)Reflection.Instance.CreateObject(lConfigComponent.Driver, lParams, lParamsTypes);
                            Device lDevice = new Device(lInstance);
                            return lDevice;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Creates an new instance of printer device.
        /// </summary>
        /// <param name="alias">An alias name of printer.</param>
        /// <param name="driver">An printer driver component.</param>
        public void CreatePrinterDevice(String alias, IPrinterDriver driver)
        {
            // Replaces any existing device for the alias, so the most recent registration wins.
            if (pDeviceList.ContainsKey(alias))
                pDeviceList.Remove(alias);

            pDeviceList.Add(alias, new Device(driver));
        }

        /// <summary>
        /// Deletes the printer device.
        /// </summary>
        /// <param name="alias">An alias name of printer.</param> 
        public void DeletePrinterDevice(String alias)
        {
            if (pDeviceList.ContainsKey(alias))
                pDeviceList.Remove(alias);
        }


        /// <summary>
        /// Initializes the printer device.
        /// </summary>
        public void Init()
        {
            object[] lParams;
            Type[] lParamsTypes;
            IPrinterDriver lInstance;
            string alias;

            foreach (ConfigComponent lConfigComponent in pComponentList)
            {
                foreach (DataRow row in lConfigComponent.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                    {
                        alias = row["Instance"].ToString();

                        // Re-running Init rebuilds each configured alias from its row instead of
                        // failing on a duplicate key.
                        if (pDeviceList.ContainsKey(alias))
                            pDeviceList.Remove(alias);

                        lParams = new object[] { lConfigComponent.Name, alias };
                        lParamsTypes = new Type[] { lConfigComponent.Name.GetType(), row["Instance"].ToString().GetType() };

                        lInstance = (IPrinterDriver)Reflection.Instance.CreateObject(lConfigComponent.Driver, lParams, lParamsTypes);

                        pDeviceList.Add(alias, new Device(lInstance));
                    }
                }
            }

            // Each call to Init adds another handler. Calling Init twice makes every log event
            // print twice.
            Events.PrintConfigLogEvent += new EventHandler<PrintConfigLogEventArgs>(Evdelix_PrintConfigLogEvent);
        }

        private void Evdelix_PrintConfigLogEvent(object sender, PrintConfigLogEventArgs e)
        {
            PrinterManager.PrintConfigLog(e.HeaderTable, e.DetailTable);
        }

        /// <summary>
        /// Registers an printer service into the Device service manager.
        /// </summary>
        public void Start()
        {
            DeviceServiceManager.Instance.AddService(_instance);
        }

        /// <summary>
        /// Gets an printer device.
        /// </summary>
        /// <param name="alias">An alias name of an printer.</param>
        /// <returns>An printer device.</returns>
        internal Device GetPrinterDevice(String alias)
        {
            // An empty or null alias returns null and is not cached.
            if (String.IsNullOrEmpty(alias))
                return null;

            if (pDeviceList.ContainsKey(alias))
                return pDeviceList[alias];

            // Devices are created lazily on first request and cached. A null result is cached too,
            // so later calls return null without searching the configuration again.
            Device device = CreatePrinterDevice(alias);
            pDeviceList.Add(alias, device);
            return device;
        }

        /// <summary>
        /// Resets initialization.
        /// </summary>
        public void ResetInitPrinter()
        {
            foreach (Device device in pDeviceList.Values)
            {
                // Skips null entries that were cached for aliases with no configuration.
                if (device != null)
                    device.ResetInitialization();
            }
        }
    }
}
