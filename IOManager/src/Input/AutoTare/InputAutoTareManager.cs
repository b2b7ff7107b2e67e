/*
 * Toggles the tare on each scale linked to a given input. It runs only when the input auto-tare
 * configuration store is initialized. It then compares the input number with every stored row, and
 * for each match it clears the scale's tare if one is set or takes an automatic tare if not.
 */
using CbScale;
using IO_Manager.Input.AutoTare.Configuration;
using Log;
using System;
namespace IO_Manager.Input.AutoTare
{
    class InputAutoTareManager
    {
        #region member functions
        public static void Execute(string inputNumber)
        {
            if (!InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.Initialized)
            {
                return;
            }
            try
            {
                System.Collections.Generic.List<InputAutoTareCfg> inputList = InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.Repository.ToList();
                if (inputList != null)
                {
                    foreach (InputAutoTareCfg input in inputList)
                    {
                        if (inputNumber == input.InputNumber)
                        {
                            // A scale reporting tare off ends the whole call, so any later
                            // matching rows are not processed.
                            if (ScaleDevice.GetTareStatus(input.ScaleAlias).TareOFF)
                            {
                                return;
                            }
                            if (ScaleDevice.GetStatus(input.ScaleAlias).TareSet)
                            {
                                ScaleDevice.ClearTare(input.ScaleAlias);
                            }
                            else
                            {
                                ScaleDevice.Autotare(input.ScaleAlias);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged rather than rethrown, so the caller never sees an exception
                // from here.
                LogFile.ShowError(ex);
            }
        }
        #endregion member functions
    }
}
