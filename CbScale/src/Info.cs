using CbScaleConfiguration;
using ScaleDefinition;

namespace CbScale
{
    /// <summary>
    /// Class for get device information
    /// </summary>
    public class Info
    {
        /// <summary>
        /// Get device serial number
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // Each property reads live from the EVDELIX or VersionManager layer on every access,
                // and nothing is cached here.
                return EVDELIX.EVDELIX.SerialNumber;
            }
        }
        /// <summary>
        /// Get device serial legal status
        /// </summary>
        public static bool IsLegal
        {
            get
            {
                // Print.GetWeightData uses this same flag to choose between EVDELIX-built records and
                // locally read weights.
                return EVDELIX.EVDELIX.IsLegalInstrument;
            }
        }
        /// <summary>
        /// Get NTEP legal status
        /// </summary>
        public static bool IsLawNTEP
        {
            get
            {
                return EVDELIX.EVDELIX.IsLawNTEP;
            }
        }
        /// <summary>
        /// Get BSP information
        /// </summary>
        public static string BSP
        {
            get
            {
                // The version strings are passed through from VersionManager without any change.
                return VersionManager.BSPInfo;
            }
        }
        /// <summary>
        /// Get Program name
        /// </summary>
        public static string Program
        {
            get
            {
                return VersionManager.SoftwareInfo;
            }
        }
        /// <summary>
        /// Get Patch version
        /// </summary>
        public static string PatchVersion
        {
            get
            {
                return VersionManager.PatchVersion;
            }
        }
        /// <summary>
        /// Get device type info
        /// </summary>
        public static DeviceType DDType
        {
            get
            {
                return VersionManager.DDType;
            }
        }
    }
}
