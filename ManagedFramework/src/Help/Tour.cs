namespace ManagedFramework.Help
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// The pages of the product tour: the pictures the customer puts in the custom tour folder
    /// (Extern\Customized\Tour), one page each, in file name order.
    /// </summary>
    public static class Tour
    {
        private static readonly string[] pExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };

        /// <summary>
        /// Returns the tour pictures, or null when the folder is missing or holds none.
        /// </summary>
        public static Image[] GetImages()
        {
            string folder = Path.EnvironmentInfo.Instance.CustomTourFolder;
            if (!System.IO.Directory.Exists(folder))
                return null;

            string[] files = System.IO.Directory.GetFiles(folder);
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);

            List<Image> images = new List<Image>();
            foreach (string file in files)
            {
                if (Array.IndexOf(pExtensions, System.IO.Path.GetExtension(file).ToLowerInvariant()) < 0)
                    continue;

                // Read into memory first, so the file is not kept open while the page shows it.
                byte[] data = System.IO.File.ReadAllBytes(file);
                images.Add(new Bitmap(new System.IO.MemoryStream(data)));
            }
            return images.Count == 0 ? null : images.ToArray();
        }
    }
}
