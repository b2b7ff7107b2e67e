using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;



namespace TaskManager {

    public class TaskManager {

        //Memory information
        [DllImport("CoreDll.Dll")]
        public static extern int GlobalMemoryStatus(ref MEMORYSTATUS ms);

        /// <summary>
        /// Field order and size must match the native MEMORYSTATUS layout, because it is passed by
        /// reference to GlobalMemoryStatus.
        /// </summary>
        public struct MEMORYSTATUS
        {
            public uint dwLength; // sizeof(MEMORYSTATUS)
            public uint dwMemoryLoad; // percent of memory in use
            public uint dwTotalPhys; // bytes of physical memory
            public uint dwAvailPhys; // free physical memory bytes
            public uint dwTotalPageFile; // bytes of paging file
            public uint dwAvailPageFile; // free bytes of paging file
            public uint dwTotalVirtual; // user bytes of address space
            public uint dwAvailVirtual; // free user bytes
        }

        public static string MemoryLoad
        {
            get
            {
                return GetMemoryLoad();
            }
        }


        public static string TotalPhys
        {
            get
            {
                return GetTotalPhys();
            }
        }

        public static string AvailPhys
        {
            get
            {
                return GetAvailPhys();
            }
        }



        /// <summary>
        /// Some system constants
        /// </summary>
        private const Int32 TH32CS_SNAPPROCESS = 0x00000002;
        /// <summary>
        /// INVALID_HANDLE_VALUE and PROCESS_TERMINATE are declared but not referenced. The snapshot
        /// check uses &gt; 0 instead.
        /// </summary>
        private const Int32 INVALID_HANDLE_VALUE = -1;
        private const Int32 PROCESS_TERMINATE = 0x0001;

        /// <summary>
        /// Some function declarations from toolhelp
        /// </summary>
        [DllImport("toolhelp.dll")]
        static extern IntPtr CreateToolhelp32Snapshot(UInt32 flags, UInt32 processid);
        [DllImport("toolhelp.dll")]
        static extern int CloseToolhelp32Snapshot(IntPtr handle);
        [DllImport("toolhelp.dll")]
        static extern Int32 Process32First(IntPtr handle, byte[] pe);
        [DllImport("toolhelp.dll")]
        static extern Int32 Process32Next(IntPtr handle, byte[] pe);

        /// <summary>
        /// Some function declarations from CoreDll.
        /// </summary>
        [DllImport("coredll.dll")]
        static extern IntPtr OpenProcess(Int32 flags, Boolean fInherit, Int32 PID);
        [DllImport("coredll.dll")]
        static extern Boolean TerminateProcess(IntPtr hProcess, uint ExitCode);
        [DllImport("coredll.dll")]
        static extern Boolean CloseHandle(IntPtr handle);

        public static void StartEXE(String path, string progArgs)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            bool reachFile = false;
            if (!string.IsNullOrEmpty(progArgs))
            {
                p.StartInfo.Arguments =  progArgs;     
            }
            // A missing executable leaves FileName unset and ends in a bare Exception, so the
            // process is never started. Arguments are set only when non-empty.
            if (File.Exists(path))
            {
                reachFile = true;
                p.StartInfo.FileName =  path;
            }

            if (!reachFile)
            {
                throw new Exception();
            }
            // Process.Start returning false is treated as failure, so callers get an exception
            // rather than a result.
            if (!p.Start())
            {
                throw new Exception();
            }       
        }


        public static String GetMemoryLoad()
        {
            // Each getter makes its own GlobalMemoryStatus call, so values read one after another
            // can come from different moments. The output is a plain decimal string, for example
            // "42" for the load percentage.
            UInt32 RetVal = GetMemory().dwMemoryLoad;
            return RetVal.ToString();
        }

        public static String GetTotalPhys()
        {
            UInt32 RetVal = GetMemory().dwTotalPhys;
            return RetVal.ToString();
        }

        public static String GetAvailPhys()
        {
            UInt32 RetVal = GetMemory().dwAvailPhys;
            return RetVal.ToString();
        }

        private static MEMORYSTATUS GetMemory()
        {
            // dwLength is left at 0 rather than being set to the structure size, and the return
            // value of GlobalMemoryStatus is ignored.
            MEMORYSTATUS retVal = new MEMORYSTATUS();
            GlobalMemoryStatus(ref retVal);
            return retVal;
        }


        private TaskManager() { }


        /// <summary>
        /// Determine if a process is running by name
        /// </summary>
        /// <param name="ProcessName">Name of the running process</param>
        /// <returns></returns>
        public static Boolean IsRunning(String ProcessName)
        {
            // Every call takes a fresh snapshot, so the result is current. The match is
            // case-insensitive because stored names and the query are both lowercased.
            loadList();
            return pProcessesNameList.Contains(ProcessName.ToLower());
        }

        /// <summary>
        /// A read-only list of running process names
        /// </summary>
        public IList<String> ProcessesList
        {
            get
            {
                // This is an instance property, but the constructor is private, so no instance can
                // be created from outside the class. The backing list is static and null until
                // loadList has run.
                return pProcessesNameList.AsReadOnly();
            }
        }

        /// <summary>
        /// a read-only list of process identifiers (PIDs) for a given process name
        /// </summary>
        /// <param name="ProcessName">Name of the running process</param>
        /// <returns></returns>
        public static IList<UInt32> PIDlist(String ProcessName)
        {
            List<UInt32> retVal = new List<UInt32>();
            if (pProcessesList == null) loadList();
            // This reads the cached snapshot without reloading it, so it stays stale until
            // IsRunning or RefreshList runs. The match is case-sensitive on the raw name, while
            // the name list holds lowercase copies.
            foreach (PROCESSENTRY32 pe32 in pProcessesList.Values)
            {
                if (pe32.Name == ProcessName)
                {
                    retVal.Add(pe32.PID);
                }
            }
            return retVal.AsReadOnly();
        }
        /// <summary>
        /// The base address of a running process by PID
        /// </summary>
        /// <param name="PID">The PID of a running process</param>
        /// <returns></returns>
        public UInt32 BaseAddress(UInt32 PID)
        {
            // Returns 0 for a PID not in the last snapshot, so a 0 result cannot be told apart
            // from a missing process.
            if (pProcessesList.ContainsKey(PID)) return pProcessesList[PID].BaseAddress;
            return 0;
        }
        /// <summary>
        /// The number of threads associated with a running process by PID
        /// </summary>
        /// <param name="PID"></param>
        /// <returns></returns>
        public UInt32 ThreadCount(UInt32 PID)
        {
            if (pProcessesList.ContainsKey(PID)) return pProcessesList[PID].ThreadCount;
            return 0;
        }
        /// <summary>
        /// Kill a process providing the PID
        /// </summary>
        /// <param name="PID"></param>
        /// <returns></returns>
        public static Boolean KillProcess(UInt32 PID)
        {
            // Only PIDs present in the last snapshot can be killed. A PID that was never loaded,
            // or a process that started after the last refresh, returns false without calling the
            // OS.
            if (pProcessesList == null) loadList();
            if (pProcessesList.ContainsKey(PID))
            {
                UInt32 exitCode = 0;
                // Use the PID as the handle of the process we want to kill
                IntPtr killProcHandle = new IntPtr((Int32)PID);
                // terminate the process
                Boolean retVal = TerminateProcess(killProcHandle, exitCode);
                if (retVal == true) RefreshList();
                return retVal;
            }
            return false;
        }

        /// <summary>
        /// Reload the list of running processes
        /// </summary>
        public static void RefreshList()
        {
            // Clearing the collections is redundant, because loadList replaces both with new
            // instances anyway.
            if (pProcessesList != null) pProcessesList.Clear();
            if (pProcessesNameList != null) pProcessesNameList.Clear();
            loadList();
        }

        /// <summary>
        /// A dictionary of running processes. Could be useful in future.
        /// </summary>
        private static Dictionary<UInt32, PROCESSENTRY32> pProcessesList;
        /// <summary>
        /// A list of running process names.
        /// </summary>
        private static List<String> pProcessesNameList;

        /// <summary>
        /// Query the OS for a complete list of running Processes
        /// </summary>
        private static void loadList()
        {
            // Create a new list.
            pProcessesList = new Dictionary<UInt32, PROCESSENTRY32>();
            // Similarly, create a new list of process names
            pProcessesNameList = new List<String>();
            // a snapshot of the running processes
            IntPtr firstItem = CreateToolhelp32Snapshot(TH32CS_SNAPPROCESS, 0);

            // CreateToolhelp32Snapshot reports failure as INVALID_HANDLE_VALUE (-1), so any
            // non-positive handle is treated as failure and the method throws instead of returning
            // an empty list.
            if ((int)firstItem > 0)
            {
                PROCESSENTRY32 pe32;
                // An empty PROCESSENTRY32
                PROCESSENTRY32 empty = new PROCESSENTRY32();
                // Convert to a stream of bytes
                byte[] item = empty.ToByteArray();
                // Make a note of the result of the Process32First query
                int processFound = Process32First(firstItem, item);

                // As long as Process32First keeps returning true (1)...
                while (processFound == 1)
                {
                    // Populate a new PROCESSENTRY32 structure with the previously returned stream of bytes.
                    pe32 = new PROCESSENTRY32(item);

                    // Add it to our list of process names, checking first for duplicates.
                    if (!pProcessesNameList.Contains(pe32.Name.ToLower()))
                        pProcessesNameList.Add(pe32.Name.ToLower());

                    // Add the PROCESSENTRY32 struct to our dictionary, keyed by PID
                    pProcessesList.Add(pe32.PID, pe32);

                    // Call Process32Next, while there are running processes
                    processFound = Process32Next(firstItem, item);
                } // end while
                // Cleanup
                CloseToolhelp32Snapshot(firstItem);

            } // end if

            // Creating the snapshot failed
            else
            {
                throw new Exception("Unable to create snapshot");
            }
        }

    } // end class

} // end namespace
