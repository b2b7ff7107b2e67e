using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using CbCommunication;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The native core (the framework.exe stand-in) as the programs start it: laid from the build
    /// output where the device has it (NativeFrameworkPath) and started through TaskManager when it
    /// is not running yet (CaldaRel's and CbScaleConfiguration's start-up). One started here is
    /// asked to exit at the end.
    /// </summary>
    public class NativeCore : IDisposable
    {
        private bool started;

        public NativeCore()
        {
            Start();
        }

        public void Start()
        {
            if (!TaskManager.TaskManager.IsRunning("framework.exe"))
            {
                string path = Path.EnvironmentInfo.Instance.NativeFrameworkPath;
                Directory.CreateDirectory(Path.EnvironmentInfo.Instance.NativeFrameworkDir);
                File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "framework.exe"), path, true);
                TaskManager.TaskManager.StartEXE(path, "");
                started = true;
            }
            WaitForPort(true);
        }

        /// <summary>Asks the core to exit (its own Core.Exit command) and waits until it is gone.</summary>
        public void Stop()
        {
            started = false;
            using (TcpClient c = new TcpClient("127.0.0.1", Path.EnvironmentInfo.Instance.UMFServerPortNumber))
            {
                byte[] command = System.Text.Encoding.UTF8.GetBytes("<Command><Name>Core.Exit</Name></Command>\0");
                c.GetStream().Write(command, 0, command.Length);
                c.GetStream().Read(new byte[1024], 0, 1024);
            }
            WaitForPort(false);
            Stopwatch sw = Stopwatch.StartNew();
            while (TaskManager.TaskManager.IsRunning("framework.exe") && sw.ElapsedMilliseconds < 20000)
                Thread.Sleep(100);
        }

        private static void WaitForPort(bool open)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 20000)
            {
                try
                {
                    using (TcpClient c = new TcpClient("127.0.0.1", Path.EnvironmentInfo.Instance.UMFServerPortNumber))
                        if (open)
                            return;
                }
                catch (SocketException)
                {
                    if (!open)
                        return;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("native core port still " + (open ? "closed" : "open"));
        }

        public void Dispose()
        {
            if (started)
                Stop();
        }
    }

    [CollectionDefinition("NativeCore")]
    public class NativeCoreCollection : ICollectionFixture<NativeCore> { }

    /// <summary>
    /// The communication tests stop and start the native core: they run on their own, before the
    /// framework is booted in the test process (whose connections a restarted core leaves stale).
    /// </summary>
    [CollectionDefinition("Communication")]
    public class CommunicationCollection : ICollectionFixture<NativeCore> { }

    [Collection("Communication")]
    public class CommunicationTests
    {
        private readonly NativeCore core;

        public CommunicationTests(NativeCore core)
        {
            this.core = core;
        }

        private static string Command(string name, string data = "")
        {
            return "<Command><Name>" + name + "</Name><Data>" + data + "</Data></Command>";
        }

        [Fact]
        public void SendCommandReturnsTheContentOfTheOkReply()
        {
            Assert.Equal(string.Empty, LocalCommandManager.SendCommand(Command("CbIOManager.SetOutput", "<Out>3</Out>")));
            Assert.Equal("true", LocalCommandManager.SendCommand(Command("CbIOManager.GetOutput", "<Out>3</Out>")));
            LocalCommandManager.SendCommand(Command("CbIOManager.ResetOutput", "<Out>3</Out>"));
            Assert.Equal("false", LocalCommandManager.SendCommand(Command("CbIOManager.GetOutput", "<Out>3</Out>")));
        }

        [Fact]
        public void AnErrorReplyThrows()
        {
            Exception ex = Assert.Throws<Exception>(() => LocalCommandManager.SendCommand(Command("Core.NoSuchCommand")));
            Assert.Contains("</Command> error: <ResultOperation><Error>", ex.Message);
        }

        [Fact]
        public void WithNoCoreTheEmptyReplyThrows()
        {
            core.Stop();
            try
            {
                Exception ex = Assert.Throws<Exception>(() => LocalCommandManager.SendCommand(Command("CbIOManager.GetOutput", "<Out>1</Out>")));
                Assert.EndsWith("</Command> error: ", ex.Message);
            }
            finally
            {
                core.Start();
            }
            // The manager gets through again once the core is back.
            Assert.Equal("false", LocalCommandManager.SendCommand(Command("CbIOManager.GetOutput", "<Out>1</Out>")));
        }

        [Fact]
        public void AConnectionTheCoreDroppedIsReopened()
        {
            LocalCommandManager.SendCommand(Command("CbIOManager.GetOutput", "<Out>1</Out>"));
            // The core restarts: the manager's connection is closed at the other end.
            core.Stop();
            core.Start();

            Assert.Equal("false", LocalCommandManager.SendCommand(Command("CbIOManager.GetOutput", "<Out>1</Out>")));
        }
    }
}
