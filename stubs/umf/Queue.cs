// Stand-in for the device's native core (UMF): the scales' command/response queues, reached by the native
// NativeCore stand-in over TCP 127.0.0.1:5010 (UMF_QUEUE_PORT).
//   'Q' + instance char + COMMAND_STRUCT (616 bytes: int WeightBlock, int CmdType, int CmdNum, 200 bytes
//   names, 400 bytes values, int Checksum)  ->  int error (0 = ok) + RESPONSE_STRUCT (608 bytes: int
//   VarCounter, 200 bytes names, 400 bytes values, int Checksum = CRC16 of the 400 value bytes, reflected polynomial 0xA001 seeded with 50777).
//   'S' + instance char  ->  int length + the scale board's serial number (ASCII).
// Integers are little-endian; names and values are 0-terminated one-byte characters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Umf
{
    static class Queue
    {
        const int CommandSize = 616;
        const int ResponseSize = 608;
        const int NameSize = 200;
        const int ValueSize = 400;
        const int ErrorPipeNotConnected = 233;

        static TcpListener pListener;

        public static void Stop()
        {
            pListener.Stop();
        }

        public static void Start()
        {
            int port = 5010;
            string env = Environment.GetEnvironmentVariable("UMF_QUEUE_PORT");
            if (!string.IsNullOrEmpty(env))
                port = Convert.ToInt32(env);
            TcpListener listener = pListener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = listener.AcceptTcpClient();
                    }
                    catch (Exception)
                    {
                        // Stopped at exit.
                        return;
                    }
                    Thread c = new Thread(Serve);
                    c.IsBackground = true;
                    c.Start(client);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        static bool ReadFull(Stream stream, byte[] buffer)
        {
            int done = 0;
            while (done < buffer.Length)
            {
                int n = stream.Read(buffer, done, buffer.Length - done);
                if (n <= 0)
                    return false;
                done += n;
            }
            return true;
        }

        static void Serve(object state)
        {
            TcpClient client = (TcpClient)state;
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] head = new byte[2];
                while (ReadFull(stream, head))
                {
                    char instance = (char)head[1];
                    byte[] reply;
                    if (head[0] == 'Q')
                    {
                        byte[] command = new byte[CommandSize];
                        if (!ReadFull(stream, command))
                            break;
                        int error;
                        byte[] response;
                        lock (Program.Sync)
                        {
                            response = Request(instance, command, out error);
                        }
                        reply = new byte[4 + ResponseSize];
                        PutInt(reply, 0, error);
                        Array.Copy(response, 0, reply, 4, ResponseSize);
                    }
                    else if (head[0] == 'S')
                    {
                        string sn;
                        lock (Program.Sync)
                        {
                            sn = State.SerialNumber;
                        }
                        reply = new byte[4 + sn.Length];
                        PutInt(reply, 0, sn.Length);
                        for (int i = 0; i < sn.Length; i++)
                            reply[4 + i] = (byte)sn[i];
                    }
                    else
                        break;
                    stream.Write(reply, 0, reply.Length);
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        static int GetInt(byte[] b, int offset)
        {
            return b[offset] | (b[offset + 1] << 8) | (b[offset + 2] << 16) | (b[offset + 3] << 24);
        }

        static void PutInt(byte[] b, int offset, int value)
        {
            b[offset] = (byte)value;
            b[offset + 1] = (byte)(value >> 8);
            b[offset + 2] = (byte)(value >> 16);
            b[offset + 3] = (byte)(value >> 24);
        }

        /// <summary>The 0-terminated strings of an area, at most count of them.</summary>
        static List<string> Strings(byte[] b, int offset, int size, int count)
        {
            List<string> list = new List<string>();
            int start = offset;
            for (int i = offset; i < offset + size && list.Count < count; i++)
            {
                if (b[i] != 0)
                    continue;
                char[] chars = new char[i - start];
                for (int k = start; k < i; k++)
                    chars[k - start] = (char)b[k];
                list.Add(new string(chars));
                start = i + 1;
            }
            return list;
        }

        /// <summary>Packs strings, each 0-terminated, leaving the area's last byte 0; gives how many fit.</summary>
        static int Pack(byte[] b, int offset, int size, List<string> strings)
        {
            int p = offset;
            int packed = 0;
            foreach (string s in strings)
            {
                if (p + s.Length + 1 > offset + size - 1)
                    break;
                foreach (char c in s)
                    b[p++] = (byte)c;
                b[p++] = 0;
                packed++;
            }
            return packed;
        }

        /// <summary>CRC16 (reflected polynomial 0xA001, seeded with 50777) of the value bytes, as the metrological reader checks it.</summary>
        public static ushort Crc16(byte[] b, int offset, int length)
        {
            int crc = 50777;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return (ushort)crc;
        }

        static byte[] Request(char instance, byte[] command, out int error)
        {
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            error = 0;
            EmuScale scale;
            if (!Scales.All.TryGetValue(instance, out scale))
                error = ErrorPipeNotConnected;
            else
            {
                bool block = GetInt(command, 0) != 0;
                int type = GetInt(command, 4);
                int count = Math.Max(1, GetInt(command, 8));
                List<string> requested = Strings(command, 12, NameSize, block ? count : 1);
                List<string> written = Strings(command, 12 + NameSize, ValueSize, 1);
                string name = requested.Count > 0 ? requested[0] : string.Empty;
                string value = written.Count > 0 ? written[0] : string.Empty;
                string result = null;
                switch (type)
                {
                    case 0:
                        if (block)
                        {
                            // Several values in one request: each name with its value, in order.
                            foreach (string n in requested)
                            {
                                List<string> v = scale.Read(n, new List<string>());
                                names.Add(n);
                                values.Add(v == null ? "Not valid" : v[0]);
                            }
                        }
                        else
                        {
                            List<string> v = scale.Read(name, names);
                            if (v != null)
                            {
                                values.AddRange(v);
                                if (names.Count == 0)
                                    names.Add(name);
                            }
                        }
                        break;
                    case 1: result = scale.Write(name, value); break;
                    case 2: result = scale.Execute(name); break;
                    case 3: result = scale.Flag(name); break;
                    case 4: scale.Params.TryGetValue(name, out result); break;
                    case 5: result = scale.SetParameter(name, value); break;
                }
                if (result != null)
                {
                    names.Add(name);
                    values.Add(result);
                }
            }
            byte[] response = new byte[ResponseSize];
            Pack(response, 4, NameSize, names);
            PutInt(response, 0, Pack(response, 4 + NameSize, ValueSize, values));
            PutInt(response, 4 + NameSize + ValueSize, Crc16(response, 4 + NameSize, ValueSize));
            return response;
        }
    }
}
