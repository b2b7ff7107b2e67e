using System;
using System.IO;

namespace FtpClient
{
    /// <summary>
    /// Used to get informations about file (dir/file).
    /// </summary>
    public class FTPFile
    {
        /// <summary>
        /// These fields are set only in the constructor, so an entry never changes once listed.
        /// </summary>
        string pName;
        /// <summary>
        /// An int holds sizes only up to int.MaxValue bytes.
        /// </summary>
        int pSize;
        FTPFileType pType;
        DateTime pDate;

        internal FTPFile(string name, FTPFileType type, int size, DateTime date)
        {
            pName = name;
            pSize = size;
            pType = type;
            pDate = date;
        }

        /// <summary>
        /// Gets file (dir) name.
        /// </summary>
        public string Name
        {
            get { return pName; }
        }

        /// <summary>
        /// File (dir) date.
        /// </summary>
        public DateTime FileDate
        {
            get { return pDate; }
        }

        /// <summary>
        /// Gets file size in bytes.
        /// </summary>
        public int Size
        {
            get { return pSize; }
        }

        /// <summary>
        /// Gets FTPFileType. Not all servers return such informations.
        /// </summary>
        public FTPFileType Type
        {
            get { return pType; }
        }
    }
}
