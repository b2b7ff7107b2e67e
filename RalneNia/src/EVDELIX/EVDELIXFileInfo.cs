/*
 * Holds one dated record, with its From/To range and expected checksum, and derives its file name
 * as the date in yyyy_MM_dd form plus ".evdelix" inside the configured folder.
 */
using System;

namespace EVDELIX
{
    class EVDELIXFileInfo
    {
        public const string DateFormat = "yyyy_MM_dd";

        public string Date
        {
            // Invariant culture keeps the date text, and so the file name, the same under any
            // current culture.
            get { return DateTime.ToString(DateFormat, System.Globalization.CultureInfo.InvariantCulture); }
        }

        public DateTime DateTime { get; set; }

        public string FileName
        {
            get { return System.IO.Path.Combine(Path.EnvironmentInfo.Instance.EvdelixFolder, this.Date + ".evdelix"); }
        }

        public int From { get; set; }
        public int To { get; set; }
        public int GlobalChecksum { get; set; }

        public bool ValidChecksum
        {
            // A checksum of -1 passes without reading the file; otherwise every access recomputes
            // the file's CRC16.
            get { return (GlobalChecksum == -1 || GlobalChecksum == ManagedFramework.Utility.Cryptography.GetCRC16_FILE(this.FileName)); }
        }

        public EVDELIXFileInfo(DateTime dateTime, int from, int to, int globalChecksum)
        {
            DateTime = dateTime;
            From = from;
            To = to;
            GlobalChecksum = globalChecksum;
        }
    }
}
