/*
 * Starts an external executable with optional arguments, throwing an EXEManagement exception when
 * the file does not exist or when Process.Start reports that no process was started.
 */
using System;
using System.Diagnostics;

using Log;


namespace ManagedFramework.Utility
{
	public class EXEManager
	{
		/// <summary>
		/// Execute an EXE File
		/// </summary>
		/// <param name="path">Path of the exe file</param>
		/// <param name="progArgs">Program Arguments as string</param>
		/// <throws>Exception Category=EXEManagement\</throws>
		public static void StartEXE(string path, string progArgs)
        {
            Process proc = new Process();

            Boolean canStart = false;
            if ( !String.IsNullOrEmpty(progArgs) )
            {
                proc.StartInfo.Arguments = progArgs;
            }
            if (System.IO.File.Exists(path))
            {
                canStart = true;
                proc.StartInfo.FileName = path;
            }

            // The file check runs before starting, so a missing path is reported as EXENotExists
            // with the path in the detail text; a false from Process.Start, meaning no new process
            // was started, is reported as EXEStartError.
            if (!canStart)
            {
                throw new Exception(ExceptionCategory.EXEManagement, ExceptionDetail.EXENotExists, "EXE : " + path);
            }
            else if (!proc.Start())
            {
                throw new Exception(ExceptionCategory.EXEManagement, ExceptionDetail.EXEStartError, "EXE : " + path);
            }
        }
	}
}
