/*
 * Drives every configured scale-working output from a background thread that polls the scale named
 * in CurrentScale every 200 ms. Start loads the output list and launches the thread only when at
 * least one output is configured. Stop raises the exit flag and waits on an event that the thread
 * sets after switching all outputs off.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ManagedFramework.Device.IO;
using IO_Manager.Output.ScaleWorking.Configuration;
using CbScale;
using ScaleDefinition;
using System.Linq;

namespace IO_Manager.Output.ScaleWorking
{
    public class OutputScaleWorkingManager
    {
        /// <summary>
        /// The polling thread reads this on each pass; Stop sets it and Start clears it.
        /// </summary>
        private static bool pExit = false;

        //this event is added to have a delay in order to close the connections 
        //at the end of the thread loop. this is required because the program freezes sometines 
        private static AutoResetEvent pStopThreadEvent = new AutoResetEvent(true);

        private static List<OutputScaleWorkingCfg> outList = null;
        /// <summary>
        /// Null or empty means no scale is watched, so the outputs are driven off.
        /// </summary>
        public static String CurrentScale = null;

        public static void Start()
        {
            try
            {
                outList = OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr.Repository.ToList();
                if (outList == null) return;
                if (outList.Count <= 0) return;
                pExit = false;
                T = new Thread(new ThreadStart(startMonitoring));
                T.Name = "ScaleWorkingThread";
                T.Start();
            }
            catch (Exception e)
            {
                Log.LogFile.ShowError(e);
            }
        }

        public static void Stop()
        {
            if (!pExit)
            {
                pExit = true;
                // Wait untit the end of the thread and close connections
                pStopThreadEvent.WaitOne();
            }
            T = null;
        }

        private static Thread T = null;

        private static void startMonitoring()
        {
            // Reset on entry so Stop blocks until the final Signal(false) has run. Before any
            // thread has run, the event starts signalled, so Stop returns at once.
            pStopThreadEvent.Reset();
            while (!pExit)
            {
                Boolean notWorking = true;
                if (!string.IsNullOrEmpty(CurrentScale))
                {
                    IScaleStatus status = ScaleDevice.GetStatus(CurrentScale);
                    // Any fault flag, or a negative net value, counts as not working. For example,
                    // net -0.2 drives the outputs false, while net 3.5 with no flags drives them
                    // true.
                    notWorking = status.OverWeight || status.InvalidWeight || status.ConverterFailure ||
                                 ScaleDevice.GetNet(CurrentScale).fValue < 0f;
                }
                Signal(!notWorking);
                Thread.Sleep(200);
            }

            // Reset going out
            Signal(false);
            pStopThreadEvent.Set();
        }

        private static void Signal(Boolean status)
        {
            try
            {
                if (outList != null)
                {
                    // Because the loop is inside the try, an exception on one output skips the
                    // outputs after it for that pass.
                    foreach (OutputScaleWorkingCfg item in outList)
                    {
                        IOManager.SetOutput(item.OutputNumber, status);
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogFile.ShowError(e);
            }
        }
    }
}
