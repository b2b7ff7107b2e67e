// Stand-in for the device's native core (UMF): event subscriptions and the messages it sends to
// ManagedFramework's server (<UMFStart>, <Event><Name/><Data/></Event>), and the device monitors behind
// CORE.DevMonitor (storage cards and disks coming and going) and CORE.NoMemory (free memory).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Umf
{
    static class Events
    {
        class Subscriber
        {
            public string Name;     // the name as subscribed
            public string Ip;
            public int Port;
        }

        static readonly object pSubscribersLock = new object();
        static readonly List<Subscriber> pSubscribers = new List<Subscriber>();
        static readonly BlockingCollection<string[]> pOutbox = new BlockingCollection<string[]>();
        static readonly Dictionary<string, TcpClient> pConnections = new Dictionary<string, TcpClient>();
        static volatile bool pStarted;

        /// <summary>
        /// Event names may come with this core's subsystem in front ("UMF.CbIOManager.InputEdge") or
        /// without; either way the event is sent back under "UMF." and its name, as the subscriber's
        /// server completes it.
        /// </summary>
        static string Local(string name)
        {
            return name.StartsWith("UMF.") ? name.Substring(4) : name;
        }

        public static void Subscribe(string name, string port, string ip, bool add)
        {
            Subscriber s = new Subscriber { Name = Local(name), Ip = ip, Port = Convert.ToInt32(port) };
            lock (pSubscribersLock)
            {
                pSubscribers.RemoveAll(x => x.Name == s.Name && x.Ip == s.Ip && x.Port == s.Port);
                if (add)
                    pSubscribers.Add(s);
            }
        }

        /// <summary>Sends an event to each of its subscribers (in the background, in order).</summary>
        public static void Push(string name, string data)
        {
            lock (pSubscribersLock)
            {
                foreach (Subscriber s in pSubscribers)
                    if (s.Name == name)
                        pOutbox.Add(new string[] { s.Ip, s.Port.ToString(), "<Event><Name>UMF." + name + "</Name><Data>" + data + "</Data></Event>" });
            }
        }

        /// <summary>Tells ManagedFramework that the core is up (also in answer to its MFStart).</summary>
        public static void SendUmfStart()
        {
            pOutbox.Add(new string[] { "127.0.0.1", Program.MfPort.ToString(), "<UMFStart></UMFStart>" });
        }

        public static void Start()
        {
            Background(Sender);
            Background(StartAnnouncer);
            Background(DeviceMonitor);
            Background(MemoryMonitor);
        }

        static void Background(ThreadStart work)
        {
            Thread t = new Thread(work);
            t.IsBackground = true;
            t.Start();
        }

        static void Sender()
        {
            foreach (string[] message in pOutbox.GetConsumingEnumerable())
            {
                bool sent = Send(message[0], Convert.ToInt32(message[1]), message[2]) || Send(message[0], Convert.ToInt32(message[1]), message[2]);
                if (message[2].StartsWith("<UMFStart>"))
                    pStarted |= sent;
                else if (!sent)
                    Program.Log("event not delivered to " + message[0] + ":" + message[1]);
            }
        }

        /// <summary>Sends one message on the peer's connection and waits for its reply (up to the 0 byte).</summary>
        static bool Send(string ip, int port, string message)
        {
            string key = ip + ":" + port;
            TcpClient client;
            try
            {
                if (!pConnections.TryGetValue(key, out client) || !client.Connected)
                {
                    client = new TcpClient();
                    client.Connect(ip, port);
                    client.ReceiveTimeout = 20000;
                    pConnections[key] = client;
                }
                NetworkStream stream = client.GetStream();
                byte[] bytes = Encoding.UTF8.GetBytes(message + "\0");
                stream.Write(bytes, 0, bytes.Length);
                int b;
                while ((b = stream.ReadByte()) > 0)
                {
                }
                if (b < 0)
                    throw new IOException("connection closed");
                return true;
            }
            catch (Exception)
            {
                if (pConnections.TryGetValue(key, out client))
                {
                    client.Close();
                    pConnections.Remove(key);
                }
                return false;
            }
        }

        /// <summary>Announces the start until ManagedFramework's server has taken it (or asked with MFStart).</summary>
        static void StartAnnouncer()
        {
            while (!pStarted)
            {
                if (pOutbox.Count == 0)
                    SendUmfStart();
                Thread.Sleep(2000);
            }
        }

        /// <summary>CORE.DevMonitor: &lt;Device Name=".." Attached="1|0"/&gt; when a storage folder appears or goes.</summary>
        static void DeviceMonitor()
        {
            string[] devices = { @"\Storage Card", @"\Hard Disk", @"\Hard Disk2", @"\Hard Disk3", @"\Hard Disk4" };
            bool[] present = new bool[devices.Length];
            for (int i = 0; i < devices.Length; i++)
                present[i] = Directory.Exists(Program.Dev(devices[i]));
            while (true)
            {
                Thread.Sleep(1000);
                for (int i = 0; i < devices.Length; i++)
                {
                    bool now = Directory.Exists(Program.Dev(devices[i]));
                    if (now == present[i])
                        continue;
                    present[i] = now;
                    Push("CORE.DevMonitor", "<Device Name=\"" + devices[i].TrimStart('\\') + "\" Attached=\"" + (now ? 1 : 0) + "\"/>");
                }
            }
        }

        /// <summary>CORE.NoMemory: Over1 below 10% of memory available, Over2 below 5%, sent when it gets worse.</summary>
        static void MemoryMonitor()
        {
            int level = 0;
            while (File.Exists("/proc/meminfo"))
            {
                long total = 0, available = 0;
                foreach (string line in File.ReadAllLines("/proc/meminfo"))
                {
                    string[] parts = line.Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length > 1 && parts[0] == "MemTotal") total = Convert.ToInt64(parts[1]);
                    if (parts.Length > 1 && parts[0] == "MemAvailable") available = Convert.ToInt64(parts[1]);
                }
                int now = total == 0 ? 0 : available * 20 < total ? 2 : available * 10 < total ? 1 : 0;
                if (now > level)
                    Push("CORE.NoMemory", "Over" + now);
                level = now;
                Thread.Sleep(10000);
            }
        }
    }
}
