/*
 * Blanks the screen by running set_backlight.exe with "off", then blocks on a modal WakeUp form.
 * When that form closes, it runs the tool again with "on". The command entry point ignores the
 * sender and always answers "True".
 */
using System.Windows.Forms;
using ManagedFramework.Command;
using ManagedFramework.Utility;

namespace ManagedFramework.Standby
{  
    class Manager : IExecuteCommands       
    {
        public string Execute(string senderIP)
        {
            Execute();
            return true.ToString();
        }

        public static void Execute()
        {
            // comando shell per disattivare luce
            EXEManager.StartEXE(Path.EnvironmentInfo.Instance.UtilityDir + "set_backlight.exe", "off");

            Form form = new WakeUp();
            form.ShowDialog();
            form.Dispose();

            // comando shell per attivare luce            
            EXEManager.StartEXE(Path.EnvironmentInfo.Instance.UtilityDir + "set_backlight.exe", "on");
        }
    }
}
