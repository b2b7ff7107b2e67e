using System;
using System.Text;

namespace TaskManager {

    /// <summary>
    /// One process of a toolhelp snapshot, read from the bytes Process32First and Process32Next
    /// fill: the Windows CE PROCESSENTRY32 layout, 564 bytes, little-endian, with the file name as
    /// MAX_PATH UTF-16 characters.
    /// </summary>
    public class PROCESSENTRY32 {

        private const int MAX_PATH = 260;
        private const int SIZE = 564;

        // Byte offsets of the fields read
        private const int OFFSET_SIZE = 0;
        private const int OFFSET_PID = 8;
        private const int OFFSET_THREADS = 20;
        private const int OFFSET_EXEFILE = 36;
        private const int OFFSET_MEMORYBASE = OFFSET_EXEFILE + MAX_PATH * 2;

        private string pName = string.Empty;
        private UInt32 pPID;
        private UInt32 pBaseAddress;
        private UInt32 pThreadCount;

        /// <summary>
        /// An empty entry, to be turned into the buffer the snapshot functions fill.
        /// </summary>
        public PROCESSENTRY32() { }

        /// <summary>
        /// Reads an entry from a buffer filled by Process32First or Process32Next.
        /// </summary>
        public PROCESSENTRY32(byte[] aData)
        {
            pPID = BitConverter.ToUInt32(aData, OFFSET_PID);
            pThreadCount = BitConverter.ToUInt32(aData, OFFSET_THREADS);
            pBaseAddress = BitConverter.ToUInt32(aData, OFFSET_MEMORYBASE);

            // The name ends at the first NUL character
            string name = Encoding.Unicode.GetString(aData, OFFSET_EXEFILE, MAX_PATH * 2);
            int end = name.IndexOf('\0');
            pName = end >= 0 ? name.Substring(0, end) : name;
        }

        /// <summary>
        /// The entry in the same layout, with the size field set: the buffer the snapshot
        /// functions take.
        /// </summary>
        public byte[] ToByteArray()
        {
            byte[] retVal = new byte[SIZE];
            BitConverter.GetBytes((UInt32)SIZE).CopyTo(retVal, OFFSET_SIZE);
            BitConverter.GetBytes(pPID).CopyTo(retVal, OFFSET_PID);
            BitConverter.GetBytes(pThreadCount).CopyTo(retVal, OFFSET_THREADS);
            BitConverter.GetBytes(pBaseAddress).CopyTo(retVal, OFFSET_MEMORYBASE);
            byte[] name = Encoding.Unicode.GetBytes(pName);
            Array.Copy(name, 0, retVal, OFFSET_EXEFILE, Math.Min(name.Length, (MAX_PATH - 1) * 2));
            return retVal;
        }

        public string Name
        {
            get { return pName; }
        }

        public UInt32 PID
        {
            get { return pPID; }
        }

        public UInt32 BaseAddress
        {
            get { return pBaseAddress; }
        }

        public UInt32 ThreadCount
        {
            get { return pThreadCount; }
        }
    }
}
