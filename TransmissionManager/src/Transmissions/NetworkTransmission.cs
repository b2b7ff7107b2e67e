/*
 * Serves one configured TCP link. The constructor copies a Network configuration row into the
 * shared Transmission fields. Start subscribes to manager events and spawns a listener thread, and
 * Stop undoes both and closes every accepted client. The listener binds to all local IPv4
 * addresses on the configured port and wraps each accepted socket in a NetworkService kept in
 * nsList. Pause, Resume and SetBroadCastMessage then walk that list.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using TransmissionManager.DBStore;
using Built = TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Configuration;
using TransmissionManager.ExtensionPoint;
using TransmissionManager.Logic;
using Log;

namespace TransmissionManager.Transmissions
{


    public class NetworkTransmission : Transmission, IEquatable<NetworkTransmission>
    {
        private Socket socket;
        private IPAddress ipAddress;
        private int port;
        /// <summary>
        /// Passed to Listen as the backlog; it stays 0 when the row has no value.
        /// </summary>
        private int maxConnections;
        private System.Threading.Thread connection;
        /// <summary>
        /// Loop flag for the listener thread; StartConnection clears it and StopConnection sets it.
        /// </summary>
        private bool exit;
        List<NetworkService> nsList = new List<NetworkService>();


        /// <summary>
        /// A parse failure is logged rather than thrown: fields assigned before it keep their
        /// values and later ones stay at their defaults.
        /// </summary>
        public NetworkTransmission(Built.Network row)
        {
            try
            {
                instance = row.Instance;
                scale = row.param_Scale;
                ipAddress = IPAddress.Parse("0.0.0.0");
                if (row.param_Port.HasValue)
                {
                    port = row.param_Port.Value;
                }
                if (row.param_Sleep.HasValue)
                {
                    period = row.param_Sleep.Value;
                }
                if (row.param_MaxConnections.HasValue)
                {
                    maxConnections = row.param_MaxConnections.Value;
                }
                stringName = row.param_StringName;
                stringBuilder = TransmissionManager.Instance.GetStringBuilder(StringName);
                // The protocol is parsed from its name, ignoring case; an unknown name throws and
                // skips every assignment after it.
                protocol = (Protocol)Enum.Parse(typeof(Protocol), row.param_Protocol, true);
                if (row.param_Checksum.HasValue)
                {
                    checksum = row.param_Checksum.Value;
                }
                decimalSeparator = row.param_DecimalSeparator;
                // A missing stable-weight setting means waiting for stable weight; a missing
                // Brametro timeout means 10.
                AttesaPesoStabileBrametro = (row.param_CheckStableWeight == null || bool.Parse(row.param_CheckStableWeight.ToString()));
                TimeOutBrametro = (row.param_TimeoutBrametro != null) ? Int32.Parse(row.param_TimeoutBrametro) : 10;
                inputtelecontr = row.param_InputTelecontr;
                XI10_response = row.param_XI10_response;
                if (row.param_SuspendTxFromInput != null)
                    suspendTxFromInput = (bool)row.param_SuspendTxFromInput;
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
        }

        public override void Start()
        {
            if (protocol == Protocol.ARichiesta || protocol == Protocol.AckNak)
            {
                // Only the request-driven protocols listen for SendStringEvent, where SendString
                // can report a missing acknowledgement.
                TransmissionManager.Instance.SendStringEvent += new SendStringEventHandler(SendString);
            }
            TransmissionManager.Instance.NewEVDELIXWeighing += this.NewEVDELIXWeighing;
            StartConnection();
            base.Start();
        }
        public override void Stop()
        {
            TransmissionManager.Instance.NewEVDELIXWeighing -= this.NewEVDELIXWeighing;
            if (protocol == Protocol.ARichiesta || protocol == Protocol.AckNak)
            {
                TransmissionManager.Instance.SendStringEvent -= new SendStringEventHandler(SendString);
            }
            StopConnection();
            base.Stop();
        }
        public void SetBroadCastMessage()
        {
            foreach (NetworkService ns in nsList)
            {
                // Marks only the clients connected now; clients accepted later are not marked.
                ns.myCmd = true;
            }            
        }
        private void StartConnection()
        {
            exit = false;
            // A thread is created only when none exists, so a second Start without Stop does not
            // add another listener.
            if (connection == null)
            {
                System.Threading.ThreadStart ts = Connect;
                connection = new System.Threading.Thread(ts);
                connection.Name = "Connect";
                connection.Start();
            }
        }
        private void StopConnection()
        {
            exit = true;
            try
            {
                if (connection != null)
                {
                    connection.Abort();
                }
            }
            catch
            {
            }
            if (socket != null)
            {
                socket.Close();
                socket = null;
            }
            foreach (NetworkService ns in nsList)
            {
                ns.Close();
            }
            nsList.Clear();
            // Clearing the field lets the next StartConnection create a fresh listener thread.
            connection = null;
        }
        /// <summary>
        /// Waits while the configuration window is open, then binds and listens, then accepts
        /// clients until exit is set. A bind or listen failure is reported and ends the thread;
        /// connection stays set, so a later Start creates no listener until Stop has run.
        /// </summary>
        private void Connect()
        {
            while (TransmissionManager.Instance.ConfigWindowOpen) System.Threading.Thread.Sleep(1000);
            try
            {

                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.OutOfBandInline, true);
                socket.Bind(new IPEndPoint(ipAddress, port));
                // The backlog is the link's configured number of connections (1 by default).
                socket.Listen(maxConnections);
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
                return;
            }
                                   
            while (!exit)
            {
                // Poll takes microseconds, so 5*60*1000 is a 300 ms wait for a pending client.
                // Nothing is accepted while the configuration window is open, and each pass also
                // sleeps one second, so at most one client is accepted per pass.
                if (!TransmissionManager.Instance.ConfigWindowOpen && socket != null && socket.Poll(5 * 60 * 1000, SelectMode.SelectRead)) AddConnection(new NetworkService(socket.Accept(), this));
                System.Threading.Thread.Sleep(1000);
            }
        }

        internal void AddConnection(NetworkService ns)
        {
            nsList.Add(ns);
        }

        internal void RemoveConnection(NetworkService ns)
        {
            ns.Close();
            nsList.Remove(ns);
            ns = null;
        }
              

        private void SendString(object sender, EventArgs args)
        {
            // In AckNak mode, a send request with no connected client while not paused is reported
            // as a missing acknowledgement.
            if (this.protocol == Protocol.AckNak && nsList.Count == 0 && !PauseProcess)
            {
                TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
            }
        }
        private void NewEVDELIXWeighing(ScaleDefinition.IMPPWeight evdelixWeight)
        {
            // Acts only when data is sent at end of operation and the EVDELIX configuration names
            // this link's instance.
            if (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation &&
                !PauseProcess &&
                ConfigFunctions.Instance.ConfigConfigEvdelix.Transmission == Instance) sendStringEvdelix();
        }


        /// <summary>
        /// Unlike SendString, this reports a missing acknowledgement for any protocol whenever no
        /// client is connected.
        /// </summary>
        private void sendStringEvdelix()
        {
            if (this.nsList.Count == 0)
            {
               TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
            }
        }

        public bool Equals(NetworkTransmission other)
        {
            // Instance name, period and checksum are ignored, so two links on the same port with
            // the same protocol, scale and string name compare equal.
            return (this.port == other.port && this.protocol == other.protocol && this.scale == other.scale && this.stringName == other.stringName);
        }

        public override void Pause()
        {
            if (this.nsList == null) return;
            foreach (NetworkService ns in this.nsList)
            {
                // Each client stops both reading and writing before PauseProcess is set.
                ns.StopLettura();
                ns.StopScrittura();
            }
            base.Pause();
        }
        public override void Resume()
        {
            if (this.nsList == null) return;
            foreach (NetworkService ns in this.nsList)
            {
                // Writing restarts only for the request protocol, and reading restarts only when
                // the builder registered under StringName receives commands.
                if (this.Protocol == Protocol.ARichiesta) ns.StartScrittura();
                if (TransmissionManager.Instance.AvailableStrings[this.StringName].ReceiveCommands) ns.StartLettura();
            }
            base.Resume();
        }
    }
}
