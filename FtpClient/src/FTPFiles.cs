/*
 * Holds FTPFile entries; only code in this assembly can create the collection or add to it, while
 * callers read by index and check membership.
 */
using System;
using System.Collections;
using System.IO;

namespace FtpClient
{
    /// <summary>
    /// Used to get informations about directory listing.
    /// </summary>
    public class FTPFiles : CollectionBase {
        internal FTPFiles() { }

        internal void Add(FTPFile FileInfo) {
            List.Add(FileInfo);
        }

        public FTPFile this[int index] {
            get {
                return (FTPFile)List[index];
            }
        }

        public bool Contains(FTPFile FileInfo) {
            return InnerList.Contains(FileInfo);
        }
    }
}
