/*
 * Stores a high-resolution on/off flag in a two-line text file in the system folder: the flag
 * text, then its CRC16. Each read reopens the file, so a missing file or a failed check reads as
 * false. Each write rewrites the file through OpenFile and logs the new state.
 */
using System;
using System.IO;
using Path;
using RalneNia;
using RalneNia.MetroLog;

namespace CbWeightViewer
{
    class HRManager
    {
        private static readonly ushort pKey = 50777;
        
        private static string HRFileName
        {
            get
            {
                    return EnvironmentInfo.Instance.SystemFolder + "\\HRcfg.txt";
            }
        }

        public static bool HighResolution
        { 
            get
            {
                if (File.Exists(HRFileName))
                {
                    using (StreamReader fileReader = new StreamReader(HRFileName))
                    {

                        String value = fileReader.ReadLine();
                        String crc = fileReader.ReadLine();
                        // The flag is returned only if VerifyCRC16 accepts the first line against
                        // the number on the second.
                        if (ManagedFramework.Utility.Cryptography.VerifyCRC16(value, Convert.ToInt32(crc)))
                        {
                            return Convert.ToBoolean(value);
                        }
                    }
                }
                return false; 
            }
            set
            {
                using (StreamWriter fileWriter = OpenFile())
                {
                    fileWriter.WriteLine(value);
                    // Both WriteLine(bool) and Convert.ToString give "True" or "False", so the
                    // checksum covers the exact text of the first line.
                    fileWriter.WriteLine((int)ManagedFramework.Utility.Cryptography.GetCRC16(Convert.ToString(value), pKey));
                }

                if (value)
                    ConfigurationLogger.WriteLog("Permanent high resolution enabled", true);
                else
                    ConfigurationLogger.WriteLog("Permanent high resolution disabled", true);
            }
        }

        private static StreamWriter OpenFile()
        {
            StreamWriter fileWriter = null;
            if (!File.Exists(HRFileName) && !Directory.Exists(EnvironmentInfo.Instance.SystemFolder))
            {
                Directory.CreateDirectory(EnvironmentInfo.Instance.SystemFolder);
            }
            // This overwrites any earlier content, and AutoFlush pushes each line to disk as it is
            // written.
            fileWriter = new StreamWriter(HRFileName);
            fileWriter.AutoFlush = true;
            return fileWriter;
        }
    }
}
