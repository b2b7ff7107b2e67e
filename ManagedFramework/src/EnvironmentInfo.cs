/*
 * Holds process-wide settings: one shared instance, the command-line option names, the raw
 * argument array, and a flag reporting whether a stored key passes KeyManager's check for
 * EVDELIX_CODE.
 */
using ManagedFramework.Utility;

namespace ManagedFramework
{
	/// <summary>
	/// Contains all environment settings
	/// </summary>
	public sealed class EnvironmentInfo
	{
        public const byte EVDELIX_CODE = 31;
        public const byte CLOUD_CODE = 32;
          
        //properties >>
		private static readonly EnvironmentInfo instance = new EnvironmentInfo();
        public static readonly string OPTION_CONFIG = "-config";
        public static readonly string OPTION_SILENT = "-silent";
        public static readonly string OPTION_TEST = "-test";
        public static readonly string OPTION_CONSOLE = "-console";
        private static bool pMPPisActive = false;

        //properties <<

        private EnvironmentInfo()
        {
        }

        /// <summary>
        /// Instance of the EnvironmentInfo
        /// </summary>
		public static EnvironmentInfo Instance {
			get { return instance; }
		}

        /// <summary>
        /// Check if the key are valid
        /// </summary>
        public static bool MPPisActive
        {
            get
            {
                // Only a positive result is cached; while the check fails, every read calls
                // KeyManager again.
                if (pMPPisActive)
                    return true;
                if (KeyManager.KeyManager.CheckStoredKey(EVDELIX_CODE))
                    pMPPisActive = true;

                return pMPPisActive;
            }

        }

        //Command line arguments
        public static string[] Args;
	}
}
