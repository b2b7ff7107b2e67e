/*
 * Plugin entry point that builds, starts and stops every configured transmission. Start
 * initialises the manager, ConfigFunctions and the IO_Manager bindings, calls
 * CaricaConfigurazione, then StartTransmission. StartTransmission creates serial, network and
 * fieldbus transmissions in a shared static list and publishes that list in
 * TransmissionManager.TransmissionsList. Restart and RestartPlugin stop them and raise pRestart,
 * and the next SetUp or SetUpPlugin starts them again and clears the flag. Stop, StopPlugin and
 * both setup methods bracket the setup procedure by setting and clearing ConfigWindowOpen.
 */
using Log;
using ManagedFramework.Plugin;
using MultiFieldBus;
using System;
using System.Collections.Generic;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Localization;
using TransmissionManager.Transmissions;

namespace TransmissionManager
{
    using Network = DBStore.PluginTransmissionManager.Network;

    /// <summary>
    /// Every field is static, so the interface methods and the static methods act on the same
    /// transmissions and flag.
    /// </summary>
    class StartPlugin : IPluginProcessor
    {
        /// <summary>
        /// StartTransmission only appends to this list, so it must be empty beforehand, as at the
        /// first Start or after StopTransmission.
        /// </summary>
        static List<Transmission> transmissions = new List<Transmission>();
        /// <summary>
        /// Serialises StartTransmission and StopTransmission so a list is never built and torn down
        /// at the same time.
        /// </summary>
        static object pLockObj = new object();
        /// <summary>
        /// Set by a restart so that the following setup call knows the transmissions are stopped
        /// and must be started again.
        /// </summary>
        static bool pRestart = false;
    #region IPluginProcessor interface

        /// <summary>
        /// IPluginProcessor interface.
        /// </summary>
        public void Start()
        {
            // StartTransmission runs last, after ConfigFunctions has been initialised and
            // CaricaConfigurazione called, since it reads
            // ConfigFunctions.Instance.ConfigRepository.
            Manager.Instance.Start();
            ConfigFunctions.Instance.Init();
            initIOManager();
            ConfigFunctions.Instance.CaricaConfigurazione();

            StartTransmission();
        }

        /// <summary>
        /// IPluginProcessor interface.
        /// </summary>
        public void Restart()
        {
            // restart hardware processes
            StopTransmission();

            // signal to restart hardware at the next SetUp
            pRestart = true;
        }

        /// <summary>
        /// IPluginProcessor interface.
        /// </summary>
        public void Stop()
        {
            // for all set up procedure phases use one configuration window only
            // initialized configuration window should be closed at the last step of SetUp procedure
            TransmissionManager.Instance.ConfigWindowOpen = true;
        }

        /// <summary>
        /// IPluginProcessor interface.
        /// </summary>
        public void SetUp()
        {
            // restart hardware after restart
            if (pRestart) 
            { 
                // Unlike SetUpPlugin, this path does not call CaricaConfigurazione before
                // restarting.
                StartTransmission();
                pRestart = false;
            }

            // close initialized configuration window
            TransmissionManager.Instance.ConfigWindowOpen = false;
        }

    #endregion

        /// <summary>
        /// Static counterpart of Restart for callers without the plugin instance; it shares the
        /// same list and flag.
        /// </summary>
        public static void RestartPlugin()
        {
            // restart hardware processes
            StopTransmission();

            // signal to restart hardware at the next SetUp
            pRestart = true;
        }

        public static void StopPlugin()
        {
            // for all set up procedure phases use one configuration window only
            // initialized configuration window should be closed at the last step of SetUp procedure
            TransmissionManager.Instance.ConfigWindowOpen = true;

        }

        /// <summary>
        /// When a restart is pending, calls CaricaConfigurazione and then StartTransmission; with
        /// no pending restart, only the window flag is cleared.
        /// </summary>
        public static void SetUpPlugin()
        {
            // restart hardware after restart
            if (pRestart)
            {
                ConfigFunctions.Instance.CaricaConfigurazione();
                StartTransmission();
                pRestart = false;
            }

            // close initialized configuration window
            TransmissionManager.Instance.ConfigWindowOpen = false;

        }

        /// <summary>
        /// Binds each input and output function of IO_Manager to its table in the plugin's database
        /// (creating the table on first use), then lets InputManager listen to the inputs that have
        /// a function linked. A failure is logged and the transmissions still start.
        /// </summary>
        static private void initIOManager()
        {
            try
            {
                // One LOCAL connection to EntityBase.DB_FullName is handed to every configuration
                // manager below.
                DBLib.ConnectionManger connection = new DBLib.ConnectionManger(DBLib.ConnectionManger.ConnectionTypeEnum.LOCAL, EntityBase.DB_FullName, false);
                IO_Manager.Input.AutoTare.Configuration.InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.Init(connection);
                IO_Manager.Input.RequestTx.Configuration.InputTxCfgDbManager.InputTxCfgDbMgr.Init(connection);
                IO_Manager.Input.ResetTare.Configuration.InputResetTareCfgDbManager.InputResetTareCfgDbMgr.Init(connection);
                IO_Manager.Input.ResetWeight.Configuration.InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.Init(connection);
                IO_Manager.Input.SetScale.Configuration.InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.Init(connection);
                IO_Manager.Input.SetTare.Configuration.InputSetTareCfgDbManager.InputSetTareCfgDbMgr.Init(connection);
                IO_Manager.Input.WeighingOp.Configuration.InputWeighingCfgDbManager.InputWeighingCfgDbMgr.Init(connection);
                IO_Manager.Input.WeighingEnabled.Configuration.InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.Init(connection);
                IO_Manager.Output.CardAccept.Configuration.CardAcceptCfgDbManager.CardAcceptCfgDbMgr.Init(connection);
                IO_Manager.Output.CardReject.Configuration.CardRejectCfgDbManager.CardRejectCfgDbMgr.Init(connection);
                IO_Manager.Output.DeviceReady.Configuration.OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.Init(connection);
                IO_Manager.Output.ScaleError.Configuration.ScaleErrorCfgDbManager.ScaleErrorCfgDbMgr.Init(connection);
                IO_Manager.Output.ScaleSelected.Configuration.OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.Init(connection);
                IO_Manager.Output.ScaleWorking.Configuration.OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr.Init(connection);
                IO_Manager.Output.TransmissionOk.Configuration.TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr.Init(connection);
                IO_Manager.Output.WeighingEnd.Configuration.WeighingEndCfgDbManager.WeighingEndCfgDbMgr.Init(connection);
                IO_Manager.Input.InputManager.Init();
            }
            catch (Exception exc)
            {
                LogFile.StoreError(exc);
            }
        }

        static private void StartTransmission()
        {
            lock (pLockObj)
	        {
                // A null ToList result skips only the serial block; network and fieldbus are still
                // built.
                List<Serial> serial = ConfigFunctions.Instance.ConfigRepository.Serial.ToList();
                if (serial != null)
                    foreach (var objSerial in serial)
                    {
                        // Each record is built on its own, and a constructor that throws is logged
                        // and skipped so the rest still load. With three serials where the second
                        // fails, two serial transmissions enter the list.
                        SerialTransmission serialTransmission = null;
                        try
                        {
                            serialTransmission = new SerialTransmission(objSerial);
                        }
                        catch (Exception exc)
                        {
                            LogFile.StoreError(exc);
                            // Only serial failures also show a message naming the instance;
                            // network and fieldbus failures are just logged.
                            LogFile.ShowMessage(string.Format(Resource.err_SerialTransmission, objSerial.Instance));
                            serialTransmission = null;
                        }
                        if (serialTransmission != null)
                            transmissions.Add(serialTransmission);
                    }

                // Network records follow the same build-and-skip pattern. The list ends up ordered
                // serial, then network, then fieldbus, which is also the order in which they are
                // started.
                List<Network> network = ConfigFunctions.Instance.ConfigRepository.Network.ToList();
                if (network != null)
                    foreach (var objNetwork in network)
                    {
                        NetworkTransmission networkTransmission = null;
                        try
                        {
                            networkTransmission = new NetworkTransmission(objNetwork);
                        }
                        catch (Exception exc)
                        {
                            LogFile.StoreError(exc);
                            networkTransmission = null;
                        }
                        if (networkTransmission != null)
                            transmissions.Add(networkTransmission);
                    }

                List<Fieldbus> fieldbus = ConfigFunctions.Instance.ConfigRepository.Fieldbus.ToList();
                if (fieldbus != null)
                    foreach (var objFieldbus in fieldbus)
                    {
                        FieldbusTransmission fieldbusTransmission = null;
                        try
                        {
                            fieldbusTransmission = new FieldbusTransmission(objFieldbus);
                        }
                        catch (Exception exc)
                        {
                            LogFile.StoreError(exc);
                            fieldbusTransmission = null;
                        }
                        if (fieldbusTransmission != null)
                            transmissions.Add(fieldbusTransmission);
                    }

                // The same list object is published, so later changes to it are visible through
                // TransmissionsList.
                TransmissionManager.TransmissionsList = transmissions;

                // Start is tried on each transmission independently. One that throws stays in the
                // list, so StopTransmission will still call Stop on it.
                foreach (var transmission in transmissions)
                {
                    try
                    {
                        transmission.Start();
                    }
                    catch (Exception exc)
                    {
                        LogFile.ShowMessage(string.Format("Transmission \"{0}\" did not start", transmission.Instance));
                        LogFile.StoreError(exc);
                    }
                }
            }
        }

        static private void StopTransmission()
        {
            lock (pLockObj)
            {
                // Each entry is stopped in list order and its slot set to null before the list is
                // cleared.
                for (int i = 0; i < transmissions.Count; i++)
                {
                    transmissions[i].Stop();
                    transmissions[i] = null;
                }
                transmissions.Clear();

                // Until the next StartTransmission, TransmissionsList is null rather than empty.
                TransmissionManager.TransmissionsList = null;
            }
        }

    }

}
