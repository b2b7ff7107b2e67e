/*
 * Switches every configured device-ready output on or off. Signal sets each configured
 * OutputNumber to true and Reset sets each to false, and both read the whole configuration list
 * again on each call. Errors are logged rather than thrown. Unlike InputSetScaleManager.Execute,
 * neither method checks an Initialized flag before reading the repository.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.Device.IO;
using Log;
using IO_Manager.Output.DeviceReady.Configuration;

namespace IO_Manager.Output.DeviceReady
{
    public class OutputDeviceReadyManager
    {
        public static void Reset()
        {
            try
            {
                List<OutputDeviceReadyCfg> items = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.Repository
                    .ToList();

                if (items != null)
                {
                    foreach (OutputDeviceReadyCfg item in items)
                    {
                        // If SetOutput throws partway through, the outputs already switched stay
                        // off and the rest keep their earlier state.
                        IOManager.SetOutput(item.OutputNumber, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        public static void Signal()
        {
            try
            {
                List<OutputDeviceReadyCfg> items = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.Repository
                    .ToList();

                if (items != null)
                {
                    foreach (OutputDeviceReadyCfg item in items)
                    {
                        // Outputs are switched in list order. An exception stops the loop, so the
                        // outputs before it stay on.
                        IOManager.SetOutput(item.OutputNumber, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }
    }
}
