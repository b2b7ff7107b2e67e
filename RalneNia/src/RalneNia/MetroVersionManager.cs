/*
 * Decrypts the list of metrological modules and validates each one. It then compares their
 * versions with those saved on the previous run, logs any change, and overwrites the saved file
 * with the current versions. The other members pass straight through to MetroCommandManager for
 * sealing, legal-instrument, user-protection, counter and serial-number operations. Reading the
 * serial number goes through a native call instead.
 */
namespace RalneNia
{
    using Path;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;

    internal class MetroVersionManager
    {
        /// <summary>
        /// A shared buffer with capacity 30, which the SerialNumber getter clears and refills on
        /// each read.
        /// </summary>
        private static StringBuilder sb = new StringBuilder(30);
        internal static readonly string USA = "USA";
        private static readonly string METRO_VERSION_PATH = (EnvironmentInfo.Instance.SystemFolder + "metroversion.xml");
        private static readonly string METRO_PATH = (EnvironmentInfo.Instance.BaseFolder + "metro.crx");
        private static readonly string SYSTEM_FOLDER = EnvironmentInfo.Instance.SystemFolder;
        private static MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();

        /// <summary>
        /// The native function writes the serial number into the caller's StringBuilder.
        /// </summary>
        [DllImport("PluginBilancia.dll", SetLastError=true)]
        private static extern void GetSN(StringBuilder tmp);
        [DllImport("frameworklib.dll", SetLastError=true)]
        private static extern bool IsLegal();
        internal static List<MetrologicalModule> LoadMetrologicalModules()
        {
            List<MetrologicalModule> list = new List<MetrologicalModule>();
            if (!File.Exists(METRO_PATH))
            {
                // Without the encrypted module list there is nothing to validate, so loading stops
                // with an exception that names the path.
                throw new Exception(METRO_PATH + " not found!");
            }
            // The file is decrypted into XML text held in memory and parsed from a StringReader.
            string sXmlDecrypted = ManagedFramework.Utility.Cryptography.DecryptTextFromFile(METRO_PATH);
            using (XmlReader reader = XmlReader.Create(new StringReader(sXmlDecrypted)))
            {
                // The reader moves to the first Module element. The loop runs while the current
                // node is named Module and advances one node at a time with Read.
                reader.ReadToFollowing("Module");
                while (reader.LocalName == "Module")
                {
                    MetrologicalModule item = new MetrologicalModule(reader.GetAttribute("Name"), reader.GetAttribute("Path"), reader.GetAttribute("Checksum"));
                    // A single invalid module aborts the load, so callers get either every module
                    // or an exception.
                    if (!item.Validity)
                    {
                        throw new Exception(item.Name + ": Module not valid!");
                    }
                    list.Add(item);
                    reader.Read();
                }
            }
            return list;
        }

        internal static void logVersionChanges()
        {
            // Exceptions from loading propagate. If no modules are found, the saved version file
            // is left as it was.
            List<MetrologicalModule> loadMetrologicalModules = LoadMetrologicalModules();
            if (loadMetrologicalModules.Count > 0)
            {
                if (File.Exists(METRO_VERSION_PATH))
                {
                    using (XmlTextReader reader = new XmlTextReader(METRO_VERSION_PATH))
                    {
                        reader.XmlResolver = null;
                        reader.ReadToFollowing("Module");
                        while (reader.LocalName == "Module")
                        {
                            string attribute = reader.GetAttribute("Name");
                            string str2 = reader.GetAttribute("Version");
                            // Each saved entry is matched by name against every loaded module. A
                            // module missing from the saved file produces no log line.
                            foreach (MetrologicalModule module in loadMetrologicalModules)
                            {
                                if ((module.Name == attribute) && (module.Version != str2))
                                {
                                    MetroLog.ConfigurationLogger.WriteLog(attribute + " Version has changed from " + str2 + " to " + module.Version, true);
                                }
                            }
                            reader.Read();
                        }
                    }
                }
                if (!Directory.Exists(SYSTEM_FOLDER))
                {
                    Directory.CreateDirectory(SYSTEM_FOLDER);
                }
                // The file is overwritten (append false), so the next run compares against this
                // run's versions.
                using (StreamWriter writer = new StreamWriter(METRO_VERSION_PATH, false))
                {
                    writer.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><MetrologicalModules>");
                    foreach (MetrologicalModule module2 in loadMetrologicalModules)
                    {
                        // Elements are written back to back with no whitespace, so each Read in
                        // the reader loop above lands directly on the next Module or on the
                        // closing tag.
                        writer.Write("<Module Name=\"{0}\" Version=\"{1}\"/>", module2.Name, module2.Version);
                    }
                    writer.Write("</MetrologicalModules>");
                }
            }
        }

        internal static bool GetSealing(ref string law, ref string seal)
        {
            return MetroCommandManager.GetSealing(ref law, ref seal);
        }

        internal static void SetSealing(int law, int seal)
        {
            MetroCommandManager.SetSealing(law, seal);
        }

        public static void SetLegal()
        {
            MetroCommandManager.SetLegalInstrument();
        }

        internal void LoadInfo()
        {
            // The returned list is discarded; the call is made for its validation and any
            // exception it throws.
            LoadMetrologicalModules();
        }

        public static void SetUserProtection(string user)
        {
            MetroCommandManager.SetUserProtection(user);
        }

        internal static void IncrementCounter(string user)
        {
            MetroCommandManager.IncrementCounter(user);
        }

        internal static string SerialNumber
        {
            get
            {
                // Resetting the length keeps an earlier, longer serial from remaining in the
                // buffer.
                sb.Length = 0;
                GetSN(sb);
                return sb.ToString();
            }
            set
            {
                // Writing goes through MetroCommandManager, not the native GetSN.
                MetroCommandManager.SetSerialNr(value);
            }
        }

        internal static bool IsLegalInstrument
        {
            get
            {
                // When any scale is registered, the first scale's flag is used; otherwise the
                // answer is GetSealing's return value.
                if (ScaleManager.Instance.Count > 0)
                {
                    return ScaleManager.Instance.ScaleList[0].IsLegalInstrument;
                }
                string law = string.Empty;
                string seal = string.Empty;
                return MetroCommandManager.GetSealing(ref law, ref seal);
            }
        }

        internal static int SealCounter
        {
            get
            {
                return MetroCommandManager.GetSealCounter();
            }
        }

        internal static string Law
        {
            get
            {
                string law = string.Empty;
                string seal = string.Empty;
                // The return value is ignored, and the law is returned as an empty string if
                // GetSealing leaves it unchanged.
                MetroCommandManager.GetSealing(ref law, ref seal);
                return law;
            }
        }

        internal static string Seal
        {
            get
            {
                string law = string.Empty;
                string seal = string.Empty;
                // Same call as Law; only the seal half is returned.
                MetroCommandManager.GetSealing(ref law, ref seal);
                return seal;
            }
        }

        internal static bool IsLawNTEP
        {
            get
            {
                // An exact, case-sensitive comparison with "USA", so an empty law gives false.
                return (Law == USA);
            }
        }
    }
}
