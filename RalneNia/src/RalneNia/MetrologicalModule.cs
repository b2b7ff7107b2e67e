/*
 * Checks one module file against an expected checksum: the constructor joins path and name,
 * LoadVersion reads the file's version through a native call, and calculateChecksum hashes the
 * joined path plus major.minor, not the file contents, setting Validity from the comparison.
 */
using System;
using System.IO;
using System.Text;
using RalneNia.Graphic;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace RalneNia
{
    class MetrologicalModule
    {
        private string pName;
        private string pPath;
        private string pVersion;
        private string pChecksum;
        private string pCalculateChecksum;
        private bool pValid;
        private string pAbsolutePath;
        private string pCheckVersion;

        [DllImport("NativeCore.dll")]
        public static extern bool GetFileVersion(string filename, out int major, out int minor, out int build, out int revision);

        private void LoadVersion()
        {
            int major, minor;
            int build;
            int revision;
         
            // Path and name are joined with no separator added, so the path must already end with
            // one.
            GetFileVersion(pPath + pName, out major, out minor, out build, out revision);
            pVersion = major.ToString() + "." + minor.ToString() + "." + build.ToString() + "." + revision.ToString();
            pCheckVersion = major.ToString() + "." + minor.ToString();
            // Runs last because the hash reads pCheckVersion, set just above.
            pValid = calculateChecksum();
        }

        private bool calculateChecksum()
        {
            try
            {
                SHA1Managed objSha1 = new SHA1Managed(); // We prefer SHA1 
                // Get the SHA1 hash value of the module path and version
                byte[] shaHashValue = objSha1.ComputeHash(Encoding.UTF8.GetBytes(pAbsolutePath + pCheckVersion));     // Encoded in UTF8
                // BitConverter yields dash-separated uppercase hex pairs such as "0A-1B"; dropping
                // dashes leaves 40 characters, so the expected checksum must match exactly,
                // uppercase and unseparated.
                pCalculateChecksum = BitConverter.ToString(shaHashValue).Replace("-", string.Empty);

                if (pCalculateChecksum == pChecksum)
                    return true;

                return false;
            }
           catch (FileNotFoundException)
            {
                throw new Exception("File not found" + this.Path);
            }

        }
        
        #region public properties
        public string Name
        {
            get { return this.pName; }
        }

        public string Path
        {
            get { return this.pPath; }
        }
         
        public string Version
        {
            get { return this.pVersion; }
        }

        public string CheckVersion
        {
            get { return this.pCheckVersion; }
        }

        /// <summary>
        /// Returns the computed hash, not the checksum passed to the constructor.
        /// </summary>
        public string Checksum
        {
            get { return this.pCalculateChecksum; }
        }

        public bool Validity
        {
            get { return this.pValid; }
        }

        #endregion
        
        public MetrologicalModule(string name, string path, string checksum)
        {
            this.pName = name;
            this.pPath = path;
            
            this.pAbsolutePath = this.pPath + this.pName;
            this.pChecksum = checksum;
            // Must come last: it reads every field assigned above.
            LoadVersion();
        }
    }
}
