/*
 * Decides from digital inputs whether weighing is allowed on a named scale, using the
 * input-to-scale assignments held by InputEnableWeighingCfgDbManager.
 */
using ManagedFramework.Device.IO;
// declare namespace with input and output
using System.Collections.Generic;
using System.Linq;
using System;
using IO_Manager.Input.WeighingEnabled.Configuration;

namespace IO_Manager.Input.WeighingEnabled
{
    public class InputWeighingEnableManager
    {
        /// <summary>
        /// Returns false as soon as any input assigned to the scale reads active. Returns true when
        /// the manager is not initialized, when the lookup gives null or no rows, or when every
        /// assigned input is off.
        /// </summary>
        public static Boolean WeighingEnabled(string scaleName)
        {
            if (InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.Initialized)
            {
                List<InputEnableWeighingCfg> lstCfgs = InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.SelectByScaleAlias(scaleName);
                if (lstCfgs != null)
                {

                    foreach (InputEnableWeighingCfg cfg in lstCfgs)
                    {
                        if (IOManager.GetInput(cfg.InputNumber))
                        {
                            //at least one input is set
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        public static Boolean ExistConfiguration(string scaleName)
        {
            Boolean Exist = false;
            // Unlike WeighingEnabled, this does not check Initialized first.
            List<InputEnableWeighingCfg> lstCfgs = InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.SelectByScaleAlias(scaleName);
            if (lstCfgs != null)
            {
                Exist = lstCfgs.Count() > 0;
            }
            return Exist;
        }

    }
}
