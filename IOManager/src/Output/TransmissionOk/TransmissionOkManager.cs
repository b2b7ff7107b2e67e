/*
 * Drives the transmission-OK output from its stored setting, in the same way as the scale-error
 * and weighing-end managers.
 */
namespace IO_Manager.Output.TransmissionOk
{
    public class TransmissionOkManager
    {
        private static string getNumber(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            if (!ManagedFramework.Utility.CB_String.IsDigit(value))
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// Returns false without touching the device when there is no setting, the output number is
        /// empty or not digits, or the time is null.
        /// </summary>
        public static bool Signal()
        {
            var cfgmgr = Configuration.TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr;
            var cfg = cfgmgr.Configuration;
            if (cfg == null)
            {
                return false;
            }
            string no = getNumber(cfg.OutputNumber);
            int? t = cfg.ActivationTimeSec;
            if (no != null && t != null)
            {
                ManagedFramework.Device.IO.IOManager.SetOutput(no, (int)t * 1000);
                return true;
            }
            return false;
        }

    }
}
