/*
 * Pulses the scale-error output using the stored setting, and returns true only when an output was
 * actually set.
 */
namespace IO_Manager.Output.ScaleError
{
    public class ScaleErrorManager
    {
        /// <summary>
        /// Returns the text unchanged when it is non-empty and passes CB_String.IsDigit; otherwise
        /// it returns null.
        /// </summary>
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

        public static bool Signal()
        {
            var cfgmgr = Configuration.ScaleErrorCfgDbManager.ScaleErrorCfgDbMgr;
            var cfg = cfgmgr.Configuration;
            if (cfg == null)
            {
                return false;
            }
            string no = getNumber(cfg.OutputNumber);
            int? t = cfg.ActivationTimeSec;
            if (no != null && t != null)
            {
                // The time is multiplied by 1000, so an activation time of 2 is passed as 2000.
                ManagedFramework.Device.IO.IOManager.SetOutput(no, (int)t * 1000);
                return true;
            }
            return false;
        }

    }
}
