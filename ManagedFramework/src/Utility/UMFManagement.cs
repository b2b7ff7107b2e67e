/*
 * Controls the native core process through one shared instance: it starts the process, asks it to
 * exit over the local command link, and restarts it alone or together with all plugins. Start
 * blocks until SetEvent signals that the core is up, and only then brings up the authentication
 * servers.
 */
using System;
using System.Diagnostics;

using Log;
using Path;
using ManagedFramework.Plugin;
using ManagedFramework.Protocol;
using ManagedFramework.Sys;
using ManagedFramework.Metrology;
using ThreadingWaitHandle = System.Threading.WaitHandle;
using ThreadingAutoResetEvent = System.Threading.AutoResetEvent;

namespace ManagedFramework.Utility
{
    public class UMFManagement
    {
        private static readonly UMFManagement instance = new UMFManagement();
        /// <summary>
        /// Auto-reset event raised by SetEvent and awaited by UMFStart; one wait consumes one
        /// signal.
        /// </summary>
        private ThreadingAutoResetEvent pAutoEvent;

        public static UMFManagement Instance
        {
            get { return instance; }
        }

        private UMFManagement()
        {
            pAutoEvent = new ThreadingAutoResetEvent(false);
        }

        public void UMFStart()
        {
            Process nativeProcess = new Process();
			nativeProcess.StartInfo.FileName = Path.EnvironmentInfo.Instance.NativeFrameworkPath;
			
            // The start message of an earlier start (the boot's) does not count for this one.
            pAutoEvent.Reset();
            if (!nativeProcess.Start())
            {
                throw new Exception(ExceptionCategory.UMFManagement, ExceptionDetail.UMFStartError);
            }
            // Waits at most 25 seconds for SetEvent. A timeout throws the same start error as a
            // failed launch, and the authentication servers are then not initialized.
            if (!pAutoEvent.WaitOne(25000, false))
                throw new Exception(ExceptionCategory.UMFManagement, ExceptionDetail.UMFStartError);
            AuthenticationManager.Instance.InitServer();
            RemoteAuthenticationManager.Instance.InitServer();
        }

        public void UMFStop()
        {
            try
            {
                string output = Sys.Application.Instance.Command(NetInfo.LOCALHOST, "UMF", "Core.Exit", "");
                // Execution errors in the reply are only logged and a TcpIp.Exception is ignored,
                // so in those cases the connection is still closed below.
                if (ReplyParser.Instance.Error(output) == ReplyParser.ErrorType.Execution)
                    LogFile.ReportError(new System.Exception(ReplyParser.Instance.GetData(output)));
            }
            catch (TcpIp.Exception) { }
            // The link to the core that exits is closed, so the next command connects to the
            // core started next.
            ConnectionManager.Instance.Close(NetInfo.LOCALHOST, "UMF");
        }

        public void UMFRestart()
        {
            UMFStop();
            UMFStart();
        }

        public void RestartSystem()
        {
            UMFRestart();
            // Plugins restart only after UMFStart returns; if the start throws, they are not
            // restarted.
            PluginManager.Instance.RestartAll();
        }

        public void SetEvent()
        {
            // Releases a pending UMFStart wait. A signal set while no start is waiting is cleared
            // by the Reset at the next UMFStart.
            pAutoEvent.Set();
        }
    }
}
