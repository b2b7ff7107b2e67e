/*
 * Switches the configured input functions on or off as a group and passes input signals on to
 * them. Init checks seven configuration stores (auto tare, weighing, transmission request, reset
 * tare, reset weight, set tare, set scale). It keeps the handler attached to the IO device's
 * StatusChanged event only while at least one store is initialized and holds a record. pReg
 * remembers whether the handler is attached, so repeated Init calls never attach or detach it
 * twice.
 */
using Log;

using IO_Manager.Input.AutoTare;
using IO_Manager.Input.Weighing;
using IO_Manager.Input.RequestTx;
using IO_Manager.Input.ResetTare;
using IO_Manager.Input.ResetWeight;
using IO_Manager.Input.SetTare;
using IO_Manager.Input.SetScale;
using System;

namespace IO_Manager.Input
{
    public class InputManager
    {
        /// <summary>
        /// True while IOManager_StatusChanged is attached to the device event; only Init reads and
        /// writes it.
        /// </summary>
        private static bool pReg = false;

        public static void Init()
        {
            bool isActive = false;

            try
            {

                // && binds tighter than ||, so a store counts only when it is both initialized and
                // non-empty, and one such store is enough.
                if (AutoTare.Configuration.InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.Initialized && AutoTare.Configuration.InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.Count() > 0 ||
                    WeighingOp.Configuration.InputWeighingCfgDbManager.InputWeighingCfgDbMgr.Initialized && WeighingOp.Configuration.InputWeighingCfgDbManager.InputWeighingCfgDbMgr.Count() > 0 ||
                    RequestTx.Configuration.InputTxCfgDbManager.InputTxCfgDbMgr.Initialized && RequestTx.Configuration.InputTxCfgDbManager.InputTxCfgDbMgr.Count() > 0 ||
                    ResetTare.Configuration.InputResetTareCfgDbManager.InputResetTareCfgDbMgr.Initialized && ResetTare.Configuration.InputResetTareCfgDbManager.InputResetTareCfgDbMgr.Count() > 0 ||
                    ResetWeight.Configuration.InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.Initialized && ResetWeight.Configuration.InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.Count() > 0 ||
                    SetTare.Configuration.InputSetTareCfgDbManager.InputSetTareCfgDbMgr.Initialized && SetTare.Configuration.InputSetTareCfgDbManager.InputSetTareCfgDbMgr.Count() > 0 ||
                    SetScale.Configuration.InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.Initialized && SetScale.Configuration.InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.Count() > 0
                    )
                {
                    isActive = true;
                }

                if (isActive && !pReg)
                {
                    ManagedFramework.Device.IO.IOManager.StatusChanged += new ManagedFramework.Device.IO.IOManager.StatusChangedHandler(IOManager_StatusChanged);
                    pReg = true;
                }
                else if (!isActive && pReg)
                {
                    // Removing with a freshly built delegate works because delegates compare equal
                    // by target and method.
                    ManagedFramework.Device.IO.IOManager.StatusChanged -= new ManagedFramework.Device.IO.IOManager.StatusChangedHandler(IOManager_StatusChanged);
                    pReg = false;
                }
            }
            catch (Exception e)
            {
                // The error is logged and not rethrown, and pReg keeps the value it had when the
                // exception occurred.
                LogFile.ReportError(e);
            }
        }

        private static void IOManager_StatusChanged(string ID, bool Status)
        {
            // The Status argument is not used; the handler rereads the input and acts only when it
            // now reads true, so a falling input does nothing here.
            if (ManagedFramework.Device.IO.IOManager.GetInput(ID))
            {
                // Every function manager gets the same ID, in this fixed order, whether or not it
                // has a record for that input.
                InputAutoTareManager.Execute(ID);
                InputWeighingManager.Execute(ID);
                InputTxManager.Execute(ID);
                InputResetTareManager.Execute(ID);
                InputResetWeightManager.Execute(ID);
                InputSetTareManager.Execute(ID);
                InputSetScaleManager.Execute(ID);
            }
        }
    }
}
