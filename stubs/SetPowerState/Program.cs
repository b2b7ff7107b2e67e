// Stand-in for the device's power tool SetPowerState.exe (Windows CE): the device itself is not
// rebooted here; each request is recorded, one line with its arguments, in SetPowerState.log
// beside this program.
using System;
using System.IO;

namespace SetPowerState
{
    class Program
    {
        static void Main(string[] args)
        {
            string log = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetPowerState.log");
            File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
            Console.WriteLine("SetPowerState: " + string.Join(" ", args));
        }
    }
}
