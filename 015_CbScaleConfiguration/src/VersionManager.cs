using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.IO;
using ScannerInterface;
using ScaleDefinition;

namespace CbScaleConfiguration
{
    public partial class VersionManager
    {
        /// <summary>
        /// Path where to find the software info file
        /// </summary>
        static public string SoftwareInfo
        {
            get
            {
                return SoftwareInfoFile;
            }
        }

        /// <summary>
        /// Path where to find the BSP version info file
        /// </summary>
        static public string BSPInfo
        {
            get
            {
                return BSPInfoFile;
            }
        }

        /// <summary>
        /// Version of the patch
        /// </summary>
        static public string PatchVersion
        {
            get
            {
                return patchVersion;
            }
        }

        static public DeviceType DDType
        {
            get
            {
                return ddType;
            }
        }

        static internal bool ConfigurationPasswordEnabled
        {
            set
            {
                // Force direct save so that the event is instantly furbished
                isPasswordEnabled = value;
                // ForceDirect is raised only around this save and reset right after, so later
                // saves go back to the normal path.
                Config.Data.ForceDirect = true;
                Config.Device.Save();
                Config.Data.ForceDirect = false;
            }
        }

        /// <summary>
        /// Both info files are optional; when one is missing its value is left unchanged.
        /// </summary>
        static public void LoadInfo()
        {
            // Verifies the presence of the info files that indicates
            // the version of the software running (DD and SI). We could
            // have been able to communicate with the DC04 well before
            // the application version was written in Config.Device by
            // the DD external application at its startup
            FileInfo softInfoFile = new FileInfo(ScaleDefinition.InstallConstant.SoftwareInfoFile);
            // The FileInfo above does not require the file to exist, so existence is checked here
            // before opening.
            if (File.Exists(ScaleDefinition.InstallConstant.SoftwareInfoFile))
            {
                // Reads info and published it. The next call to
                // getDescription() will return it to called !
                StreamReader sr = softInfoFile.OpenText();
                SoftwareVersionString temp = new SoftwareVersionString();
                // The first line of the file is the description and the second the date; missing
                // lines give null.
                temp.Description = sr.ReadLine();
                temp.Date = sr.ReadLine();
                sr.Close();
                // Publishing here overwrites any version already stored in Config.Device.
                Config.Device.ApplicationVersion = temp;
            }

            // Reads the patch version if exists
            if (File.Exists(ScaleDefinition.InstallConstant.PatchVersionFile))
            {
                FileInfo patchInfoFile = new FileInfo(ScaleDefinition.InstallConstant.PatchVersionFile);
                // Reads patchnumber
                StreamReader sr = patchInfoFile.OpenText();
                // Only the first line is read as the patch number; an empty file leaves it null.
                patchVersion = sr.ReadLine();
                sr.Close();
            }

        }
    }
}
