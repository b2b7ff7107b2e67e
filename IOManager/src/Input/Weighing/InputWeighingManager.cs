using System;
using System.Collections.Generic;

using IO_Manager.Input.WeighingOp.Configuration;
using ManagedFramework.Device.IO;

namespace IO_Manager.Input.Weighing
{
    /// <summary>
    /// Gives information about Weighing Input status
    /// </summary>
    public class InputWeighingManager
    {
        /// <summary>
        /// Emitted on Input Weighing state change
        /// </summary>
        public static event EventHandler InputWeighingStatusChanged;

        #region Methods
        /// <summary>
        /// Raises the status change event when the input is configured as Weighing Input
        /// </summary>
        /// <param name="inputNumber">activated input</param>
        public static void Execute(string inputNumber)
        {
            // Before Init has run there is no repository, so activations are ignored rather than
            // failing.
            if (!InputWeighingCfgDbManager.InputWeighingCfgDbMgr.Initialized)
            {
                return;
            }
            try
            {
                // Every row is scanned with no early exit.
                List<InputWeighingCfg> resultConfig = InputWeighingCfgDbManager.InputWeighingCfgDbMgr.Repository.ToList();
                if (resultConfig != null)
                {
                    foreach (InputWeighingCfg inputCfg in resultConfig)
                    {
                        // If several rows name the same input, the event fires once per matching
                        // row.
                        if (inputNumber == inputCfg.InputNumber)
                        {
                            if (InputWeighingStatusChanged != null)
                            {
                                // Both sender and arguments are null, so subscribers get no
                                // details about the activation.
                                InputWeighingStatusChanged(null, null);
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
