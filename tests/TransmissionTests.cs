using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ManagedFramework.Plugin;
using ManagedFramework.Utility;
using TransmissionManager;
using TransmissionManager.DBStore.PluginTransmissionManager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The links of the TransmissionManager plugin as its settings in PluginTransmissionManager.sdf
    /// give them: rows written through the plugin's own repositories, the plugin object made as
    /// the plugin manager makes it, peers driven from here.
    /// </summary>
    public static class Links
    {
        public static DataRepository Config
        {
            get
            {
                ConfigFunctions.Instance.Init();
                ConfigFunctions.Instance.CaricaConfigurazione();
                return ConfigFunctions.Instance.ConfigRepository;
            }
        }

        /// <summary>Deletes every link (an empty table lists as null), so a plugin start starts none but those a test adds.</summary>
        public static void Clear()
        {
            DataRepository r = Config;
            foreach (Serial row in r.Serial.ToList() ?? new List<Serial>())
                r.Serial.DeleteByInstance(row.Instance);
            foreach (TransmissionManager.DBStore.PluginTransmissionManager.Network row in r.Network.ToList() ?? new List<TransmissionManager.DBStore.PluginTransmissionManager.Network>())
                r.Network.DeleteByInstance(row.Instance);
            foreach (Fieldbus row in r.Fieldbus.ToList() ?? new List<Fieldbus>())
                r.Fieldbus.DeleteByInstance(row.Instance);
        }

        /// <summary>The plugin's processor, created from its manifest's class name as PluginManager does.</summary>
        public static IPluginProcessor Plugin()
        {
            return (IPluginProcessor)Reflection.Instance.CreateObject(typeof(ConfigFunctions).Assembly, "TransmissionManager.StartPlugin");
        }

        /// <summary>A line (up to LF) read from a peer, or null when none comes in the time.</summary>
        public static string ReadLine(Stream s, int ms)
        {
            StringBuilder line = new StringBuilder();
            Stopwatch sw = Stopwatch.StartNew();
            byte[] one = new byte[1];
            while (sw.ElapsedMilliseconds < ms)
            {
                int n;
                try
                {
                    n = s.Read(one, 0, 1);
                }
                catch (IOException)
                {
                    continue;
                }
                if (n <= 0)
                    return null;
                line.Append((char)one[0]);
                if (one[0] == '\n')
                    return line.ToString();
            }
            return null;
        }

        /// <summary>Lines from the peer until one matches, or null.</summary>
        public static string ReadUntil(Stream s, Func<string, bool> match, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                string line = ReadLine(s, (int)Math.Max(1, ms - sw.ElapsedMilliseconds));
                if (line != null && match(line))
                    return line;
            }
            return null;
        }

        public static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
            s.Flush();
        }

        public static TcpClient Connect(int port, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    TcpClient c = new TcpClient("127.0.0.1", port);
                    c.ReceiveTimeout = 500;
                    return c;
                }
                catch (SocketException)
                {
                    if (sw.ElapsedMilliseconds > ms)
                        throw;
                    Thread.Sleep(250);
                }
            }
        }
    }

    [Collection("NativeCore")]
    public class TransmissionTests : IDisposable
    {
        private readonly string scale;

        public TransmissionTests(NativeCore core)
        {
            LogSettings.Quiet();
            Scales.Clear();
            scale = Scales.AddInternal();
            Scales.SetWeight(scale, "1.250");
            Links.Clear();
        }

        public void Dispose()
        {
            Links.Clear();
            Scales.Clear();
        }

        /// <summary>
        /// The program as the device starts it: ManagedFramework.exe loads the plugin from its
        /// Manifest.xml, which checks PluginTransmissionManager.sdf and starts the network link it
        /// holds; a peer on 127.0.0.1 gets the weight string cyclically and an answer to XB.
        /// </summary>
        [Fact]
        public void ProgramStartsThePluginAndItsNetworkLinkAnswersAPeer()
        {
            const int port = 40711;
            Links.Config.Network.Create("NetRun", scale, port, 300, 1, "ExtendedString", "Ciclico", false, "val_point", false, null, null, null, false);
            string app = Path.EnvironmentInfo.Instance.ApplicationFolder;
            ProcessStartInfo info = new ProcessStartInfo("mono", "ManagedFramework.exe")
            {
                WorkingDirectory = app.Replace('\\', '/'),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process program = Process.Start(info))
            {
                program.OutputDataReceived += delegate { };
                program.ErrorDataReceived += delegate { };
                program.BeginOutputReadLine();
                program.BeginErrorReadLine();
                try
                {
                    using (TcpClient peer = Links.Connect(port, 120000))
                    {
                        Stream s = peer.GetStream();
                        string weight = Links.ReadUntil(s, l => l.StartsWith("$"), 10000);
                        Assert.NotNull(weight);
                        Assert.Contains("1.250", weight);
                        Links.Write(s, "XB\r");
                        string gross = Links.ReadUntil(s, l => l.EndsWith(" B\r\n"), 10000);
                        Assert.NotNull(gross);
                        Assert.Contains("1.250", gross);
                    }
                }
                finally
                {
                    program.Kill();
                    program.WaitForExit(10000);
                }
            }
        }
    }
}
