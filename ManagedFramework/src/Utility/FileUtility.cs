using System;
using System.IO;
using AdvUIControls.Messagebox;
using ManagedFramework.Localization;
using ManagedFramework.Windows.Forms;

namespace ManagedFramework.Utility
{
	public class FileUtility
	{
        /// <summary>
        /// Writes a string on a new file (if a file 
        /// with the same name exists it will be deleted)
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <param name="data">data to write into the file</param>
        public static void WriteInFile(string filePath, string data)
        {
            //Remember: if a file with the same path exists previously, delete it
            try
            {
                // The old file is deleted before writing, so a failed write leaves no file at all.
                if (File.Exists(filePath))
                    File.Delete(filePath);
            }
            catch (System.Exception ex)
            {
                ManagedFramework.Exception exx = new ManagedFramework.Exception(ExceptionCategory.FileUtility, ExceptionDetail.DeleteFile, string.Format("File: {0}\nMessage: {1}", filePath, ex.Message));
                exx.StackTrace = ex.StackTrace;
                throw exx;
            }
            
            //Write the string on file at file path
            try
            {
                using (StreamWriter swr = File.CreateText(filePath))
                {
                    swr.Write(data);
                    swr.Close();
                }
            }
            catch (System.Exception ex)
            {
                ManagedFramework.Exception exx = new ManagedFramework.Exception(ExceptionCategory.FileUtility, ExceptionDetail.WriteFile, string.Format("File: {0}\nMessage: {1}", filePath, ex.Message));
                exx.StackTrace = ex.StackTrace;
                throw exx;
            }
        }

        /// <summary>
        /// Writes a string in at end of file (if the file doesn't exist it will be created)
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <param name="data">data to write into the file</param>
        public static void AppendInFile(string filePath, string data)
        {
            try
            {
                // Both branches behave the same, since AppendText creates the file when it is
                // missing.
                if (File.Exists(filePath))
                {
                    //Append the string on file at file path
                    using (StreamWriter swr = File.AppendText(filePath))
                    {
                        swr.WriteLine(data);
                        swr.Close();
                    }
                }
                else
                {
                    using (StreamWriter swr = File.AppendText(filePath))
                    {
                        swr.WriteLine(data);
                        swr.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ManagedFramework.Exception exx = new ManagedFramework.Exception(ExceptionCategory.FileUtility, ExceptionDetail.WriteFile, string.Format("File: {0}\nMessage: {1}", filePath, ex.Message));
                exx.StackTrace = ex.StackTrace;
                throw exx;
            }
        }

        /// <summary>
        /// Copies into the Dest folder under the same file name. The user is asked before
        /// overwriting, and a "No" answer still returns true.
        /// </summary>
        public static bool Copy(string Source, string Dest)
        {
            // A missing source returns false without showing anything.
            if (!File.Exists(Source))
                return false;

            FileInfo fi = new FileInfo(Source);
            string DestFileName = Dest + @"\" + fi.Name;
            if (File.Exists(DestFileName))
            {
                if (YesNoMessage.ShowDialog(ManagedFramework.Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.msg_FileAlreadyExists")) == System.Windows.Forms.DialogResult.No)
                {
                    return true;
                }
            }
            try
            {
                File.Copy(Source, DestFileName, true);
            }
            catch (System.Exception ex)
            {
                Log.LogFile.StoreError(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when the file is absent or cannot be deleted; errors are logged, not
        /// thrown.
        /// </summary>
        public static bool Delete(string Path)
        {
            if (!File.Exists(Path))
                return false;

            try
            {
                File.Delete(Path);
            }
            catch (System.Exception ex)
            {
                Log.LogFile.StoreError(ex);
                return false;
            }
            return true;
        }
	}
}
