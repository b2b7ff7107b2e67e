/*
 * Entry point that makes sure framework.exe is running before it shows the COM list form.
 */
using System;
using System.Windows.Forms;
using TaskManager;
using Log;
using Path;

namespace CaldaRel
{
	internal static class Program
	{

		[MTAThread]
		static void Main()
		{
            
            //Check if framework is running
            if (!TaskManager.TaskManager.IsRunning("framework.exe"))
            {
                TaskManager.TaskManager.StartEXE(EnvironmentInfo.Instance.NativeFrameworkPath, "");
                // Gives a freshly started process six seconds before the form is built; nothing
                // confirms that it came up.
                System.Threading.Thread.Sleep(6000);
                
                
            }

            COMListForm mainForm = new COMListForm();
            // Init runs before Application.Run, so its work finishes before the message loop
            // starts.
            mainForm.Init();
            Application.Run(mainForm);
        }
    }

}
