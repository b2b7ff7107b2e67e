using System;
using System.Collections.Generic;

using CbScale;
using IO_Manager.Input.SetTare.Configuration;
using Log;

namespace IO_Manager.Input.SetTare
{
    /// <summary>
    /// Takes the tare of the scales linked to a set-tare input.
    /// </summary>
    public class InputSetTareManager
    {
        #region member functions
        /// <summary>
        /// Takes the weight on the scale as tare, on each scale mapped to the input that fired. Does
        /// nothing until the configuration database is initialized.
        /// </summary>
        /// <param name="inputNumber">activated input</param>
        public static void Execute(string inputNumber)
        {
            if (!InputSetTareCfgDbManager.InputSetTareCfgDbMgr.Initialized)
            {
                return;
            }
            try
            {
                List<InputSetTareCfg> inputList = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.Repository.ToList();
                if (inputList != null)
                {
                    // One input can drive several scales.
                    foreach (InputSetTareCfg input in inputList)
                    {
                        if (inputNumber == input.InputNumber)
                        {
                            ScaleDevice.Autotare(input.ScaleAlias);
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
