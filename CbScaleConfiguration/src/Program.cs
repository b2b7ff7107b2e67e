using System;
using System.Windows.Forms;
using Log;
using CbScaleConfiguration.Form;

namespace CbScaleConfiguration
{
    static class Program
    {
        /// <summary>
        /// Glavna točka za zagon aplikacije
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // The background service must run before the start screen opens; waiting six seconds
            // gives it time to start.
            if (!TaskManager.TaskManager.IsRunning("framework.exe"))
            {
                TaskManager.TaskManager.StartEXE(Path.EnvironmentInfo.Instance.NativeFrameworkPath, "");
                System.Threading.Thread.Sleep(6000);
            }

            // The screens' colours (the weight viewers' text among them) come from the device's
            // colour set, as the framework loads it at its start.
            AdvUIControls.Drawing.ColorsSet.Load();

            Application.Run(new FormStart3());
        }
    }
}
