/*
 * Writes errors and messages to a size-capped text log, can show them in a message box, and raises
 * SendMessage for mail, each gated by the level thresholds in LogCfgManager.Instance.CurrentCfg.
 * ShowMessage and ShowError display when the level reaches DisplayLvl, then pass on to
 * StoreMessage and ReportError. Those raise the mail event when the level reaches EmailLvl and
 * mail is enabled, then write when it reaches FileLvl. Writing and raising happen under one lock
 * that is shared with the event accessors. openLogStream picks the path through LogFilePath,
 * refuses when the disk is nearly full, and archives the file once it grows past its cap.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Resco.Controls.MessageBox;
using System.Data.SqlServerCe;
using System.Data.SqlClient;

namespace Log
{
    public static class LogFile
    {
        #region Parameters definition

        /// <summary>
        /// Serializes log writes, mail raising and event subscription, since all of them go through
        /// the same static state and file.
        /// </summary>
        private static readonly object syncObject = new object();

        private const string LOG_FILE_NAME = "MF_ErrorLOG.txt";
        /// <summary>
        /// A file longer than these 2000000 bytes is archived and restarted before the next write.
        /// </summary>
        private const int MaxLogLengthInBytes = 2000000;

        /// <summary>
        /// Holds the last path built from the settings. It persists between calls, so it is reused
        /// if CurrentCfg later reads as null.
        /// </summary>
        private static string pLogFilePath = null;

        #endregion

        #region Events definition

        /// <summary>
        /// The recipient lists arrive already split on ';'.
        /// </summary>
        public delegate void SendMessageHandler(string[] mailTo, string[] mailCc, string[] mailBcc, string subject, string body);
        /// <summary>
        /// This is the backing delegate that sendMessage reads; it is null when no handler is
        /// attached.
        /// </summary>
        static private SendMessageHandler sendMessageEvent;
        static public event SendMessageHandler SendMessage
        {
            add { lock (syncObject) { sendMessageEvent += value; } }
            remove { lock (syncObject) { sendMessageEvent -= value; } }
        }

        #endregion
        
        /// <summary>
        /// Holds the three output values of the native call so they can be passed by ref.
        /// </summary>
        struct DiskFreeSpace{
            public long FreeBytesAvailable;
            public long TotalBytes;
            public long TotalFreeBytes;
        };

        [DllImport("coredll.dll", EntryPoint = "GetDiskFreeSpaceEx")]
        static extern int GetDiskFreeSpaceEx(string directoryName, ref long freeBytesAvailable, ref long totalBytes, ref long totalFreeBytes);

        /// <summary>
        /// Returns the bytes free to the caller on the volume of directoryName. When the native
        /// call reports failure by returning zero, this returns 0, which openLogStream then treats
        /// as no space.
        /// </summary>
        private static long GetDiskFreeSpace(string directoryName){
            
            DiskFreeSpace diskSpace = new DiskFreeSpace();
            int result = GetDiskFreeSpaceEx(directoryName, ref diskSpace.FreeBytesAvailable, ref diskSpace.TotalBytes, ref diskSpace.TotalFreeBytes);
            if (result != 0)
            {                
                return diskSpace.FreeBytesAvailable;
            }
            return 0;
        }

        private static void sendMessage(string subject, string body, DebugLVL? debugLvl)
        {
            // Mail needs a loaded config, a level and a mail level; if any one is missing, mail is
            // skipped without notice.
            if (LogCfgManager.Instance.CurrentCfg == null || debugLvl == null || LogCfgManager.Instance.CurrentCfg.EmailLvl == null) return;
            // Levels are compared by their integer values, so mail goes out only when the
            // message's level is at least EmailLvl.
            if ((int)debugLvl.Value < (int)LogCfgManager.Instance.CurrentCfg.EmailLvl.Value) return;

            // The enabled flag is checked after the level, so a disabled mailer skips mail at any
            // level.
            if(LogCfgManager.Instance.CurrentCfg!=null && !LogCfgManager.Instance.CurrentCfg.param_EnabledMail) return;

            // Each list is split on ';', so a@x;b@y gives two entries and an empty field gives one
            // empty entry.
            if (sendMessageEvent != null) sendMessageEvent(LogCfgManager.Instance.CurrentCfg.param_MailTo.Split(';'), 
                                                            LogCfgManager.Instance.CurrentCfg.param_MailCc.Split(';'), 
                                                            LogCfgManager.Instance.CurrentCfg.param_MailBcc.Split(';'), 
                                                            subject, body);
        }

        /// <summary>
        /// The path is rebuilt from param_FilePath on every read. It falls back to ExternFolder
        /// plus the file name when the result is empty, lies under RootFolder (matched without
        /// regard to case), or names a folder that does not exist. For example, an empty
        /// param_FilePath gives \MF_ErrorLOG.txt, whose folder part is empty, so the fallback is
        /// used.
        /// </summary>
        private static string LogFilePath
        {
            get
            {
                if (LogCfgManager.Instance.CurrentCfg != null)
                    pLogFilePath = string.Format("{0}\\{1}", LogCfgManager.Instance.CurrentCfg.param_FilePath, LOG_FILE_NAME);
                if (String.IsNullOrEmpty(pLogFilePath)) return Path.EnvironmentInfo.Instance.ExternFolder + LOG_FILE_NAME;
                if (pLogFilePath.IndexOf(Path.EnvironmentInfo.Instance.RootFolder, StringComparison.CurrentCultureIgnoreCase) != -1) return Path.EnvironmentInfo.Instance.ExternFolder + LOG_FILE_NAME;
                if (!Directory.Exists(pLogFilePath.Substring(0, pLogFilePath.LastIndexOf('\\')))) return Path.EnvironmentInfo.Instance.ExternFolder + LOG_FILE_NAME;
                return pLogFilePath;
            }
        }

        public static void ShowMessage(string message)
        {
            // The level defaults to ERROR.
            ShowMessage(message, DebugLVL.ERROR);
        }

        public static void ShowMessage(string message, DebugLVL? debugLvl)
        {
            // The box is shown only when the level reaches DisplayLvl; the message is stored
            // afterwards either way, subject to the file and mail levels.
            if (LogCfgManager.Instance.CurrentCfg != null && debugLvl != null && LogCfgManager.Instance.CurrentCfg.DisplayLvl != null)
            {
                if ((int)debugLvl.Value >= (int)LogCfgManager.Instance.CurrentCfg.DisplayLvl.Value)
                {
                    MessageBoxSettings m_settings = new MessageBoxSettings();
                    m_settings.TextFont = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Regular);
                    m_settings.TitleFont = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Bold);
                    m_settings.TopMost = true;

                    // Settings are assigned to the shared static property before each Show.
                    MessageBoxEx.Settings = m_settings;
                    MessageBoxEx.Show(message, null, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            StoreMessage(message, debugLvl);
        }

        public static void ShowError(Exception ex)
        {
            ShowError(ex, DebugLVL.ERROR);
        }

        public static void ShowError(Exception ex, DebugLVL? debugLvl)
        {
            if (LogCfgManager.Instance.CurrentCfg != null && debugLvl != null && LogCfgManager.Instance.CurrentCfg.DisplayLvl != null)
            {
                if ((int)debugLvl.Value >= (int)LogCfgManager.Instance.CurrentCfg.DisplayLvl.Value)
                {
                    MessageBoxSettings m_settings = new MessageBoxSettings();
                    m_settings.TextFont = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Regular);
                    m_settings.TitleFont = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Bold);
                    m_settings.TopMost = true;
                    // Plain exceptions show their message under the exception's type name.
                    string message = ex.Message;
                    string title = ex.GetType().ToString();

                    // SQL CE errors add the native error number; SQL Server errors list every
                    // error message and then the exception's Number.
                    if (ex is SqlCeException)
                    {
                        SqlCeException SQLException = ex as SqlCeException;
                        System.Text.StringBuilder errMessage = new System.Text.StringBuilder();
                        errMessage.Append(SQLException.Message + "\n");
                        errMessage.Append("\nNumber: " + String.Format("{0}", SQLException.NativeError));
                        message = errMessage.ToString();
                    }
                    else if (ex is SqlException)
                    {
                        SqlException SQLException = ex as SqlException;
                        System.Text.StringBuilder errMessage = new System.Text.StringBuilder();
                        foreach (SqlError mySqlError in SQLException.Errors)
                        {
                            errMessage.Append(mySqlError.Message + "\n");
                        }
                        errMessage.Append("\nNumber: " + String.Format("{0}", SQLException.Number));
                        message = errMessage.ToString();
                    }


                    MessageBoxEx.Settings = m_settings;
                    MessageBoxEx.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            // Reporting runs even when nothing is displayed.
            ReportError(ex, debugLvl);
        }

        public static bool ReportError(Exception exception)
        {
            return ReportError(exception, DebugLVL.ERROR);
        }

        /// <summary>
        /// Behaves like ReportError at ERROR level.
        /// </summary>
        public static bool StoreError(Exception ex)
        {
            return ReportError(ex);
        }

        public static bool ReportError(Exception exception, DebugLVL? debugLvl)
        {
            lock (syncObject)
            {
                // The manager is still null while it is being built, when its own reading of the
                // settings reports an error.
                if (LogCfgManager.Instance == null || LogCfgManager.Instance.CurrentCfg == null || debugLvl == null || LogCfgManager.Instance.CurrentCfg.FileLvl == null) return false;

                // Mail is raised before the file threshold is checked, so a level below FileLvl
                // can still be mailed. The subject carries a fixed prefix and the exception
                // message, and the body carries the stack trace.
                sendMessage(string.Format("[GARBEFEN EXCEPTION] {0}", exception.Message), exception.StackTrace, debugLvl);

                // Returns true when the level is below FileLvl: the call counts as handled even
                // though nothing is written.
                if ((int)debugLvl.Value < (int)LogCfgManager.Instance.CurrentCfg.FileLvl.Value) return true;

                // using accepts a null stream, and the check below turns that into false, for
                // example when space is low or the file cannot be opened.
                using (StreamWriter LogStream = openLogStream())
                {
                    if (LogStream == null) return false;

                    LogStream.WriteLine("###############################################");

                    LogStream.WriteLine("    {0} - {1} - EXCEPTION {2}", DateTime.Now.ToString(), debugLvl.Value.ToString(), exception.GetType().ToString());

                    // SQL errors are written one line per error with the native number, or, for
                    // SQL Server, with the number and state.
                    if (exception is SqlCeException)
                    {
                        SqlCeException SQLException = exception as SqlCeException;
                        foreach (SqlCeError mySqlError in SQLException.Errors)
                        {
                            LogStream.WriteLine(string.Format("{0} ({1})", mySqlError.Message, mySqlError.NativeError));
                        }
                    }
                    else if (exception is SqlException)
                    {
                        SqlException SQLException = exception as SqlException;
                        foreach (SqlError mySqlError in SQLException.Errors)
                        {
                            LogStream.WriteLine(string.Format("{0} ({1})({2})", mySqlError.Message, mySqlError.Number, mySqlError.State));
                        }
                    }
                    else
                    {
                        LogStream.WriteLine(exception.Message);
                    }
                    // An exception that was never thrown has no stack trace, so the trace is
                    // written only when present.
                    if (!String.IsNullOrEmpty(exception.StackTrace)) LogStream.WriteLine(exception.StackTrace);
                    LogStream.WriteLine();
                }
            }
            return true;
        }

        public static bool StoreMessage(string message)
        {
            return StoreMessage(message, DebugLVL.ERROR);
        }

        public static bool StoreMessage(string message, DebugLVL? debugLvl)
        {
            lock (syncObject)
            {
                // Returns false when there is no config, level or file level, so the message is
                // neither mailed nor written.
                if (LogCfgManager.Instance.CurrentCfg == null || debugLvl == null || LogCfgManager.Instance.CurrentCfg.FileLvl == null) return false;

                // As in ReportError, mail is raised before the file threshold is checked.
                sendMessage("[GARBEFEN MESSAGE]", message, debugLvl);

                if ((int)debugLvl.Value < (int)LogCfgManager.Instance.CurrentCfg.FileLvl.Value) return true;

                using (StreamWriter LogStream = openLogStream())
                {
                    if(LogStream==null)return false;

                    LogStream.WriteLine("#############################################");
                    LogStream.WriteLine("    {0} - {1} - MESSAGE", DateTime.Now.ToString(), debugLvl.Value.ToString());
                    LogStream.WriteLine(message);
                    LogStream.WriteLine();
                }
            }
            return true;
        }

        /// <summary>
        /// Returns an append stream with AutoFlush on, or null on any failure. The caller disposes
        /// it, which closes the file after each entry.
        /// </summary>
        private static StreamWriter openLogStream()
        {
            string filepath = LogFilePath;
            try
            {
                // Everything before the last backslash is the folder. A path with no backslash
                // makes Substring throw, and the catch returns null.
                string directory = filepath.Substring(0, filepath.LastIndexOf('\\'));
                if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);

                //Get the disk free space
                long availableFreeSpace = GetDiskFreeSpace(directory);
                // Below 100000 free bytes nothing is written; a failed free-space query reads as 0
                // and also ends here.
                if (availableFreeSpace < 100000)
                {
                    return null; // IF NOT space, NOT write
                }

                // Rollover copies the full file into LogArchive\year\month under the log folder
                // and then deletes it, so the write below starts a new file. For example, a file
                // of 2000001 bytes in month 3 goes to LogArchive\<year>\3\LogArchive_<stamp>.txt.
                // File.Copy throws if that name already exists, and the catch then returns null.
                if (File.Exists(filepath) && new FileInfo(filepath).Length > MaxLogLengthInBytes)
                {
                    string archiveDirPath = directory + "\\LogArchive";
                    if (!Directory.Exists(archiveDirPath)) Directory.CreateDirectory(archiveDirPath);
                    archiveDirPath += "\\" + DateTime.Now.Year;
                    if (!Directory.Exists(archiveDirPath)) Directory.CreateDirectory(archiveDirPath);
                    archiveDirPath += "\\" + DateTime.Now.Month;
                    if (!Directory.Exists(archiveDirPath)) Directory.CreateDirectory(archiveDirPath);
                    
                    File.Copy(filepath, archiveDirPath + string.Format("\\LogArchive_{0}.txt", DateTime.Now.ToString("yyyyMMdd_hhmm")));
                    File.Delete(filepath);
                }

                StreamWriter LogStream;
                
                // CreateText starts a new file, and AppendText keeps earlier entries.
                if (!File.Exists(filepath))
                    LogStream = File.CreateText(filepath);
                else
                    LogStream = File.AppendText(filepath);
                // With free space between 100000 and 1000000 bytes, for example 500000, a warning
                // line is written ahead of the entry.
                if (availableFreeSpace < 1000000)
                {
                    LogStream.WriteLine("\n!!! {0} - WARNING - SYSTEM RUNNING OUT OF SPACE !!!\n", DateTime.Now.ToString());
                }
                // AutoFlush pushes each WriteLine to disk at once.
                LogStream.AutoFlush = true;
                return LogStream;
            }
            catch
            {
                //NOT REGISTER, NOT POSIBLE
                return null;
            }
        }
    }
}
