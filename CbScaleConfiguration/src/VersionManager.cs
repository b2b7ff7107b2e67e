/*
 * Collects version and device information: software name and version from the build XML file, BSP
 * code, version and date from the registry, a patch version from the registry, and the device type
 * from a native library. LoadInfo fills the static fields once and, on success, writes these
 * values plus network and metrology data to INFO_FILE. SoftwareInfo and BSPInfo trigger that load
 * lazily. Whether a configuration password is enabled is recorded only by whether CFG_FILE exists.
 */
using System;
using Microsoft.Win32;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using RalneNia;

namespace CbScaleConfiguration
{
    public class VersionManager
    {
        static readonly string CFG_FILE = Path.EnvironmentInfo.Instance.SystemFolder + @"\cfgpwd.txt";
        static readonly string INFO_FILE = Path.EnvironmentInfo.Instance.ExternFolder + @"\info.txt";
        static readonly string BUILD_FILE_PATH = Path.EnvironmentInfo.Instance.BuildFilePath;
        static readonly string PATCH_KEYPATH = "PATCH";
        static readonly string PATCHVERSION_KEY = "Version";

        /// <summary>
        /// Each field holds "---" until LoadInfo or LoadSystemInfo replaces it, and it keeps that
        /// default when its source is missing.
        /// </summary>
        static string pSoftwareName = "---";
        static string pSoftwareVersion = "---";
        static string pBSPVersion = "---";
        static string pBSPDate = "---";
        static string pBSPCode = "---";
        /// <summary>
        /// Stays false when LoadInfo fails, so the next read of SoftwareInfo or BSPInfo retries the
        /// whole load.
        /// </summary>
        static bool pLoaded = false;

        [DllImport("frameworklib.dll", EntryPoint = "GetDeviceType", SetLastError = true)]
        static extern ScaleDefinition.DeviceType GetDeviceType();



        public static string SoftwareInfo
        {
            get
            {
                if (!pLoaded)
                    LoadInfo();
                return string.Format("{0} [ {1} ]", pSoftwareName, pSoftwareVersion);
            }
        }

        public static string BSPInfo
        {
            get
            {
                if (!pLoaded)
                    LoadInfo();
                return string.Format("{0} {1} [ {2} ]", pBSPCode, pBSPVersion, pBSPDate);
            }
        }

        public static string PatchVersion
        {
            get
            {
                // Returns an empty string when the PATCH key is absent or has no Version value.
                // The value is read fresh on every call.
                RegistryKey pkey = Registry.LocalMachine.OpenSubKey(PATCH_KEYPATH);

                if (pkey != null)
                {
                    object oPVer = pkey.GetValue(PATCHVERSION_KEY);
                    pkey.Close();

                    if (oPVer == null)
                        return string.Empty;

                    return (string)oPVer;
                }

                return string.Empty;
            }
        }

        public static ScaleDefinition.DeviceType DDType
        {
            get
            {
                // Not cached: each read calls into the native library again.
                return GetDeviceType();
            }
        }

        public static void LoadInfo()
        {
            if (pLoaded)
                return;

            try
            {
                LoadSystemInfo();

                // A missing build file aborts the load through the catch below, leaving pLoaded
                // false and INFO_FILE unwritten.
                if (!File.Exists(BUILD_FILE_PATH))
                    throw new Exception(BUILD_FILE_PATH + " DOES NOT EXIST!");

                using (XmlReader xreader = XmlReader.Create(new StreamReader(BUILD_FILE_PATH)))
                {
                    xreader.ReadToFollowing("PlatformVersion");

                    pSoftwareName = xreader.GetAttribute("Name");
                    pSoftwareVersion = xreader.GetAttribute("Version");
                }
                // Must be set before the writer below reads BSPInfo and SoftwareInfo. Otherwise
                // each of those getters would call LoadInfo again, reach the same writer and
                // recurse.
                pLoaded = true;

                if (!Directory.Exists(Path.EnvironmentInfo.Instance.ExternFolder))
                    Directory.CreateDirectory(Path.EnvironmentInfo.Instance.ExternFolder);

                if (File.Exists(INFO_FILE))
                    File.Delete(INFO_FILE);

                // Writes one "Name = value;" line per item, in a fixed order, into a freshly
                // recreated file.
                using (StreamWriter writer = new StreamWriter(INFO_FILE))
                {
                    writer.WriteLine(string.Format("BSP = {0};", BSPInfo));
                    writer.WriteLine(string.Format("Patch = {0};", PatchVersion));
                    writer.WriteLine(string.Format("Software = {0};", SoftwareInfo));
                    writer.WriteLine(string.Format("IP = {0};", Network.NetInfo.GetEthIpAddress()));
                    writer.WriteLine(string.Format("MAC = {0};", Network.NetInfo.GetEthMAC()));

                    writer.WriteLine(string.Format("Serial Number = {0};", MetroVersionManager.SerialNumber));
                    writer.WriteLine(string.Format("Law = {0};", MetroVersionManager.Law));
                    writer.WriteLine(string.Format("Seal = {0};", MetroVersionManager.Seal));
                    writer.WriteLine(string.Format("Software seal counter = {0};", MetroVersionManager.SealCounter));
                }
            }
            catch (Exception ex)
            {
                Log.LogFile.StoreError(ex);
            }
        }

        static void LoadSystemInfo()
        {
            RegistryKey key = Registry.LocalMachine;
            key = key.OpenSubKey("BILCE");

            if (key == null)
                return;
            object obj = key.GetValue("Code");
            if (obj != null)
                pBSPCode = (string)obj;
            pBSPVersion = (string)key.GetValue("Version");
            string date = (string)key.GetValue("Data");
            key.Close();

            // Data holds six digits as day, month and two-digit year, so the year is rebuilt as
            // "20" plus the last two digits. A missing Data value makes Substring throw, and the
            // exception lands in LoadInfo's catch.
            DateTime buildDate = new DateTime(
                int.Parse("20" + date.Substring(4, 2)),
                int.Parse(date.Substring(2, 2)),
                int.Parse(date.Substring(0, 2)));

            pBSPDate = buildDate.ToString("dd MMM yyyy");
        }

        public static bool ConfigurationPasswordEnabled
        {
            internal set
            {
                if (value)
                {
                    // Setting true creates an empty CFG_FILE if none exists, and setting false
                    // deletes it, so repeating the same value changes nothing.
                    if (!File.Exists(CFG_FILE))
                        File.Create(CFG_FILE).Close();
                }
                else
                {
                    if (File.Exists(CFG_FILE))
                        File.Delete(CFG_FILE);
                }
            }

            get
            { return File.Exists(CFG_FILE); }
        }
    }
}
