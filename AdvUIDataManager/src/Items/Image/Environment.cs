using System;
using System.Drawing;
using System.IO;
using Path;

namespace AdvUIDataManager.Items.Image
{
    public class Environment
    {
         #region Image
        /// <summary>
        /// Returns null for an empty name or a missing file. Otherwise returns a new Bitmap that
        /// the caller must dispose.
        /// </summary>
        static public global::System.Drawing.Image GetCustomImage(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
			string common = EnvironmentInfo.Instance.CustomImageFolder + '\\' + name;
            if (!File.Exists(common))
                return null;
            // Read through a stream: the file system maps the device path, the image decoder does not.
            return new Bitmap(new MemoryStream(File.ReadAllBytes(common)));
        }
        #endregion
    }
}
