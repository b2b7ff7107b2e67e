/*
 * Stores one gross symbol setting in a text file in the system folder, as two lines: the value,
 * then a CRC16 of it. Reading returns the default when the file is missing or the checksum does
 * not verify. Writing overwrites the file and logs the change.
 */
using System;

using RalneNia;

using Path;

namespace CbWeightViewer
{
    class Configuration
    {

        private static readonly string pPath = Path.EnvironmentInfo.Instance.SystemFolder + "\\WeightViewerCfg.txt";

        private static readonly string pDefault = "B";
        private static UInt16 pKey = 50777;

        public static string GrossSymbol
        {
            get
            {
                if (System.IO.File.Exists(pPath))
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(pPath))
                    {
                        string value = System.Convert.ToString(reader.ReadLine());
                        // A non-numeric second line makes Convert.ToInt32 throw a FormatException
                        // out of the getter instead of falling back to the default.
                        string crc = System.Convert.ToString(reader.ReadLine());
                        if (ManagedFramework.Utility.Cryptography.VerifyCRC16(value, System.Convert.ToInt32(crc)))
                        {
                            return System.Convert.ToString(value);
                        }
                    }
                }
                return Configuration.pDefault;
            }

            set
            {
                using (System.IO.StreamWriter writer = OpenFile())
                {
                    writer.WriteLine(value);
                    // The CRC is written as a decimal integer so that the getter can parse it back
                    // with Convert.ToInt32.
                    writer.WriteLine((int)ManagedFramework.Utility.Cryptography.GetCRC16(System.Convert.ToString(value), pKey));
                }
                RalneNia.MetroLog.ConfigurationLogger.WriteLog("Gross symbol setted to " + value, true);
            }
        }


        private static System.IO.StreamWriter OpenFile()
        {
            System.IO.StreamWriter writer = null;
            // The folder is only created when it is missing. The StreamWriter below truncates any
            // existing file, so each write replaces both lines.
            if (!System.IO.File.Exists(pPath) && !System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.SystemFolder))
            {
                System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.SystemFolder);
            }
            writer = new System.IO.StreamWriter(pPath);
            writer.AutoFlush = true;
            return writer;
        }

    }

}
