/*
 * Keeps a saved XML index of daily archive files so that IDs can be handed out in sequence and
 * traced back to the day whose file holds them. One shared instance, created when the class is
 * first used, loads the index. If the last entry's checksum was stored as -1, it computes that
 * checksum and saves it. Callers take IDs from ID and then call UpdateEVDELIXInfo, which either
 * moves the current day's To and checksum forward or appends an entry for a new day.
 * CheckEVDELIXInfo compares the current day's stored CRC16 with the file on disk. The list, the
 * last ID and the current date are shared by all these methods, and readEVDELIXInfo replaces all
 * three from disk.
 */
namespace EVDELIX
{
    using Log;
    using Path;
    using RalneNia;
    using Resco.Controls.ProgressBar;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Keeps an index of daily .evdelix archive files, one INFO entry per day, each holding the ID
    /// range From..To and a CRC16 of the file. The last entry is the current day and is the only
    /// one whose To and checksum are updated.
    /// </summary>
    internal class EVDELIXInfo
    {
        private static readonly EVDELIXInfo instance = new EVDELIXInfo();
        private static readonly object pObjectSync = new object();
        private List<EVDELIXFileInfo> pFileInfos;
        /// <summary>
        /// Highest ID handed out so far; it is loaded from the last entry's To and advanced by the
        /// ID getter.
        /// </summary>
        private int pLastID;
        /// <summary>
        /// The date that UpdateEVDELIXInfo and CheckEVDELIXInfo compare against, by day only, to
        /// tell the current day from any other.
        /// </summary>
        private DateTime pCurrentDT;

        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit, so
        /// instance is built when the class is first touched.
        /// </summary>
        static EVDELIXInfo()
        {
        }

        private EVDELIXInfo()
        {
            this.pLastID = 0;
            this.pCurrentDT = DateTime.Now;
            if (!Directory.Exists(global::Path.EnvironmentInfo.Instance.EvdelixFolder))
            {
                Directory.CreateDirectory(global::Path.EnvironmentInfo.Instance.EvdelixFolder);
            }
            // This sets pFileInfos, which the Count check below needs to be non-null.
            this.readEVDELIXInfo();
            if (this.pFileInfos.Count != 0)
            {
                EVDELIXFileInfo info = this.pFileInfos[this.pFileInfos.Count - 1];
                // A value of -1 means the day's file was missing when the entry was written; once
                // the checksum is filled in, the index is saved and reloaded.
                if (info.GlobalChecksum == -1)
                {
                    string filename = System.IO.Path.Combine(global::Path.EnvironmentInfo.Instance.EvdelixFolder, info.Date + ".evdelix");
                    info.GlobalChecksum = this.getGlobalChecksum(filename);
                    this.writeEVDELIXInfo();
                    this.readEVDELIXInfo();
                }
            }
        }

        internal bool CheckEVDELIXInfo(DateTime time)
        {
            string filename = System.IO.Path.Combine(global::Path.EnvironmentInfo.Instance.EvdelixFolder, time.ToString("yyyy_MM_dd") + ".evdelix");
            if (!File.Exists(filename))
            {
                return true;
            }
            // The result is true when the file is missing, the index is empty, or time is not the
            // current day. Only then is the CRC compared: a stored 1234 against a file CRC of 1234
            // gives true, and against 4321 gives false.
            return ((this.pFileInfos.Count <= 0) || ((time.Date.CompareTo(this.pCurrentDT.Date) != 0) || (this.pFileInfos[this.pFileInfos.Count - 1].GlobalChecksum == this.getGlobalChecksum(filename))));
        }

        internal void DeleteOldRecords(ProgressBar progressBar)
        {
            try
            {
                List<EVDELIXFileInfo> list;
                this.readEVDELIXInfo();
                // Picks entries dated more than 180 days before now.
                list = (from fileInfo in this.pFileInfos where fileInfo.DateTime < DateTime.Now.Subtract(new TimeSpan(180, 0, 0, 0)) select fileInfo).ToList<EVDELIXFileInfo>();
                int count = progressBar.Minimum = 0;
                progressBar.Maximum = list.Count;
                foreach (EVDELIXFileInfo info in list)
                {
                    // The entry leaves the list before the delete is tried, so a failed delete
                    // still drops it from the index saved below.
                    this.pFileInfos.Remove(info);
                    try
                    {
                        File.Delete(info.FileName);
                        RalneNia.MetroLog.ConfigurationLogger.WriteLog(string.Format("EVDELIX - Delete file (Name:{0}.evdelix From:{1} To:{2})", info.FileName, info.From, info.To), true);
                        progressBar.Value = count++;
                    }
                    catch (Exception exception)
                    {
                        LogFile.ShowError(exception);
                    }
                    progressBar.Update();
                }
                // The reduced index is saved once, after every selected file has been handled.
                this.writeEVDELIXInfo();
            }
            catch (Exception exception2)
            {
                LogFile.ShowError(exception2);
            }
        }

        internal EVDELIXFileInfo GetFile(DateTime SelectedDay)
        {
            // List.Find returns the first entry for that day, or null if there is none.
            return this.pFileInfos.Find(info => info.DateTime.Date == SelectedDay.Date);
        }

        internal EVDELIXFileInfo GetFile(int EvdelixID)
        {
            // The match is inclusive at both ends. Since a new day's entry starts at the previous
            // To, a boundary ID can fall in two entries, and Find returns the earlier one in the
            // list.
            return this.pFileInfos.Find(info => ((info.From <= EvdelixID) && (info.To >= EvdelixID)));
        }

        private int getGlobalChecksum(string filename)
        {
            // -1 marks a file that does not exist.
            return (File.Exists(filename) ? ManagedFramework.Utility.Cryptography.GetCRC16_FILE(filename) : -1);
        }

        internal IEnumerable<EVDELIXFileInfo> GetFileList()
        {
            // The list is reloaded from disk first; the caller receives the live list, not a copy.
            this.readEVDELIXInfo();
            return this.pFileInfos;
        }

        private void readEVDELIXInfo()
        {
            if (!File.Exists(EnvironmentInfo.INFO_FILE))
            {
                this.pFileInfos = new List<EVDELIXFileInfo>();
            }
            else
            {
                XDocument doc = XDocument.Load(EnvironmentInfo.INFO_FILE);
                // Dates must be in the invariant yyyy_MM_dd form. A missing attribute or a bad
                // number throws here.
                this.pFileInfos = (from e in doc.Element("DocumentElement").Elements("INFO") select new EVDELIXFileInfo(DateTime.ParseExact(e.Attribute("Date").Value, "yyyy_MM_dd", CultureInfo.InvariantCulture), Convert.ToInt32(e.Attribute("From").Value), Convert.ToInt32(e.Attribute("To").Value), Convert.ToInt32(e.Attribute("GlobalChecksum").Value))).ToList<EVDELIXFileInfo>();
                if (this.pFileInfos.Count > 0)
                {
                    // The last entry holds the current day and the highest recorded ID.
                    this.pLastID = this.pFileInfos[this.pFileInfos.Count - 1].To;
                    this.pCurrentDT = this.pFileInfos[this.pFileInfos.Count - 1].DateTime;
                }
            }
        }

        internal void UpdateEVDELIXInfo(DateTime time)
        {
            string filename = System.IO.Path.Combine(global::Path.EnvironmentInfo.Instance.EvdelixFolder, time.ToString("yyyy_MM_dd") + ".evdelix");
            // For an empty index or a new day, an entry is appended with From and To both set to
            // pLastID. For example, pLastID 57 gives From 57 and To 57.
            if ((this.pFileInfos.Count <= 0) || (time.Date.CompareTo(this.pCurrentDT.Date) != 0))
            {
                this.pFileInfos.Add(new EVDELIXFileInfo(time, this.pLastID, this.pLastID, this.getGlobalChecksum(filename)));
                this.writeEVDELIXInfo();
            }
            else if (time.Date.CompareTo(this.pCurrentDT.Date) == 0)
            {
                // On the same day, To catches up with the IDs read so far. For example, three
                // reads after 57 set To to 60.
                this.pFileInfos[this.pFileInfos.Count - 1].To = this.pLastID;
                this.pFileInfos[this.pFileInfos.Count - 1].GlobalChecksum = this.getGlobalChecksum(filename);
                this.writeEVDELIXInfo();
            }
            // The time of day is stored too, but every comparison uses only .Date.
            this.pCurrentDT = time;
        }

        private void writeEVDELIXInfo()
        {
            // Entries are saved in list order, which readEVDELIXInfo relies on to find the current
            // day.
            XDocument doc = new XDocument(new object[] { new XElement("DocumentElement", from x in this.pFileInfos select new XElement("INFO", new object[] { new XAttribute("Date", x.Date), new XAttribute("From", x.From), new XAttribute("To", x.To), new XAttribute("GlobalChecksum", x.GlobalChecksum) })) });
            doc.Save(EnvironmentInfo.INFO_FILE);
        }

        public static EVDELIXInfo Instance
        {
            get
            {
                // The lock covers only the return of the reference; it does not serialize calls
                // made on the instance.
                lock (pObjectSync)
                {
                    return instance;
                }
            }
        }

        public int ID
        {
            get
            {
                // Each read consumes an ID, e.g. pLastID 41 returns 42. The value is not persisted
                // until UpdateEVDELIXInfo records it as To.
                this.pLastID++;
                return this.pLastID;
            }
        }
    }
}
