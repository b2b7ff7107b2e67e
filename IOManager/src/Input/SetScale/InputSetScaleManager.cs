/*
 * Turns an input event into scale-selection notifications. Execute reads every set-scale
 * configuration row, and for each row whose InputNumber equals the given input it raises the
 * static SelectScaleActivate event with that row's ScaleAlias. Nothing happens until the set-scale
 * data manager is initialized, and exceptions are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.Device.IO;
using Log;
using IO_Manager.Input.SetScale.Configuration;

namespace IO_Manager.Input.SetScale
{
    public class InputSetScaleManager
    {
        public delegate void SelectScaleventHandler(string scale_name);
        /// <summary>
        /// This is a static event, so handlers stay subscribed until they are removed explicitly.
        /// </summary>
        public static event SelectScaleventHandler SelectScaleActivate;

        public static void Execute(string inputNumber)
        {
            if (!InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.Initialized)
            {
                return;
            }

            try
            {
                List<InputSetScaleCfg> items = InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.Repository
                    .ToList();

                if (items != null)
                {
                    foreach (InputSetScaleCfg item in items)
                    {
                        // Strings are compared exactly. Two rows with the same InputNumber raise
                        // the event twice, in list order.
                        if (inputNumber == item.InputNumber)
                        {
                            OnSelectScale(item.ScaleAlias);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        private static void OnSelectScale(string scale_name)
        {
            // With no subscribers, nothing runs. Handlers run synchronously inside Execute's try
            // block, so an exception from a handler is logged there and stops the remaining rows.
            if (SelectScaleActivate != null)
            {
                SelectScaleActivate(scale_name);
            }
        }
    }
}
