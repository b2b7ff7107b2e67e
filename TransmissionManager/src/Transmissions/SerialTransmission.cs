/*
 * Drives one serial transmission channel. The constructor reads port, string and timing settings
 * from a Serial record and its COM configuration. Start opens the port and, depending on the
 * protocol, either launches the cyclic writer thread or subscribes SendString to the manager's
 * send event. It also launches a reader thread when the string accepts commands. The reader builds
 * lines up to a carriage return and passes each to ProcessCommand, which checks checksum and
 * terminal number, handles SX and EX itself and answers everything else through RemoteCommands.
 * Sends that wait for an acknowledge first stop the reader so it doesn't consume the reply, then
 * restart it.
 */
using System;

using Log;

using CaldaRel;
using ScaleDefinition;
using TransmissionManager.Localization;
using Resource = TransmissionManager.Localization.Resource;
using TransmissionManager.DBStore;

namespace TransmissionManager.Transmissions
{
    using System.IO;
    using System.IO.Ports;
    using System.Threading;

    using IO_Manager.Input.WeighingEnabled;

    /// <summary>
    /// Class representing Serial tramission port, containing all parameters needed
    /// </summary>
    public class SerialTransmission : Transmission, IEquatable<SerialTransmission>, ITransmission
    {
        // Serial port
        private SerialPort       serialPort;
        /// <summary>
        /// Collects characters since the last carriage return and is reset to null after each line.
        /// Appending to null gives just the new character, so the first character starts a fresh
        /// line.
        /// </summary>
        private string           dataReceived; // Data received from serial port
        /// <summary>
        /// Set by StartScrittura and cleared by StopScrittura; ProcessCommand reads it so that SX
        /// and EX only act when the state actually changes.
        /// </summary>
        private bool             isTransmitting;

        // Threads for writing/reading
        private Thread           scrittura;
        private string comProtocol;
        private Thread           lettura;
        /// <summary>
        /// Loop-exit flags polled by Scrittura and Lettura; the Start methods clear them and the
        /// Stop methods set them.
        /// </summary>
        private bool             exitScrittura;
        private bool             exitLettura;
        /// <summary>
        /// True only for a send triggered by character code 5 on BRAMETRO1. SendString clears it
        /// before an event-driven send, and sendString passes it to CreateString.
        /// </summary>
        private bool             pNetworkRequest;
        
        /// <summary>
        /// The Checksum, Sleep and SuspendTxFromInput settings must be present: .Value and the bool
        /// cast throw on null. The other optional settings fall back to defaults.
        /// </summary>
        public SerialTransmission(DBStore.PluginTransmissionManager.Serial serial)
        {
            instance = serial.Instance;

            //* serial port configuration for transmissions
            serialPort = new SerialPort();
            serialPort.PortName = serial.param_Port;
            // Baud rate and data bits come from the COM configuration as text and are converted
            // here, so non-numeric text throws.
            COMConfiguration com   = Command.GetCOMConfiguration(serialPort.PortName);
            serialPort.BaudRate    = Convert.ToInt32(com.Baud);
            serialPort.DataBits    = Convert.ToInt32(com.Bits);
            
            // "NO" is not a Parity name, so it is mapped by hand. Other values are parsed ignoring
            // case, for example "even" becomes Parity.Even, and unknown names throw
            // ArgumentException.
            if(com.Parity == "NO") serialPort.Parity = Parity.None;
            else serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), com.Parity, true);
            
            serialPort.StopBits    = (StopBits)Enum.Parse(typeof(StopBits), com.Stop, true);

            
            // "Hardware" maps to RTS/CTS. Any other text leaves the handshake at the SerialPort
            // default of None.
            switch (com.Handshake)
            {
			    case "None": 
                    serialPort.Handshake = Handshake.None;
                    break;
			    case "Hardware": 
                    serialPort.Handshake = Handshake.RequestToSend;
                    break;
			    case "XON/XOFF": 
                    serialPort.Handshake = Handshake.XOnXOff;
                    break;
            }
            
            comProtocol             = com.Protocol;

            // The acknowledge loops rely on this: each ReadChar that gets nothing for 3 s throws
            // TimeoutException, and that counts as one failed attempt. Three silent attempts
            // therefore take about 9 s before OnNoAck.
            serialPort.ReadTimeout  = 3000;

            stringName  = serial.param_StringName;
            // stringName is assigned on the line above, so the builder lookup uses the configured
            // name.
            stringBuilder = TransmissionManager.Instance.GetStringBuilder(this.StringName);
            scale       = serial.param_Scale;
            
            decimalSeparator = serial.param_DecimalSeparator;
            protocol             = (Protocol)Enum.Parse(typeof(Protocol), serial.param_Protocol, true);
            checksum             = serial.param_Checksum.Value;
            // The pause in milliseconds between sends of the cyclic writer; Scrittura sleeps this
            // long even when it skips a send.
            period = serial.param_Sleep.Value;

            
            // The value is parsed from its text form, so the stable-weight check defaults to true
            // when the setting is missing.
            if (serial.param_CheckStableWeight != null)
                this.AttesaPesoStabileBrametro = bool.Parse(serial.param_CheckStableWeight.ToString());

            else
                this.AttesaPesoStabileBrametro = true;

            if (serial.param_TimeoutBrametro != null)
                this.TimeOutBrametro = int.Parse(serial.param_TimeoutBrametro);
            else
                this.TimeOutBrametro = 10;

            if (String.IsNullOrEmpty(serial.param_InputTelecontr))
                this.inputtelecontr = String.Empty;
            else
                this.inputtelecontr = serial.param_InputTelecontr.ToString();
            // 20.04.2020 XI10 command response
            if (String.IsNullOrEmpty(serial.param_XI10_response))
                this.XI10_response = String.Empty;
            else
                this.XI10_response = serial.param_XI10_response;
            this.suspendTxFromInput = (bool)serial.param_SuspendTxFromInput;
        }

        /// <summary>
        /// Closing first lets Start be called on an already open port. It needs serialPort, which
        /// Stop and DisposeSerialPort set to null; Pause and Resume leave the port open.
        /// </summary>
        public override void Start()
        {
            if (serialPort.IsOpen)
                serialPort.Close();
            serialPort.Open();
            // Protocols other than these three neither write cyclically nor react to send
            // requests.
            switch (protocol)
            {
                case Protocol.Ciclico:
                    this.StartScrittura();
                    break;
                case Protocol.ARichiesta:
                case Protocol.AckNak:
                    TransmissionManager.Instance.SendStringEvent += new SendStringEventHandler(SendString);
                    break;
                default:
                    break;
            }
            // The reader thread is started only when this string accepts remote commands.
            if (TransmissionManager.Instance.AvailableStrings[stringName].ReceiveCommands)
                this.StartLettura();
            
            TransmissionManager.Instance.NewEVDELIXWeighing += NewEVDELIXWeighing;
            base.Start();
        }

        /// <summary>
        /// The threads are stopped before the port is closed, and each is waited on for up to 2 s.
        /// Removing a new delegate instance works because delegates compare equal by target and
        /// method.
        /// </summary>
        public override void Stop()
        {
            try
            {
                TransmissionManager.Instance.NewEVDELIXWeighing -= NewEVDELIXWeighing;
                this.StopLettura();
                this.StopScrittura();
                
                base.Stop();
                if (serialPort != null)
                {
                    if (protocol == Protocol.ARichiesta || protocol == Protocol.AckNak)
                    {
                        TransmissionManager.Instance.SendStringEvent -= new SendStringEventHandler(SendString);
                    }
                    
                    serialPort.Close();
                    serialPort.Dispose();
                }
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
            }
            finally
            {
                // Nulling the field even after a failed close keeps later cleanup calls from
                // touching a disposed port.
                if (serialPort != null)
                {
                    serialPort = null;
                }
            }
        }

        /// <summary>
        /// A new thread is created only when none is alive; Scrittura clears the field when it
        /// exits. If the old loop is still running, clearing the exit flag lets it carry on.
        /// </summary>
        internal void StartScrittura()
        {
            exitScrittura = false;
            if (scrittura == null)
            {
                scrittura = new Thread(new ThreadStart(Scrittura));
                scrittura.Name = "TransMngr Scrittura";
                scrittura.Start();
            }
            isTransmitting = true;
        }
        
        /// <summary>
        /// Same reuse rule as StartScrittura. When called from the reader thread itself, after an
        /// acknowledge exchange, the flag is cleared and the running loop just continues.
        /// </summary>
        internal void StartLettura()
        {
            exitLettura = false;
            if (lettura == null)
            {
                lettura = new Thread(new ThreadStart(Lettura));
                lettura.Name = "TransMngr Lettura";
                lettura.Start();
            }
        }
        
        /// <summary>
        /// The wait is capped at 2 s. If period is longer, the writer may still be sleeping when
        /// this returns and stops at its next loop check.
        /// </summary>
        internal void StopScrittura()
        {
            exitScrittura = true;
            if (scrittura != null)
            {
                scrittura.Join(2000);
            }
            isTransmitting = false;
        }
        
        /// <summary>
        /// A thread cannot finish while it waits on itself, so the join is skipped when
        /// ProcessCommand calls this on the reader thread. There only the exit flag is set.
        /// </summary>
        internal void StopLettura()
        {
            try
            {
                exitLettura = true;
                if (lettura != null && lettura != Thread.CurrentThread)
                {
                    lettura.Join(2000);
                }
            }
            catch (Exception e)
            {
                LogFile.ReportError(e);
            }
        }

        //Scrive messaggio sul canale seriale e attende risposta ACC / NAK
        public void WriteString(string msg)
        {
            // A null message or a released port makes this a no-op instead of throwing.
            if (msg != null && serialPort != null)
            {
                // For request-driven protocols, stale input is dropped before writing, so a
                // following ACK read sees only the reply to this message.
                if (this.protocol != Protocol.Ciclico)
                    serialPort.DiscardInBuffer();
                serialPort.Write(msg);
            }
        }

        /// <summary>
        /// Called by ProcessCommand on the reader thread for AckNak replies. The message is sent at
        /// most three times: a non-ACK character or a 3 s timeout each add a retry and resend.
        /// After the third failure OnNoAck is raised instead. With its own thread stopped, the
        /// reader cannot consume the reply meanwhile.
        /// </summary>
        public void WriteStringAckNak(string msg)
        {
            StopLettura();

            // Clears bytes already buffered so that only a reply to the coming message is read as
            // the acknowledge.
            serialPort.ReadExisting();

            int retries = 0;

            this.WriteString(msg);
            while (true)
            {
                try
                {
                    int lettura = serialPort.ReadChar();
                    if (Convert.ToString(Convert.ToChar(lettura)) == TransmissionManager.ACK)
                    {
                        TransmissionManager.Instance.OnAck(this, EventArgs.Empty);
                        if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                            StartLettura();
                        return;
                    }
                    else
                    {
                        if (++retries == 3)
                        {
                            TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
                            if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                                StartLettura();
                            return;
                        }
                        else
                            WriteString(msg);
                    }
                }
                catch (TimeoutException)
                {
                    if (++retries == 3)
                    {
                        TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
                        if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                            StartLettura();
                        return;
                    }
                    else
                        WriteString(msg);
                }
            }
        }

        /// <summary>
        /// While the configuration window is open, nothing is read and incoming bytes wait in the
        /// port buffer. Otherwise all available characters are read, then the loop sleeps 200 ms.
        /// </summary>
        private void Lettura()
        {
            try
            {
                while (!exitLettura)
                {
                    if (TransmissionManager.Instance.ConfigWindowOpen)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    
                    while (serialPort.BytesToRead > 0)
                    {
                        int reading = serialPort.ReadChar();

                        // Character code 5 on BRAMETRO1 starts an immediate send on its own thread,
                        // marked as a line request. The character is still appended to the command
                        // buffer below.
                        if (this.StringName == "BRAMETRO1" && Convert.ToChar(reading) == 5)
                        {
                            pNetworkRequest = true;
                            Thread t        = new Thread(new ThreadStart(sendString));
                            t.Name          = "Brametro";
                            t.Start();
                        }

                        // The carriage return is not stored. A line of only a carriage return
                        // hands null to ProcessCommand.
                        if (Convert.ToString(Convert.ToChar(reading)) == "\r")
                        {
                            ProcessCommand(dataReceived);
                            dataReceived = null;
                        }
                        else
                        {
                            dataReceived += Convert.ToString(Convert.ToChar(reading));
                        }
                    }
                    
                    Thread.Sleep(200);
                }
            }
            catch (IOException e)
            {
                LogFile.ShowMessage(Resource.err_SerialRead);
                LogFile.StoreError(e);
                StopScrittura(); // ferma thread chiamante
                ManageSerialPortFailure();
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
                StopScrittura();
                DisposeSerialPort();
            }
            finally
            {
                // Clearing the field lets a later StartLettura create a fresh thread.
                lettura = null;
            }
        }

        /// <summary>
        /// Each pass sends CreateString(false) unless the configuration window is open. When
        /// suspendTxFromInput is set, it also skips the send while weighing is disabled for this
        /// scale.
        /// </summary>
        private void Scrittura()
        {
            try
            {
                while (!exitScrittura)
                {
                    if (!TransmissionManager.Instance.ConfigWindowOpen)
                    {
                        if (!this.suspendTxFromInput || InputWeighingEnableManager.WeighingEnabled(this.Scale))
                        {
                            string message = CreateString(false);
                            WriteString(message);
                        }
                    }
                    System.Threading.Thread.Sleep(period);
                }
            }
            catch (IOException e)
            {
                LogFile.ShowMessage(Resource.err_SerialWrite);
                LogFile.StoreError(e);
                StopLettura(); // ferma thread chiamante
                ManageSerialPortFailure();
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
                StopLettura();
                DisposeSerialPort();
            }
            finally
            {
                // Clearing the field lets a later StartScrittura create a fresh thread.
                scrittura = null;
            }
        }
        
        /// <summary>
        /// The checksum, then the terminal number, are checked and stripped from the end. With
        /// terminal 5, "XN05" plus two checksum characters becomes "XN05" and then "XN". A failed
        /// check drops the line without any reply.
        /// </summary>
        private void ProcessCommand(string receivedString)
        {
            /*se finestra di configurazione aperta non processare comandi*/
            if (TransmissionManager.Instance.ConfigWindowOpen)
                return;

            /*se ricezione comandi disabilitata non processare i comandi*/
            if (!TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                return;

            // 2010-08-27
            if (!String.IsNullOrEmpty(receivedString))
            {
                if (checksum)
                {
                    if (RemoteCommands.Instance.CorrectChecksum(receivedString))
                    {
                        receivedString = receivedString.Substring(0, receivedString.Length - 2);
                    }
                    else
                        return;
                }

                if (ConfigFunctions.Instance.NumeroTerminale > 0)
                {
                    if (CorrectTerminalNumber(receivedString))
                    {
                        receivedString = receivedString.Substring(0, receivedString.Length - 2);
                    }
                    else
                        return;
                }

                string responseString = "??";
                // SX starts cyclic writing and gets no reply; EX stops it and replies OK.
                if (receivedString == "SX")
                {
                    if (!isTransmitting)
                        StartScrittura();
                    return;
                }

                else if (receivedString == "EX")
                {
                    if (isTransmitting)
                        StopScrittura();
                    responseString = "OK";
                }
                else
                {
                    responseString = RemoteCommands.Instance.ProcessCommand(receivedString, this, this.XI10Response, this.Instance);
                    // In AckNak mode no checksum is appended to the response.
                    if(checksum && !RemoteCommands.Instance.AckNak)
                        responseString += RemoteCommands.Instance.CalculateChecksum(responseString);
                }
                //2020-06-04
                responseString = this.FilterResponse(receivedString, responseString); 
                
                // Only real responses wait for an acknowledge; "OK" and "??" are written once
                // without waiting.
                if (RemoteCommands.Instance.AckNak && responseString != "OK" && responseString != "??")
                {
                    WriteStringAckNak(responseString + "\r\n");
                }
                else
                    WriteString(responseString + "\r\n");

                // This fires after the reply is written, for any line containing "MP".
                if (receivedString.Contains("MP"))
                    TransmissionManager.Instance.OnMPFinish(this, EventArgs.Empty);
            }
            else
            {
                // With terminal numbering active an empty line cannot be addressed to this
                // terminal, so it gets no reply. Otherwise it is answered "??".
                if (ConfigFunctions.Instance.NumeroTerminale > 0)
                    return;

                string responseString = "??";
                WriteString(responseString + "\r\n");
            }
        }

        /// <summary>
        /// Replaces the reply to XN or Xn with "??" while transmission is suspended by input and
        /// weighing is disabled. This runs after any checksum is appended, so "??" replaces that
        /// too.
        /// </summary>
        private string FilterResponse(string receivedString, string response)
        {
            switch(receivedString)
            {
                case "XN":
                case "Xn":
                    if (this.SuspendTxFromInput)
                    {
                        if (!InputWeighingEnableManager.WeighingEnabled(this.Scale))
                        {
                            response = "??";
                        }
                    }
                    break;
            }
            return response;
        }
        
        /// <summary>
        /// Handler for the manager's send request. It returns at once when paused. Otherwise the
        /// send runs on a new thread, so the raising code is not blocked by port I/O or acknowledge
        /// waits.
        /// </summary>
        void SendString(object sender, EventArgs args)
        {
            if (this.PauseProcess)
                return;
            //call ARichiesta or AckNack
            Thread t = null;
            switch (protocol)
            {
                case Protocol.ARichiesta:
                    pNetworkRequest = false;
                    t               = new Thread(new ThreadStart(sendString));
                    t.Name          = "A richiesta";
                    t.Start();
                    break;
                case Protocol.AckNak:
                    t      = new Thread(new ThreadStart(sendStringAckNak));
                    t.Name = "AckNack";
                    t.Start();
                    break;
            }
        }
        
        #region EVDELIX

        /// <summary>
        /// Reacts only when data is sent at end of operation and the configured EVDELIX
        /// transmission is this channel's Instance. The send runs on its own thread.
        /// </summary>
        void NewEVDELIXWeighing(IMPPWeight evdelixWeight)
        {
            if(ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation
                    && ConfigFunctions.Instance.ConfigConfigEvdelix.Transmission == this.Instance)
            {
                Thread t = new Thread(new ThreadStart(sendStringEvdelix));
                t.Name = "New Evdelix";
                t.Start();
            }
        }
        
        /// <summary>
        /// Same acknowledge exchange as WriteStringAckNak, but for the end-of-operation string.
        /// With EscludiACKNACKEvdelix set, ack is reported right after the single send without reading.
        /// </summary>
        void sendStringEvdelix()
        {
            // Unlike WriteStringAckNak, this handles its own port errors, because it runs on its
            // own thread.
            try
            {
                StopLettura();
                
                serialPort.ReadExisting();

                int retries   = 0;

                string string1 = TransmissionManager.Instance.ComponiStringaEvdelix();
                
                this.WriteString(string1);
                
                if(ConfigFunctions.Instance.EscludiACKNACKEvdelix)
                {
                    TransmissionManager.Instance.OnAck(this, EventArgs.Empty);
                    if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                        StartLettura();
                    return;
                }
                
                while (true)
                {
                    try
                    {
                        int lettura = serialPort.ReadChar();
                        if (Convert.ToString(Convert.ToChar(lettura)) == TransmissionManager.ACK)
                        {
                            TransmissionManager.Instance.OnAck(this, EventArgs.Empty);
                            if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                                StartLettura();
                            return;
                        }
                        else
                        {
                            if (++retries == 3)
                            {
                                TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
                                if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                                    StartLettura();
                                return;
                            }
                            else
                                WriteString(string1);
                        }
                    }
                    catch (TimeoutException)
                    {
                        if (++retries == 3)
                        {
                            TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
                            if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                                StartLettura();
                            return;
                        }
                        else
                            WriteString(string1);
                    }
                }
            }
            catch (IOException e)
            {
                LogFile.ShowMessage(Resource.err_SerialWrite);
                LogFile.StoreError(e);
                StopLettura(); // ferma thread chiamante
                ManageSerialPortFailure();
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
                StopLettura();
                DisposeSerialPort();
            }
        }
        #endregion EVDELIX

        #region cleaning

        /// <summary>
        /// Detaches this channel from the manager's events and stops the base, but leaves the port
        /// object open and referenced. The failing thread ends right after its catch.
        /// </summary>
        private void ManageSerialPortFailure()
        {
            base.Stop();
            TransmissionManager.Instance.NewEVDELIXWeighing -= NewEVDELIXWeighing;
            if (serialPort != null)
            {
                if (protocol == Protocol.ARichiesta || protocol == Protocol.AckNak)
                {
                    TransmissionManager.Instance.SendStringEvent -= new SendStringEventHandler(SendString);
                }              
            }
        }

        /// <summary>
        /// Does the same cleanup as Stop, except that it waits for no thread. It is called from the
        /// failing thread itself.
        /// </summary>
        private void DisposeSerialPort()
        {
            try
            {
                base.Stop();
                TransmissionManager.Instance.NewEVDELIXWeighing -= NewEVDELIXWeighing;
                if (serialPort != null)
                {
                    if (protocol == Protocol.ARichiesta || protocol == Protocol.AckNak)
                    {
                        TransmissionManager.Instance.SendStringEvent -= new SendStringEventHandler(SendString);
                    }

                    serialPort.Close();
                    serialPort.Dispose();
                }
               
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
            }
            finally
            {
                if (serialPort != null)
                {
                    serialPort = null;
                }
            }
        }
        #endregion cleaning

        #region ARichiesta

        /// <summary>
        /// Sends a single string and does not wait for an acknowledge. pNetworkRequest tells
        /// CreateString whether a character-code-5 line request triggered the send.
        /// </summary>
        public void sendString()
        {
            try
            {
                string stringToSend = CreateString(pNetworkRequest);

                this.WriteString(stringToSend);
            }
            catch (IOException e)
            {
                LogFile.ShowMessage(Resource.err_SerialWrite);
                LogFile.StoreError(e);
                ManageSerialPortFailure();
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
                DisposeSerialPort();
            }
        }

        /// <summary>
        /// Used for AckNak send requests. It follows the same stop-reader, drain, send up to three
        /// times, then restart-reader sequence as WriteStringAckNak, with a freshly built string.
        /// </summary>
        public void sendStringAckNak()
        {
            try
            {

                StopLettura();

                serialPort.ReadExisting();

                int retries = 0;

                string stringToSend = CreateString(false);
                
                this.WriteString(stringToSend);

                while (true)
                {
                    try
                    {
                        int lettura = serialPort.ReadChar();
                        if (Convert.ToString(Convert.ToChar(lettura)) == TransmissionManager.ACK)
                        {
                            TransmissionManager.Instance.OnAck(this, EventArgs.Empty);
                            if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                                StartLettura();
                            return;
                        }
                        else
                        {
                            if (++retries == 3)
                            {
                                TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
                                if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                                    StartLettura();
                                return;
                            }
                            else
                                WriteString(stringToSend);
                        }
                    }
                    catch (TimeoutException)
                    {
                        if (++retries == 3)
                        {
                            TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
                            if (TransmissionManager.Instance.AvailableStrings[this.stringName].ReceiveCommands)
                                StartLettura();
                            return;
                        }
                        else
                            WriteString(stringToSend);
                    }
                }
            }
            catch (IOException e)
            {
                LogFile.ShowMessage(Resource.err_SerialWrite);
                LogFile.StoreError(e);
                StopLettura(); // ferma thread chiamante
                ManageSerialPortFailure();
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
                StopLettura();
                DisposeSerialPort();
            }
        }
        #endregion ARichiesta

        /// <summary>
        /// Expects at least two command characters followed by a two-digit number. For example,
        /// "XN07" matches terminal 7, while "XN" fails the length check and "XN1a" fails the parse;
        /// both return false.
        /// </summary>
        private bool CorrectTerminalNumber(string msg)
        {
            if (msg.Length >= 4)
            {
                try
                {
                    int value = int.Parse(msg.Substring(msg.Length - 2));
                    if (value == ConfigFunctions.Instance.NumeroTerminale)
                        return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Two channels are equal when port name, protocol, scale and string name all match. A null
        /// other, or a released port on either side, throws NullReferenceException.
        /// </summary>
        public bool Equals(SerialTransmission other)
        {
            if (serialPort.PortName == other.serialPort.PortName &&
                protocol == other.protocol &&
                scale == other.scale &&
                stringName == other.stringName)
                return true;
            return false;
        }


        /// <summary>
        /// Both threads are stopped but the port stays open and the event subscriptions stay in
        /// place.
        /// </summary>
        public override void Pause()
        {
            this.StopLettura();
            this.StopScrittura();
            base.Pause();
        }

        /// <summary>
        /// Restarts threads by the same rules as Start but does not reopen the port, so it depends
        /// on the port Pause left open.
        /// </summary>
        public override void Resume()
        {
            if (this.Protocol == Protocol.Ciclico)
                this.StartScrittura();
            if (TransmissionManager.Instance.AvailableStrings[this.StringName].ReceiveCommands)
                this.StartLettura();
            base.Resume();
        }
    }
}
