// Stand-in for the device's backlight tool set_backlight.exe (Windows CE), which the stand-by
// screen calls with "off" and "on": there is no backlight here; each request is recorded, one
// line with its arguments, in set_backlight.log in the device's utility folder beside it.
using System;
using System.IO;

namespace SetBacklight
{
    class Program
    {
        static void Main(string[] args)
        {
            // The log goes to the device's utility folder, where the tool lies: the device starts
            // it by its backslash path, which Mono takes as relative to the working directory, so
            // the program's own path does not tell the folder.
            string log = "/NAND_Flash/Public/Utility/set_backlight.log";
            File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
            Console.WriteLine("set_backlight: " + string.Join(" ", args));
        }
    }
}
