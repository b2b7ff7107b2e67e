using System;
using System.Collections.Generic;

using CbScale;
using IO_Manager.Input.ResetTare.Configuration;
using Log;

namespace IO_Manager.Input.ResetTare
{
    /// <summary>
    /// Clears the tare of the scales linked to a reset-tare input.
    /// </summary>
    public class InputResetTareManager
    {
        #region member functions
        /// <summary>
        /// Clears the tare on each scale mapped to the input that fired. Does nothing until the
        /// configuration database is initialized.
        /// </summary>
        /// <param name="inputNumber">activated input</param>
        public static void Execute(string inputNumber)
        {
            if (!InputResetTareCfgDbManager.InputResetTareCfgDbMgr.Initialized)
            {
                return;
            }
            try
            {
                List<InputResetTareCfg> inputList = InputResetTareCfgDbManager.InputResetTareCfgDbMgr.Repository.ToList();
                if (inputList != null)
                {
                    // One input can drive several scales.
                    foreach (InputResetTareCfg input in inputList)
                    {
                        if (inputNumber == input.InputNumber)
                        {
                            ScaleDevice.ClearTare(input.ScaleAlias);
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
