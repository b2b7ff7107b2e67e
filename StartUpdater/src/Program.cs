using System;
using System.Threading;
using System.IO;
using System.Diagnostics;


namespace StartUpdater
{
    class Program
    {
        const string START_PATH = "\\NAND_Flash\\Start.exe";

        static void Main(string[] args)
        {
            try
            {
                // Check parameters
                if (args.Length <= 0)
                {
                    // Nothing is changed and Start.exe is not relaunched when no update path is
                    // given.
                    Console.WriteLine("Error! Start update path not specified!");
                    return;
                }

                // Wait for main program to terminate
                Console.WriteLine("Waiting for Start.exe to close...");
                // A fixed two-second wait; the delete below fails if Start.exe is still running
                // and holding its file.
                Thread.Sleep(2000);
                Console.WriteLine("Overwriting...");

                // Overwrite update file
                string newPath = START_PATH + ".new";
                File.Copy(args[0], newPath, true);
                if (File.Exists(START_PATH))
                {
                    File.Delete(START_PATH);
                }
                // The update is copied beside Start.exe before the delete, so a missing or
                // unreadable source leaves the old application in place for the catch block.
                File.Move(newPath, START_PATH);
                
                Console.WriteLine("Update completed!");
                Thread.Sleep(500);
                Console.WriteLine("Rebooting...");
                Thread.Sleep(1000);
                //run setpowerstate.exe process
                Process p = new Process();
                p.StartInfo.FileName = "SetPowerState.exe";
                p.StartInfo.WorkingDirectory = @"\windows";
                p.StartInfo.Arguments = "reboot";
                // SetPowerState.exe is started by file name; @"\windows" is set as its working
                // directory.
                p.StartInfo.UseShellExecute = true;
                p.Start();
            }
            catch (Exception error)
            {
                Console.WriteLine(error.Message);
                // Keeps the error on screen for three seconds before Start.exe is restarted.
                Thread.Sleep(3000);
                // Restart update file
                if (File.Exists(START_PATH))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = START_PATH;
                    p.StartInfo.WorkingDirectory = @"\NAND_Flash";
                    p.StartInfo.UseShellExecute = false;
                    p.Start();
                }
            }
        }
    }
}
