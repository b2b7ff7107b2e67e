/*
 * Drives one fieldbus channel for a configured string. The constructor reads the stored settings
 * and picks the FieldBusDevice by name. Start chooses the output mode by protocol: the cyclic
 * protocol runs a writer thread; the request and AckNak protocols answer each SendStringEvent on a
 * new thread. When the string receives commands, a reader thread polls the device area and passes
 * CR-terminated commands to RemoteCommands. Every string sent through getCounter begins with a
 * counter character from 1 to 127. Threads stop through exit flags and a 2-second Join, and clear
 * their own field on exit so they can be started again.
 */
using System;
using MultiFieldBus;
using ScaleDefinition;
using System.Threading;
using TransmissionManager.Commands;
using TransmissionManager.Strings;
using Log;

namespace TransmissionManager.Transmissions
    {
    public class FieldbusTransmission : Transmission, IEquatable<FieldbusTransmission>, ITransmission
        {
        /// <summary>
        /// getCounter increments before returning, so the reset value 0 is never sent; the sequence
        /// runs 1 to 127 and then starts again at 1.
        /// </summary>
        private const int Min_Counter = 0;
        private const int Max_Counter = 127;

        private int pCounter = 0;
        private string dataReceived;

        /// <summary>
        /// Tracks whether cyclic writing is on; the SX and EX commands check it to avoid a double
        /// start or stop.
        /// </summary>
        private bool isTransmitting = false;

        private Thread scrittura;
        private Thread lettura;
        private bool exitScrittura;
        private bool exitLettura;

        /// <summary>
        /// Stays null when no device name matches; WriteString then sends nothing, and getData's
        /// failure is logged.
        /// </summary>
        private FieldBusDevice pDevice;
        /// <summary>
        /// First character of the last accepted device message; it filters repeated reads and is
        /// put in front of each reply.
        /// </summary>
        private string pTrigger;

        //serve per capire quando è da trasmettere la stringa quando protocollo a richiesta
        private bool pNetworkRequest;

        #region costruttore

        public FieldbusTransmission(DBStore.PluginTransmissionManager.Fieldbus item)
            {
            instance = item.Instance;
            stringName = item.param_StringName;
            stringBuilder = TransmissionManager.Instance.GetStringBuilder(StringName);
            scale = item.param_Scale;
            decimalSeparator = item.param_DecimalSeparator;
            // Parsing ignores case and throws when the stored protocol name is not a Protocol
            // member.
            protocol = (Protocol)Enum.Parse(typeof(Protocol), item.param_Protocol, true);
            // Value on these stored settings throws when they hold no value, so both must be
            // configured.
            checksum = item.param_Checksum.Value;
            period = item.param_Sleep.Value;

            // The first device with a matching name is used.
            foreach (FieldBusDevice dev in Manager.Instance.Transmissions)
                {
                if (dev.DevName == item.param_DevName)
                    {
                    pDevice = dev;
                    break;
                    }
                }

            // Without a stored setting, waiting for a stable weight is on by default.
            if (item.param_CheckStableWeight != null)
                AttesaPesoStabileBrametro = Convert.ToBoolean(item.param_CheckStableWeight);
            else
                AttesaPesoStabileBrametro = true;

            // Same 10-second default that BRAMETRO1 uses for plain requests.
            if (item.param_TimeoutBrametro != null)
                TimeOutBrametro = int.Parse(item.param_TimeoutBrametro);
            else
                TimeOutBrametro = 10;
            }

        #endregion

        #region start/stop

        /// <summary>
        /// The request and AckNak protocols send only when the event is raised; the remote-commands
        /// protocol relies only on the reader thread, which any protocol gets when its string
        /// receives commands.
        /// </summary>
        public override void Start()
            {
            switch(protocol)
                {
                case global::TransmissionManager.Protocol.Ciclico:
                    StartScrittura();
                    break;
                case global::TransmissionManager.Protocol.ARichiesta:
                case global::TransmissionManager.Protocol.AckNak:
                    TransmissionManager.Instance.SendStringEvent += new SendStringEventHandler(SendString);
                    break;
                case global::TransmissionManager.Protocol.ComandiRemoti:
                    //non faccio nulla. Lo start avverrà in start lettura
                    break;
                }

            if (TransmissionManager.Instance.AvailableStrings[StringName].ReceiveCommands)
                StartLettura();

            TransmissionManager.Instance.NewEVDELIXWeighing += new TransmissionManager.NewEVDELIXWeighingEventHandler(NewEVDELIXWeighing);

            base.Start();
            }

        public override void Stop()
            {
            // Removal works with a new delegate instance because delegates compare equal by target
            // and method.
            TransmissionManager.Instance.NewEVDELIXWeighing -= new TransmissionManager.NewEVDELIXWeighingEventHandler(NewEVDELIXWeighing);

            StopLettura();
            StopScrittura();

            base.Stop();

            // Unsubscribes only for the protocols that subscribed in Start.
            if (protocol == Protocol.ARichiesta || protocol == Protocol.AckNak)
                TransmissionManager.Instance.SendStringEvent -= new SendStringEventHandler(SendString);
            }

        #endregion

        #region funzioni di servizio

        private int getCounter()
            {
            if (pCounter >= Max_Counter)
                resetCounter();

            return ++pCounter;
            }

        private void resetCounter()
            {
            pCounter = Min_Counter;
            }

        #endregion

        #region funzioni di servizio dei thread

        internal void StartScrittura()
            {
            // The first string after a start always carries counter 1.
            resetCounter();

            // The exit flag is cleared before the null check, so a writer loop that has not yet
            // exited keeps running rather than a second one starting.
            exitScrittura = false;

            if (scrittura == null)
                {
                scrittura = new Thread(new ThreadStart(Scrittura))
                    {
                    Name = "TransMngr Scrittura"
                    };
                scrittura.Start();
                }

            isTransmitting = true;
            }

        internal void StartLettura()
            {
            // Clearing the trigger makes the first message read after a start count as new,
            // whatever its trigger.
            pTrigger = null;

            exitLettura = false;

            if (lettura == null)
                {
                lettura = new Thread(new ThreadStart(Lettura))
                    {
                    Name = "TransMngr Lettura"
                    };
                lettura.Start();
                }
            }

        internal void StopScrittura()
            {
            // Waits at most 2 seconds; isTransmitting is cleared even if the thread is still
            // running.
            exitScrittura = true;

            if (scrittura != null)
                scrittura.Join(2000);

            isTransmitting = false;
            }

        internal void StopLettura()
            {
            exitLettura = true;

            if (lettura != null)
                lettura.Join(2000);
            }

        #endregion

        #region funzioni di base (write, read, ...)

        public void WriteString(string msg)
            {
            // Nothing is sent for a null message or when no device was found; device errors are
            // logged, not thrown.
            if (msg != null && pDevice != null)
                {
                try
                    {
                    pDevice.WriteString(msg);
                    }
                catch (Exception excp)
                    {
                    LogFile.StoreError(excp);
                    }
                }
            }

        public void WriteStringAckNak(string msg)
            {
            // The AckNak path writes exactly what the plain path writes.
            WriteString(msg);
            }

        /// <summary>
        /// Repeated reads of an unchanged area are ignored until the sender changes the first
        /// character. The caller ensures the text is not empty.
        /// </summary>
        private bool checkTrigger(string item)
            {
            return (item.Substring(0, 1) != pTrigger); //se il nuovo trigger è diverso dal precedente, aggiorno il precedente
            }

        private string getData()
            {
            try
                {
                string rdArea = pDevice.ReadRDArea(0, 63);

                if (!String.IsNullOrEmpty(rdArea))
                    {
                    // Keeps the text up to the first NUL. Example: "BMP\r\0\0" gives "BMP\r"; with
                    // a new trigger 'B' it returns "MP\r". An area without a NUL makes Substring
                    // throw, which is logged, and the result is null.
                    rdArea = rdArea.Substring(0, rdArea.IndexOf("\0"));
                    if (!String.IsNullOrEmpty(rdArea) && checkTrigger(rdArea))
                        {
                        pTrigger = rdArea.Substring(0, 1);
                            //prendo il primo carattere del messaggio perchè inizia per {CNT}{TRIGGER}$
                        return rdArea.Substring(1);
                        }
                    }
                }
            catch (Exception ex)
                {
                LogFile.StoreError(ex);
                }

            return null;
            }

        #endregion

        #region thread methods

        private void Lettura()
            {
            #region lettura()

            // Polls every 200 ms; while the configuration window is open it waits 1 second per
            // round and reads nothing.
            while (!exitLettura)
                {
                if (TransmissionManager.Instance.ConfigWindowOpen)
                    {
                    Thread.Sleep(1000);
                    continue;
                    }

                try
                    {
                    dataReceived = getData();

                    if (!String.IsNullOrEmpty(dataReceived))
                        {
                        // A message ending in CR is a command; for BRAMETRO1 a single ENQ (char 5)
                        // asks for a reading and waits for a stable weight.
                        if (dataReceived[dataReceived.Length - 1] == '\r')
                            ProcessCommand(dataReceived.Substring(0, dataReceived.Length - 1));
                        else
                            if (StringName == "BRAMETRO1")
                                if ((dataReceived.Length == 1) && (Convert.ToChar(dataReceived[0]) == Convert.ToChar(5)))
                                {
                                    // The flag is handed to CreateString by sendString. The reply
                                    // runs on its own thread so that polling continues.
                                    pNetworkRequest = true;
                                    Thread thSendString = new Thread(new ThreadStart(sendString));
                                    thSendString.Start();
                                }
                        }
                    }
                catch (Exception exc)
                    {
                    LogFile.StoreError(exc);
                    }

                Thread.Sleep(200);
                }

            // Clearing the field lets StartLettura create a new thread after this loop exits.
            lettura = null;

            #endregion
            }

        private void Scrittura()
            {
            #region scrittura()

            // Every period milliseconds, the counter and the current string are written, unless
            // the configuration window is open; errors are logged and the loop goes on.
            while (!exitScrittura)
                {
                try
                    {
                    if (!TransmissionManager.Instance.ConfigWindowOpen)
                        WriteString(Convert.ToChar(getCounter()) + CreateString(false));
                    }
                catch (Exception excp)
                    {
                    LogFile.StoreError(excp);
                    }

                Thread.Sleep(period);
                }

            scrittura = null;

            #endregion
            }

        private void ProcessCommand(string receivedString)
            {
            if (TransmissionManager.Instance.ConfigWindowOpen)
                return;

            // Commands are dropped silently while the configuration window is open or when the
            // string does not receive commands.
            if (!TransmissionManager.Instance.AvailableStrings[StringName].ReceiveCommands)
                return;

            if (!String.IsNullOrEmpty(receivedString))
                {
                if (checksum)
                    {
                    // The last two characters are the checksum and are removed once it checks out;
                    // a command with a bad checksum gets no reply at all.
                    if (RemoteCommands.Instance.CorrectChecksum(receivedString))
                        receivedString = receivedString.Substring(0, receivedString.Length - 2);
                    else
                        {
                        return;
                        }
                    }

                string response = "??";

                // SX starts cyclic writing whatever the configured protocol, and EX stops it;
                // neither sends a reply.
                if (receivedString == "SX")
                    {
                    if (!isTransmitting)
                        StartScrittura();
                    return;
                    }
                else
                    if (receivedString == "EX")
                        {
                        if (isTransmitting)
                            StopScrittura();
                        return;
                        }

                response = RemoteCommands.Instance.ProcessCommand(receivedString, this, XI10Response, Instance);

                // In AckNak mode the reply goes out without a checksum.
                if (checksum && !RemoteCommands.Instance.AckNak)
                    response += RemoteCommands.Instance.CalculateChecksum(response);
                // scrivo la stringa

                if (!string.IsNullOrEmpty(response))
                    {
                    // Both branches send the same text, because WriteStringAckNak only forwards to
                    // WriteString.
                    if (RemoteCommands.Instance.AckNak && response != "OK" && response != "??")
                        WriteStringAckNak(pTrigger + response + "\r\n");
                    else
                        WriteString(pTrigger + response + "\r\n");
                    }
                }
            else
                {
                // An empty command gets "??" without the trigger prefix.
                string response = "??";
                WriteString(response + "\r\n");
                }
            }

        /// <summary>
        /// Processa le richieste di pesata in attesa di risposta (request o AckNak)
        /// </summary>
        private void SendString(object sender, EventArgs args)
            {
            // Requests raised while the channel is paused are ignored.
            if (PauseProcess)
                return;

            Thread thSendString = null;

            switch(protocol)
                {
                case global::TransmissionManager.Protocol.ARichiesta:
                    pNetworkRequest = false; //non è da aspettare, rispondo subito
                    thSendString = new Thread(new ThreadStart(sendString));
                    thSendString.Start();          
                    break;
                case global::TransmissionManager.Protocol.AckNak:
                    // This path does not set pNetworkRequest, so the send uses whatever value the
                    // last request left.
                    thSendString = new Thread(new ThreadStart(sendStringAckNak));
                    thSendString.Start();  
                    break;
                default:
                    return;
                }
            }

        private void NewEVDELIXWeighing(ScaleDefinition.IMPPWeight evdelixWeight)
            {
            // Sends only when data is transmitted at the end of the operation and this channel's
            // Instance is the one configured for EVDELIX. It uses a new thread so that the
            // weighing thread raising the event is not held up.
            if (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation && ConfigFunctions.Instance.ConfigConfigEvdelix.Transmission == Instance)
                {
                Thread thSendStringEvdelix = new Thread(new ThreadStart(sendStringEvdelix));
                thSendStringEvdelix.Start();
                }
            }

        private void sendStringEvdelix()
            {
            // The EVDELIX string is sent with the same counter character as every other send.
            WriteString(Convert.ToChar(getCounter()) + TransmissionManager.Instance.ComponiStringaEvdelix());
            }

        #endregion

        #region sendString metodi

        public void sendString()
            {
            WriteString(Convert.ToChar(getCounter()) + CreateString(pNetworkRequest));
            }


        public void sendStringAckNak()
            {
            sendString();
            }

        #endregion

        #region IEquatable<Fieldbus> Members

        /// <summary>
        /// Compares device name, protocol, scale and string name; other must not be null, and both
        /// channels must have found a device.
        /// </summary>
        public bool Equals(FieldbusTransmission other)
            {
            return
                this.pDevice.DevName == other.pDevice.DevName &&
                this.protocol == other.protocol &&
                this.scale == other.scale &&
                this.stringName == other.stringName;
            }

        #endregion

        #region IPausableProcess Members

        /// <summary>
        /// Only the threads are stopped; the event subscriptions stay in place.
        /// </summary>
        public override void Pause()
            {
            StopLettura();
            StopScrittura();

            base.Pause();
            }

        public override void Resume()
            {
            // The writer restarts only for the cyclic protocol, so a cyclic run started by SX on
            // another protocol does not resume.
            if (this.Protocol == Protocol.Ciclico)
                StartScrittura();

            if (TransmissionManager.Instance.AvailableStrings[StringName].ReceiveCommands)
                StartLettura();

            base.Resume();
            }

        #endregion
        }
    }
