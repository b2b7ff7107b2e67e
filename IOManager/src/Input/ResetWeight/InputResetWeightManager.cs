using System;
using System.Collections.Generic;

using CbScale;
using IO_Manager.Input.ResetWeight.Configuration;
using Log;

namespace IO_Manager.Input.ResetWeight
{
    /// <summary>
    /// Zeroes the weight of the scales linked to a reset-weight input.
    /// </summary>
    public class InputResetWeightManager
    {
        #region member functions
        /// <summary>
        /// Sets zero on each scale mapped to the input that fired. Does nothing until the configuration
        /// database is initialized.
        /// </summary>
        /// <param name="inputNumber">activated input</param>
        public static void Execute(string inputNumber)
        {
            if (!InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.Initialized)
            {
                return;
            }
            try
            {
                List<InputResetWeightCfg> inputList = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.Repository.ToList();
                if (inputList != null)
                {
                    // One input can drive several scales.
                    foreach (InputResetWeightCfg input in inputList)
                    {
                        if (inputNumber == input.InputNumber)
                        {
                            ScaleDevice.Zero(input.ScaleAlias);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so input handling keeps running.
                LogFile.ShowError(ex);
            }
        }
        #endregion member functions
    }
}
