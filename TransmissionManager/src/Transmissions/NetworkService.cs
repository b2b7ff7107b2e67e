using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CbScale;
using Log;
using IO_Manager;
using IO_Manager.Input.WeighingEnabled;
using ScaleDefinition;

namespace TransmissionManager.Transmissions {
  //Class representing a StateObject for asynchronous read
  public class StateObject {
    public Socket workSocket;
    /// <summary>
    /// Receive size per read. A command longer than this arrives in several reads and is joined in
    /// strBuffer.
    /// </summary>
    public const int BufferSize = 2048;
    public readonly byte[] buffer;
    public StateObject() {
      buffer = new byte[BufferSize];
    }
  }

  /// <summary>
  /// Manda la trasmissione della bilancia sulla connessione di rete e riceve i comandi remoti
  /// </summary>
  class NetworkService : ITransmission
  {
    private readonly NetworkTransmission networkTransmission;
    private bool isTransmitting = false;
    private bool exitScrittura;
    private bool exitLettura;
    private Thread tScrittura;
    public bool myCmd=false;
    private Socket socket;
    /// <summary>
    /// Set while a reply waits for ACK/NAK. Incoming data is then read as the acknowledgement and
    /// not as commands. It is volatile because the receive callback and the sending thread both use
    /// it.
    /// </summary>
    private volatile bool fWaitingAck=false;
    private enum ReceivedInWaiting{Nothing=0, Ack=1, Nack=2}
    private volatile ReceivedInWaiting fReceived=ReceivedInWaiting.Nothing;

    /// <summary>
    /// Contiene i dati ricevuti
    /// </summary>
    private string strBuffer = string.Empty;
    private bool pNetworkRequest=false;

    public NetworkService(Socket s, NetworkTransmission nt) {
      socket = s;
      this.networkTransmission = nt;

      // A paused transmission starts no threads and registers no send handler. Only the EVDELIX
      // subscription is still made.
      if (!nt.PauseProcess) {
        #region create thread
        switch (networkTransmission.Protocol) {
          case Protocol.Ciclico:
            StartScrittura();
            break;
          case Protocol.ARichiesta:
          case Protocol.AckNak:
            // On-request and ack/nak protocols send only when SendStringEvent is raised. Close
            // unsubscribes these same two protocols.
            TransmissionManager.Instance.SendStringEvent += new SendStringEventHandler(SendString);
            break;
          case Protocol.ComandiRemoti:
            break;
        }

        //start the listening thread
        if (TransmissionManager.Instance.AvailableStrings[networkTransmission.StringName].ReceiveCommands
            || networkTransmission.Protocol == Protocol.AckNak) {
          // Ack/nak always needs the reader so that acknowledgements arrive, even when the string
          // takes no commands.
          StartLettura();
        }
        #endregion
      }

      TransmissionManager.Instance.NewEVDELIXWeighing += new TransmissionManager.NewEVDELIXWeighingEventHandler(NewEVDELIXWeighing);
    }

    public void Close() {
      TransmissionManager.Instance.NewEVDELIXWeighing -= new TransmissionManager.NewEVDELIXWeighingEventHandler(NewEVDELIXWeighing);
      if (networkTransmission.Protocol == Protocol.ARichiesta
          || networkTransmission.Protocol == Protocol.AckNak) {
        TransmissionManager.Instance.SendStringEvent -= new SendStringEventHandler(SendString);
      }
      StopLettura();
      StopScrittura();
      if (socket != null) {
        // Shutdown is called before Close so both directions are ended, which also ends the
        // pending BeginReceive.
        socket.Shutdown(SocketShutdown.Both);
        socket.Close();
        socket = null;
      }
    }

    #region Scrittura

    /// <summary>
    /// Inizia l'execution thread di scrittura se non ancora iniziato
    /// </summary>
    internal void StartScrittura() {
      exitScrittura = false;
      // Restarting reuses a running thread: clearing the exit flag is enough. The thread sets
      // tScrittura to null when it ends.
      if (tScrittura == null) {
        tScrittura = new Thread(Scrittura);
        tScrittura.Name = "Scrittura";
        tScrittura.Start();
      }
      isTransmitting = true;
    }

    internal void StopScrittura() {
      exitScrittura = true;
      isTransmitting = false;
    }

    /// <summary>
    /// Esegue il lavoro in background
    /// </summary>
    private void Scrittura() {
      try {
        // This clears the flag at thread start, so a StopScrittura issued before the thread runs
        // is lost.
        exitScrittura = false;
        while (!exitScrittura) {
          // While the configuration window is open, nothing is sent but the period wait still
          // runs.
          if (!TransmissionManager.Instance.ConfigWindowOpen) {
            try {
              #region write
              // If transmission can be suspended from an input, a string is sent only while
              // weighing is enabled for this scale.
              if (!networkTransmission.SuspendTxFromInput
                  || InputWeighingEnableManager.WeighingEnabled(networkTransmission.Scale)) {
                //costruisce la stringa con il formato della trasmissione
                string tempStr = networkTransmission.CreateString(false);
                //la invia sul socket
                WriteString(tempStr);
              }
              #endregion
            }
            catch (Exception e) {
              LogFile.StoreError(e);
              StopScrittura();
              networkTransmission.RemoveConnection(this);
            }
          }

          // wait and respect polling cycle
          System.Threading.Thread.Sleep(networkTransmission.Period);
        }
      }
      catch (Exception ex) {
        LogFile.StoreError(ex);
        StopScrittura();
        networkTransmission.RemoveConnection(this);
      }
      finally {
        tScrittura = null;
      }
    }

    #endregion

    #region Lettura

    internal void StartLettura() {
      exitLettura = false;
      StateObject StateObj = new StateObject();
      StateObj.workSocket = socket;
      socket.BeginReceive(StateObj.buffer, 0, StateObject.BufferSize, 0, Read_Callback, StateObj);
    }

    /// <summary>
    /// When a string is received the data is analyzed by ProcessData function and
    /// then handled by ProcessCommand function
    /// </summary>
    private void Read_Callback(IAsyncResult ar) {
      // After StopLettura the callback neither processes data nor re-arms the receive, which ends
      // the read loop.
      if (exitLettura) {
        return;
      }
      //if new data has arrived alerts the application
      try {
        //Retreive the StateObject from the asynchronous state parameter
        StateObject StateObj = (StateObject)ar.AsyncState;
        // get the socket from the StateObj
        Socket s = StateObj.workSocket;
        //Find out how many bytes have been read asynchronously
        int bytesRead = s.EndReceive(ar);

        //Has any data arrived?
        if (bytesRead >= 1) {
          //Handle the data that arrived
          ProcessData(StateObj.buffer, bytesRead);
          //relaunch the async read
          s.BeginReceive(StateObj.buffer, 0, StateObject.BufferSize, 0, Read_Callback, StateObj);
        }
        else {
          //empty string; means connection is down
          throw new ApplicationException("[TM] Socket disconnected by client.");
        }
      }
      catch (ApplicationException) {
        // A zero-byte read means the client closed the connection. It is dropped without logging
        // an error.
        networkTransmission.RemoveConnection(this);
      }
      catch (Exception e) {
        LogFile.StoreError(e);
        networkTransmission.RemoveConnection(this);
      }
    }

    /// <summary>
    /// Analizes data contained in the passed array and extract commands
    /// </summary>
    private void ProcessData(byte[] data, int size) {
      // While waiting, the whole chunk is compared with ACK. Anything else, including partial
      // data, counts as NAK, and the buffer is discarded.
      if (fWaitingAck) {
        fReceived = System.Text.Encoding.ASCII.GetString(data, 0, size) == TransmissionManager.ACK ? 
          ReceivedInWaiting.Ack : ReceivedInWaiting.Nack;
        strBuffer = string.Empty;
        return;
      }

      strBuffer += System.Text.Encoding.ASCII.GetString(data, 0, size);

      List<char> terminator = new List<char>();
      // The BRAMETRO1 string uses only ENQ as terminator; every other string uses only CR.
      if (networkTransmission.StringName == "BRAMETRO1") {
        terminator.Add('\u0005');
      }
      else {
        terminator.Add('\r');
      }

      //cerca nei dati ricevuti i caratteri CR o ENQ
      for (int index = strBuffer.IndexOfAny(terminator.ToArray()); index != -1;
          strBuffer = strBuffer.Remove(0, index + 1), index = strBuffer.IndexOfAny(terminator.ToArray())) {
        // The loop removes everything up to and including each terminator. ENQ triggers a weight
        // send; CR ends a command, which is then executed.
        switch (strBuffer[index]) {
          //comando di richiesta peso
          case '\u0005':
            // Marks the send as a network request so CreateString can format it that way.
            pNetworkRequest = true;
            Thread t = new Thread(sendString);
            t.Start();

            continue;
          //fine comando
          case '\r':
            break;

          default:
            continue;
        }

        string receivedString = strBuffer.Substring(0, index);
        ProcessCommand(receivedString);
      }
    }

    internal void StopLettura() {
      exitLettura = true;
    }

    #endregion

    #region Write and receive

    /// <summary>
    /// Scrive immediatamente una stringa sul socket
    /// </summary>
    public void WriteString(string msg) {
      if (msg == null || socket == null) {
        return;
      }
      byte[] buff = System.Text.Encoding.ASCII.GetBytes(msg);
      socket.Send(buff, buff.Length, SocketFlags.None);
    }

    public void WriteStringAckNak(string msg) {
      try {
        fReceived = ReceivedInWaiting.Nothing;
        // Waiting starts before the string leaves, so an acknowledgement that comes at once is
        // read as one.
        fWaitingAck = true;
        WriteString(msg);
        ushort retryCount = 0;
        //max 3 tentativi
        while (true) {
          // 30 polls of 100 ms give about 3 s per attempt. There are at most 3 sends, after which
          // OnNoAck is raised.
          int timeout = 30;
          while (timeout > 0) {
            if (fReceived != ReceivedInWaiting.Nothing) {
              break;
            }
            timeout--;
            System.Threading.Thread.Sleep(100);
          }
          if (fReceived == ReceivedInWaiting.Ack) {
            TransmissionManager.Instance.OnAck(this, EventArgs.Empty);
            return;
          }
          else if ((++retryCount) == 3) {
            TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
            return;
          }
          fReceived = ReceivedInWaiting.Nothing;
          WriteString(msg);
        }
      }
      catch {
        TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
        networkTransmission.RemoveConnection(this);
      }
      finally {
        fWaitingAck = false;
        fReceived = ReceivedInWaiting.Nothing;
      }
    }

    /// <summary>
    /// Esegue il comando ricevuto e invia la risposta, con ritrasmissione se il protocollo è ack/nak.
    /// </summary>
    private void ProcessCommand(string receivedString) {
      if (TransmissionManager.Instance.ConfigWindowOpen) {
        return;
      }

      //Eventuali comandi inviati dal terminale vengono ignorati se la stringa non li ammette
      if (!TransmissionManager.Instance.AvailableStrings[networkTransmission.StringName].ReceiveCommands) {
        return;
      }

      if (!string.IsNullOrEmpty(receivedString)) {
        //calcola il checksum
        if (networkTransmission.Checksum) {
          if (!RemoteCommands.Instance.CorrectChecksum(receivedString)) {
            return;
          }
          else {
            // The last two characters are the checksum and are removed before the command is
            // interpreted.
            receivedString = receivedString.Substring(0, receivedString.Length - 2);
          }
        }

        string response = "??";
        //Comando di “Partenza Trasmissione” che abilita la stringa in trasmissione ciclica
        if (receivedString == "SX") {
          if (!isTransmitting) {
            StartScrittura();
          }
          // "SX" gets no reply at all, while "EX" answers "OK".
          return;
        }
        //Comando di “Stop Trasmissione” che interrompe la trasmissione ciclica
        else if (receivedString == "EX") {
          if (isTransmitting) {
            StopScrittura();
          }
          response = "OK";
        }
        else {
          //Validazione ed esecuzione dei comandi remoti
          response =
            RemoteCommands.Instance.ProcessCommand(receivedString, this, networkTransmission.XI10Response, networkTransmission.Instance);

          //calcola il checksum
          if (networkTransmission.Checksum && !RemoteCommands.Instance.AckNak) {
            response += RemoteCommands.Instance.CalculateChecksum(response);
          }
        }

        // The filter also runs on "EX", but it changes only XN and Xn replies.
        response = FilterResponse(receivedString, response);

        try {
          //Se il protocollo è ack/nak e la risposta contiene dati viene inviata con ritrasmissione
          if (RemoteCommands.Instance.AckNak && response != "OK" && response != "??") {
            WriteStringAckNak(response + "\r\n");
          }
          else {
            WriteString(response + "\r\n");
          }
          if (receivedString.Contains("MP")) {
            TransmissionManager.Instance.OnMPFinish(this, EventArgs.Empty);
          }
        }
        catch (Exception e) {
          LogFile.StoreError(e);
          networkTransmission.RemoveConnection(this);
        }
      }
      else {
        try {
          WriteString("??" + "\r\n");
        }
        catch (Exception e) {
          LogFile.StoreError(e);
          networkTransmission.RemoveConnection(this);
        }
      }
    }

    /// <summary>
    /// La funzione deve filtrare il valore in uscita nel caso in cui non venga ammesso.
    /// Nel caso in cui XN o Xn vengano ammesse ma non vi siano le condizioni deve impostare
    /// il valore a ??
    /// </summary>
    private string FilterResponse(string receivedString, string response) {
      switch (receivedString) {
        case "XN":
        case "Xn":
          if (networkTransmission.SuspendTxFromInput
              && !InputWeighingEnableManager.WeighingEnabled(networkTransmission.Scale)) {
            response = "??";
          }
          break;
      }
      return response;
    }

    private void SendString(object sender, EventArgs args) {
      if (networkTransmission.PauseProcess) {
        return;
      }
      switch (networkTransmission.Protocol) {
        case Protocol.ARichiesta:
          // A send raised by the event is not a network request. ENQ-triggered sends set this flag
          // to true instead.
          pNetworkRequest = false;
          Thread t = new Thread(sendString);
          t.Name = "sendString";
          t.Start();
          break;
        case Protocol.AckNak:
          t = new Thread(sendStringAckNak);
          t.Name = "sendStringAckNak";
          t.Start();
          break;
      }
    }

    private void NewEVDELIXWeighing(IMPPWeight evdelixWeight) {
      if (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation
          && ConfigFunctions.Instance.ConfigConfigEvdelix.Transmission == networkTransmission.Instance
          && !networkTransmission.PauseProcess) {
        Thread t = new Thread(sendStringEvdelix);
        t.Start();
      }
    }

    private void sendStringEvdelix() {
      try {
        // EVDELIX strings are sent only on a connection whose myCmd flag is set. The finally block
        // clears it after each attempt.
        if (!myCmd) {
          return;
        }
        fReceived = ReceivedInWaiting.Nothing;
        string response = TransmissionManager.Instance.ComponiStringaEvdelix();
        WriteString(response);
        // With ACK/NAK disabled for EVDELIX, success is reported as soon as the string has been
        // written.
        if (ConfigFunctions.Instance.EscludiACKNACKEvdelix) {
          fWaitingAck = false;
          fReceived = ReceivedInWaiting.Nothing;
          TransmissionManager.Instance.OnAck(this, EventArgs.Empty);
          return;
        }
        fWaitingAck = true;
        ushort retryCount = 0;
        //max 3 tentativi
        while (true) {
          int timeout = 30;
          while (timeout > 0) {
            if (fReceived != ReceivedInWaiting.Nothing) {
              break;
            }
            timeout--;
            System.Threading.Thread.Sleep(100);
          }
          if (fReceived == ReceivedInWaiting.Ack) {
            TransmissionManager.Instance.OnAck(this, EventArgs.Empty);
            return;
          }
          else if ((++retryCount) == 3) {
            TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
            return;
          }
          fReceived = ReceivedInWaiting.Nothing;
          WriteString(response);
        }
      }
      catch {
        TransmissionManager.Instance.OnNoAck(this, EventArgs.Empty);
        networkTransmission.RemoveConnection(this);
      }
      finally {
        fWaitingAck = false;
        myCmd = false;
        fReceived = ReceivedInWaiting.Nothing;
      }
    }

    private void sendString() {
      try {
        string msg = networkTransmission.CreateString(pNetworkRequest);
        WriteString(msg);
      }
      catch (Exception e) {
        LogFile.StoreError(e);
        networkTransmission.RemoveConnection(this);
      }
    }

    private void sendStringAckNak() {
      //costruisce la stringa con il formato della trasmissione
      string msg = networkTransmission.CreateString(false);
      WriteStringAckNak(msg);
    }

    #endregion


  }
}
