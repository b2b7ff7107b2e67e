/*
 * Drives the card-reject output from stored settings: Signal calls IOManager.SetOutput only when
 * the configuration exists, its output number is non-empty and passes CB_String.IsDigit, and an
 * activation time is set, and it returns whether it did.
 */
using System;
using ManagedFramework.Device.IO;
using ManagedFramework;
using CbScale;
using IO_Manager.Output.CardReject.Configuration;
using ManagedFramework.Utility;

namespace IO_Manager.Output.CardReject
{
    public class CardRejectManager
    {
        static string getNumber(string value)
        {
            if (String.IsNullOrEmpty(value))
            { return null; }
            if (!CB_String.IsDigit(value))
            { return null; }
            return value;
        }
        public static bool Signal()
        {
            var cfg = CardRejectCfgDbManager.CardRejectCfgDbMgr.Configuration;
            if (cfg != null)
            {
                var outputNr = getNumber(cfg.OutputNumber);
                var second = cfg.ActivationTimeSec;
                if (outputNr != null && second != null)
                {
                    // Seconds become milliseconds, so an ActivationTimeSec of 2 gives 2000.
                    IOManager.SetOutput(outputNr, (second.Value) * 1000);
                    return true;
                }
            }
            return false;
        }
    }
}
