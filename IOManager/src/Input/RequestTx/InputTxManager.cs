using System;
using System.Collections.Generic;

using IO_Manager.Input.RequestTx.Configuration;

namespace IO_Manager.Input.RequestTx
{
    /// <summary>
    /// Gives information about the transmission request input
    /// </summary>
    public class InputTxManager
    {
        /// <summary>
        /// Emitted when the input configured as transmission request turns active
        /// </summary>
        public static event EventHandler InputTxStatusChanged;

        #region Methods
        /// <summary>
        /// Raises InputTxStatusChanged when the activated input is the transmission request input.
        /// Nothing happens before Init has given the manager its repository.
        /// </summary>
        /// <param name="inputNumber">activated input</param>
        public static void Execute(string inputNumber)
        {
            if (!InputTxCfgDbManager.InputTxCfgDbMgr.Initialized)
            {
                return;
            }
            try
            {
                List<InputTxCfg> resultConfig = InputTxCfgDbManager.InputTxCfgDbMgr.Repository.ToList();
                if (resultConfig != null)
                {
                    foreach (InputTxCfg inputCfg in resultConfig)
                    {
                        if (inputNumber == inputCfg.InputNumber)
                        {
                            EventHandler handler = InputTxStatusChanged;
                            if (handler != null)
                            {
                                handler(null, EventArgs.Empty);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogFile.ShowError(e);
            }
        }
        #endregion
    }
}
