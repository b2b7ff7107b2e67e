using System;
using System.Data;
using System.IO;
using System.Linq;
using DBLib.DataManager;
using Log;

namespace AdvUIDataManager.Items.Image
{
    /// <summary>
    /// The writing half of the image list: each record is an image file of the custom image
    /// folder, named by its file name.
    /// </summary>
    partial class DataManager
    {
        private string fullName(Image item)
        {
            return Path.EnvironmentInfo.Instance.CustomImageFolder + '\\' + item.Name;
        }

        private int indexOf(string name)
        {
            return pImageNameList.FindIndex(f => string.Equals(System.IO.Path.GetFileName(f.Replace('\\', '/')), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Lists an image file already in the folder; 0 when it is missing or listed.
        /// </summary>
        public int Insert(Image item)
        {
            if (item == null || string.IsNullOrEmpty(item.Name) || !File.Exists(fullName(item)) || indexOf(item.Name) >= 0)
                return 0;
            pImageNameList.Add(fullName(item));
            return 1;
        }

        public int Insert(Image item, IDbCommand command)
        {
            return Insert(item);
        }

        /// <summary>
        /// An image has no field but its name, which is its key: 1 when it is listed.
        /// </summary>
        public int Update(Image item)
        {
            return item != null && indexOf(item.Name) >= 0 ? 1 : 0;
        }

        public int Update(Image item, IDbCommand command)
        {
            return Update(item);
        }

        /// <summary>
        /// Deletes the image file and takes it off the list.
        /// </summary>
        public int Delete(Image item, IDbCommand command)
        {
            if (item == null)
                return 0;
            int index = indexOf(item.Name);
            if (index < 0)
                return 0;
            try
            {
                File.Delete(pImageNameList[index]);
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                return 0;
            }
            pImageNameList.RemoveAt(index);
            return 1;
        }

        /// <summary>
        /// Deletes every listed image; the list takes no filter.
        /// </summary>
        public int Delete(string filter, IDbCommand command)
        {
            return pImageNameList.ToList().Sum(f => Delete(new Image(System.IO.Path.GetFileName(f.Replace('\\', '/'))), command));
        }

        /// <summary>
        /// Images are not printed.
        /// </summary>
        public int Print(string sortBy, bool ascending, string where, IDbCommand command)
        {
            return 0;
        }

        public int Print(Image item, IDbCommand command)
        {
            return 0;
        }

        public void SetCurrent(Image item, IDbCommand command)
        {
            Current = item;
        }

        /// <summary>
        /// Position of the image in the list as it is shown (folder order).
        /// </summary>
        public int? GetPosition(Image item, string sortBy, bool ascending, string where, IDbCommand command)
        {
            int index = item == null ? -1 : indexOf(item.Name);
            return index < 0 ? (int?)null : index;
        }

        /// <summary>
        /// Writes the image names to root\Images.csv at once and reports the end.
        /// </summary>
        public bool? ExportCSV(string root, string filter)
        {
            bool? result = true;
            try
            {
                using (var sw = new StreamWriter(System.IO.Path.Combine(root, "Images.csv")))
                {
                    sw.WriteLine("Name");
                    for (int i = 0; i < pImageNameList.Count; i++)
                    {
                        sw.WriteLine(System.IO.Path.GetFileName(pImageNameList[i].Replace('\\', '/')));
                        if (DataLoading != null)
                            DataLoading(i + 1, pImageNameList.Count);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
                result = false;
            }
            if (EndDataLoding != null)
                EndDataLoding(null);
            return result;
        }

        /// <summary>
        /// The list is read at once, so there is no loading to stop.
        /// </summary>
        public void StopDataLoading()
        {
        }
    }
}
