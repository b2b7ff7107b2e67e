/*
 * Runs StartUpdater.exe as a separate mono process and checks what it leaves on disk. Each test
 * resets /windows through WindowsDir, writes "old" into Start.exe, runs the updater through Run
 * and reads its standard output. The SetPowerState.exe copied into /windows writes a
 * SetPowerState.log, and the tests read that log to tell whether a reboot was asked for. One case
 * gives a valid update file, one gives a missing file and one gives no argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    // Runs StartUpdater.exe as a user does: under Mono with MONO_IOMAP=all, the device's \windows
    // folder, holding the SetPowerState stand-in, on the search path.
    public class StartUpdaterTests
    {
        /// <summary>
        /// The file the updater replaces, an absolute path at the root of the test machine.
        /// </summary>
        const string StartExe = "/NAND_Flash/Start.exe";

        /// <summary>
        /// Arguments are joined with single spaces, so a caller must quote any argument that holds
        /// spaces.
        /// </summary>
        static string Run(string windowsDir, params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StartUpdater.exe") + "\" " + string.Join(" ", args));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // MONO_IOMAP=all makes Mono map backslashes and ignore case in paths, so Windows-style
            // paths inside the updater resolve on the test machine.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Putting the folder first on PATH makes the updater start this copy of
            // SetPowerState.exe.
            info.EnvironmentVariables["PATH"] = windowsDir + ":" + Environment.GetEnvironmentVariable("PATH");
            using (var p = Process.Start(info))
            {
                // Output is read to the end before waiting; waiting first could block if the child
                // filled the pipe buffer.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static string WindowsDir()
        {
            string dir = "/windows";
            Directory.CreateDirectory(dir);
            // A log left by an earlier test would otherwise look like a reboot request from this
            // one.
            File.Delete(System.IO.Path.Combine(dir, "SetPowerState.log"));
            string tool = System.IO.Path.Combine(dir, "SetPowerState.exe");
            File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetPowerState.exe"), tool, true);
            // The copied file must be executable to be started directly from PATH.
            Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
            return dir;
        }

        [Fact]
        public void ReplacesStartExeAndAsksForAReboot()
        {
            string windows = WindowsDir();
            Directory.CreateDirectory("/NAND_Flash");
            File.WriteAllText(StartExe, "old");
            string update = System.IO.Path.GetTempFileName();
            File.WriteAllText(update, "new");

            // The path is quoted because temp file paths may contain spaces.
            string output = Run(windows, "\"" + update + "\"");

            Assert.Equal("new", File.ReadAllText(StartExe));
            Assert.Contains("Update completed!", output);
            // The updater does not wait for the power tool it starts.
            string log = System.IO.Path.Combine(windows, "SetPowerState.log");
            // Polls up to 100 times at 100 ms, so it waits at most about 10 seconds for the log.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal("reboot", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void AMissingUpdateLeavesStartExeInPlace()
        {
            string windows = WindowsDir();
            Directory.CreateDirectory("/NAND_Flash");
            File.WriteAllText(StartExe, "old");

            // A fresh Guid name guarantees that no such file exists.
            Run(windows, "\"" + System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".exe") + "\"");

            Assert.Equal("old", File.ReadAllText(StartExe));
            // No log means the power tool was never started, so no reboot was asked for.
            Assert.False(File.Exists(System.IO.Path.Combine(windows, "SetPowerState.log")));
        }

        [Fact]
        public void WithoutAnArgumentPrintsTheErrorAndChangesNothing()
        {
            string windows = WindowsDir();
            Directory.CreateDirectory("/NAND_Flash");
            File.WriteAllText(StartExe, "old");

            string output = Run(windows);

            Assert.Contains("Start update path not specified", output);
            Assert.Equal("old", File.ReadAllText(StartExe));
            Assert.False(File.Exists(System.IO.Path.Combine(windows, "SetPowerState.log")));
        }
    }
}
