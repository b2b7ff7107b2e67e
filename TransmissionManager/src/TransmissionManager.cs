/*
 * A process-wide singleton that keeps the registry of data-string formats and remote commands used
 * by transmissions, and relays protocol and weighing events to subscribers. Its private
 * constructor registers seven built-in formats and subscribes to the transmit-request input, so
 * any change of that input raises SendStringEvent. Plugins add formats through AddString and
 * commands through AddCommand. GetStringBuilder turns a registered format name into a builder.
 * ExecuteCommand resolves a name first among the plugin commands, then in InternalCmdManager, and
 * answers "??" otherwise. The current scale, the Evdelix string and the transmissions list are
 * static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using CbScale;
using Log;
using ManagedFramework;
using ManagedFramework.Device.IO;
using ManagedFramework.Utility;
using ScaleDefinition;
using TransmissionManager.Commands;
using TransmissionManager.Configuration;
using TransmissionManager.DBStore.PluginTransmissionManager;
using ScaleType = TransmissionManager.DBStore.PluginTransmissionManager.ScaleType;
using TransmissionManager.ExtensionPoint;
using TransmissionManager.Localization;
using TransmissionManager.Strings;
using TransmissionManager.Transmissions;

namespace TransmissionManager
{
   public class TransmissionManager
   {
      public delegate void NewEVDELIXWeighingEventHandler(IMPPWeight evdelixWeight);// Evento di pesatura evdelix su piattaforma

      public const String CRLF = "\r\n";
      public const String CR = "\r";

      #region Controlli stringa

      /// <summary>
      /// One-character strings for the ASCII control codes EOT (4), ENQ (5) and ACK (6), built from
      /// their code points.
      /// </summary>
      public static String EOT = Convert.ToString(Convert.ToChar(4));
      public static String ENQ = Convert.ToString(Convert.ToChar(5));
      public static String ACK = Convert.ToString(Convert.ToChar(6));

      public static string[] XI10List = {Resource.val_XI10_SumScale, Resource.val_XI10_Components};

      #endregion Controlli stringa

      #region singleton

      /// <summary>
      /// Created during type initialization, so the private constructor runs once and the
      /// input-status subscription is made only once.
      /// </summary>
      private static readonly TransmissionManager instance = new TransmissionManager();

      public static TransmissionManager Instance
      {
         get{return instance;}
      }

      #endregion singleton

      #region eventi

      /// <summary>
      /// Raised by SendString, which the transmit-request input handler also calls.
      /// </summary>
      internal event SendStringEventHandler SendStringEvent;

      public event AckEventHandler AckReceived;

      public event NoAckEventHandler NoAckReceived;

      public event MPFinishEventHandler MPFinish;

      public event MCFinishEventHandler MCFinish;

      public event EventHandler EnqReceived;

      public event NewEVDELIXWeighingEventHandler NewEVDELIXWeighing;

      public event NewEVDELIXWeighingEventHandler NewStandardEVDELIXWeighing; 

      public event EventHandler EVDELIXWeighingInProgress;

      public event EventHandler EVDELIXWeighingEnd;

      public event CurrentChangedEventHandler CurrentScaleChanged;

      public event ChangeTrafficLightBitHandler ChangeTrafficLightBit;

      #endregion eventi
      
      private bool configWindowOpen = false;
      /// <summary>
      /// Keyed by format name with the default case-sensitive comparison. The constructor fills it
      /// and AddString extends it.
      /// </summary>
      private Dictionary<String, AvailableString> pAvailableStrings = new Dictionary<string, AvailableString>();
      /// <summary>
      /// Plugin commands only; built-in commands are looked up in InternalCmdManager instead.
      /// </summary>
      private Dictionary<String, ICommand> pAvailableCommands = new Dictionary<string, ICommand>();
      /// <summary>
      /// Starts empty, so ComponiStringaEvdelix yields only checksum and CRLF until a string is set.
      /// </summary>
      private static string pStringaEvdelix = String.Empty;
      private static string pCurrentScale;
      private static string pPmuCopy;

      public static string StringaEvdelix
      {
          get { return pStringaEvdelix; }
          internal set{ pStringaEvdelix = value; }
      }

      public bool ConfigWindowOpen
      {
          get { return configWindowOpen; }
          set { configWindowOpen = value; }
      }

      public Dictionary<string, AvailableString> AvailableStrings
      {
          get { return pAvailableStrings; }
      }

      /// <summary>
      /// The getter re-checks the stored name with ScaleDevice.ValidName on every read, so a name
      /// that is no longer valid reads as null. The setter ignores null, empty or invalid names, so
      /// a set value cannot be cleared to null. Neither accessor raises CurrentScaleChanged; that
      /// event is raised only through OnCurrentScaleChanged.
      /// </summary>
      public static string CurrentScale
      {
          get 
          {
              if (String.IsNullOrEmpty(pCurrentScale))
                  return null;
              if (!CbScale.ScaleDevice.ValidName(pCurrentScale))
                  return null;
              return pCurrentScale;
          }
          set
          {
              if(!String.IsNullOrEmpty(value) && CbScale.ScaleDevice.ValidName(value) && pCurrentScale != value)
                  pCurrentScale = value;
          }
      }

      public static string PmuCopy
      {
          get { return pPmuCopy; }
          set { pPmuCopy = value; }
      }

      /// <summary>
      /// Avverte i client del cambio di un bit traffico
      /// </summary>
      /// <param name="scale">Numero o nome della bilancia</param>
      /// <param name="bit">colore del bit</param>
      public void OnChangeTrafficLightBit(string scale, string bit)
      {
          if (ChangeTrafficLightBit != null)
              ChangeTrafficLightBit(scale, bit);
      }

      /// <summary>
      /// Registers the built-in data-string formats; only ExtendedString, BRAMETRO1 and
      /// Extended-traffic-light accept incoming commands.
      /// </summary>
      private TransmissionManager() 
      {
         AvailableString es = new AvailableString();
         es.ReceiveCommands = true;
         es.StringName = "ExtendedString";
         pAvailableStrings.Add("ExtendedString", es);

         AvailableString cb = new AvailableString();
         cb.ReceiveCommands = false;
         cb.StringName = "CB";
         pAvailableStrings.Add("CB", cb);

         AvailableString bteck = new AvailableString();
         bteck.ReceiveCommands = false;
         bteck.StringName = "ZENDALIA";
         pAvailableStrings.Add("ZENDALIA", bteck);

         AvailableString cardinal = new AvailableString();
         cardinal.ReceiveCommands = false;
         cardinal.StringName = "Cardinal";
         pAvailableStrings.Add("Cardinal", cardinal);

         AvailableString cardinal748p = new AvailableString();
         cardinal748p.ReceiveCommands = false; 
         cardinal748p.StringName = "Cardinal 748P";
         pAvailableStrings.Add("Cardinal 748P", cardinal748p);

         AvailableString brametro1 = new AvailableString();
         brametro1.ReceiveCommands = true;
         brametro1.StringName = "BRAMETRO1";
         pAvailableStrings.Add("BRAMETRO1", brametro1);
         
         AvailableString extTrafficLight = new AvailableString();
         extTrafficLight.ReceiveCommands = true;
         extTrafficLight.StringName = "Extended-traffic-light";
         pAvailableStrings.Add("Extended-traffic-light", extTrafficLight);

         IO_Manager.Input.RequestTx.InputTxManager.InputTxStatusChanged += new EventHandler(InputTxManager_InputTxStatusChanged);
      }

      /// <summary>
      /// Re-registering a name replaces the earlier handler, so the last registration wins.
      /// </summary>
      public void AddCommand(String CommandName, ICommand CommandClass)
      {
         if (pAvailableCommands.ContainsKey(CommandName))
            pAvailableCommands[CommandName] = CommandClass; 
         else
            pAvailableCommands.Add(CommandName, CommandClass);
      }

      /// <summary>
      /// Checks the same two sources, in the same order, that ExecuteCommand uses.
      /// </summary>
      public bool ValidCommand(String CommandName)
      {
         if (pAvailableCommands.ContainsKey(CommandName))
            return true;
         if (InternalCmdManager.ValidCommand(CommandName))
            return true;
         return false;
      }

      public bool IsEvdelixCommand(String CommandName)
      {
          return EvdelixCMD.ValidCommand(CommandName);
      }

      /// <summary>
      /// A plugin command hides an internal command of the same name. XI10resp and processName
      /// reach only internal commands, because plugin Process takes just data, scale, value and
      /// transmission.
      /// </summary>
      public string ExecuteCommand(String name, String data, String scale, String value, ITransmission transmission, String XI10resp, String processName)
      {
         if (pAvailableCommands.ContainsKey(name))
             return pAvailableCommands[name].Process(data, scale, value, transmission);
         if (InternalCmdManager.ValidCommand(name))
             return InternalCmdManager.ExecuteCommand(name, data, scale, value, transmission, XI10resp, processName);
         return "??";
      }

      /// <summary>
      /// The TransmissionOk output is signalled before subscribers run. Subscribers receive this
      /// manager as sender, not the original sender.
      /// </summary>
      internal void OnAck(object sender, EventArgs e)
      {
          IO_Manager.Output.TransmissionOk.TransmissionOkManager.Signal();
         if (AckReceived != null)
             AckReceived(this, e);
      }

      internal void OnMPFinish(object sender, EventArgs e)
      {
          if (MPFinish != null)
              MPFinish(this, e);
      }

      /// <summary>
      /// Signals TransmissionOk like OnAck, but subscribers receive a null sender.
      /// </summary>
      internal void OnMCFinish(object sender, EventArgs e)
      {
          IO_Manager.Output.TransmissionOk.TransmissionOkManager.Signal();
         if (MCFinish != null)
             MCFinish(null, e); 
      }

      /// <summary>
      /// Subscribers run first, then the missing acknowledgement is logged at FATAL level.
      /// </summary>
      internal void OnNoAck(object sender, EventArgs e)
      {
          if(NoAckReceived != null)
            NoAckReceived(this, e);
          Log.LogFile.StoreMessage("NO ACK", DebugLVL.FATAL);
      }

      /// <summary>
      /// In end-of-operation transmission mode, each network transmission in TransmissionsList gets
      /// its broadcast message set before the weighing is triggered. TransmissionsList must
      /// therefore be assigned before a weighing starts in that mode.
      /// </summary>
      public void NuovaPesataEvdelix(String scale)
      {
          if (ConfigFunctions.Instance.TrasmissioneDati == ConfigFunctions.TrasmissioneDatiType.val_EndOperation)
              foreach (Transmission tr in TransmissionsList.Where(q => q is NetworkTransmission))
                  (tr as NetworkTransmission).SetBroadCastMessage();
         EvdelixCMD.pesataEvdelixDaTasto(scale);
      }

      internal void OnCurrentScaleChanged(string scale)
      {
          if (CurrentScaleChanged != null)
              CurrentScaleChanged(scale);
      }

      /// <summary>
      /// Appends the checksum of the current string and then CRLF. For "ABC" the result is "ABC",
      /// then the checksum computed over "ABC", then "\r\n".
      /// </summary>
      internal string ComponiStringaEvdelix()
      {
          String s = StringaEvdelix;
          return s + RemoteCommands.Instance.CalculateChecksum(s) + CRLF;
      }

      public void SendString()
      {
         if (SendStringEvent != null)
            SendStringEvent(this, EventArgs.Empty);
      }

      internal void OnEnqReceived(object sender, EventArgs e)
      {
         if (EnqReceived != null)
            EnqReceived(sender, e); 
      }

      internal void OnNewEVDELIXWeighing(IMPPWeight evdelixWeight)
      {
         if (NewEVDELIXWeighing != null)
            NewEVDELIXWeighing(evdelixWeight);
      }

      public void OnNewStandardEVDELIXWeighing(IMPPWeight evdelixWeight)
      {
          if (NewStandardEVDELIXWeighing != null)
              NewStandardEVDELIXWeighing(evdelixWeight);
      }

      /// <summary>
      /// Raises the event with null EventArgs, so handlers must not read e.
      /// </summary>
      public void OnEVDELIXWeighingInProgress()
      {
         if (EVDELIXWeighingInProgress != null)
            EVDELIXWeighingInProgress(this, null);
      }

      /// <summary>
      /// Passes null EventArgs, the same as OnEVDELIXWeighingInProgress.
      /// </summary>
      public void OnEVDELIXWeighingEnd()
      {
          if (EVDELIXWeighingEnd != null)
              EVDELIXWeighingEnd(this, null);
      }

      internal void AddString(String StringName, AvailableString StringClass)
      {
         // The five built-in formats are returned before any lookup, so a plugin cannot replace
         // them; "BRAMETRO1" and "Extended-traffic-light" are not in this list and can be overwritten
         // by a plugin entry.
         if (StringName == "ExtendedString")
            return;
         if (StringName == "CB")
            return;
         if (StringName == "ZENDALIA")
            return;
         if (StringName == "Cardinal")
            return;
         if (StringName == "Cardinal 748P")
            return;
         // A non-protected name that already exists is replaced; a new name is appended.
         if (pAvailableStrings.ContainsKey(StringName))
            pAvailableStrings[StringName] = StringClass;
         else
         {
            pAvailableStrings.Add(StringName, StringClass);
         }
      }

      /// <summary>
      /// An unregistered name gives null. The seven built-in names are built directly and take only
      /// the ReceiveCommands flag from their dictionary entry. A plugin entry stored under
      /// "BRAMETRO1" or "Extended-traffic-light" still yields the built-in builder, with the
      /// plugin's flag.
      /// </summary>
      internal AStringBuilder GetStringBuilder(String StringName)
      {
         if (!pAvailableStrings.ContainsKey(StringName))
            return null;
         Boolean receiveCmd = pAvailableStrings[StringName].ReceiveCommands;
         if (StringName == "ExtendedString")
            return new ExtendedString(receiveCmd);
         if (StringName == "CB")
            return new CbString(receiveCmd);
         if (StringName == "ZENDALIA")
            return new ZENDALIA(receiveCmd);
         if (StringName == "Cardinal")
            return new Cardinal(receiveCmd);
         if (StringName == "Cardinal 748P")
             return new Cardinal748P(receiveCmd);
         if (StringName == "BRAMETRO1")
             return new BRAMETRO1(receiveCmd);
         if (StringName == "Extended-traffic-light")
             return new Extended_traffic_light(receiveCmd);

         // Any other name is created through Reflection from the entry's PluginName and
         // StringConstructor. The result is cast to AStringBuilder, and its ReceiveCommands is set
         // from the entry.
         AStringBuilder returnValue = (AStringBuilder)Reflection.Instance.CreateObject(pAvailableStrings[StringName].PluginName, pAvailableStrings[StringName].StringConstructor);
         returnValue.ReceiveCommands = pAvailableStrings[StringName].ReceiveCommands;
         return returnValue;
      }

      /// <summary>
      /// Returns a new list, so changes to it leave the registry untouched. The order follows the
      /// dictionary's enumeration.
      /// </summary>
      public List<String> GetStringList()
      {
         List<String> stringList = new List<string>();
         foreach (String s in pAvailableStrings.Keys)
            stringList.Add(s);
         return stringList;
      }

     /// <summary>
     /// A new array is built on each call, holding the comma and point separators with their
     /// localized labels.
     /// </summary>
     internal TransmissionSeparator[] GetTransmissionSeparator()
     {
         return new TransmissionSeparator[] { new TransmissionSeparator(TransmissionSeparator.COMMA, Resource.val_Comma), 
                                             new TransmissionSeparator(TransmissionSeparator.POINT, Resource.val_Point) };
     }

     /// <summary>
     /// The list always starts with an empty entry at index 0 and the "X" selected-scale entry at
     /// index 1; device scales follow from index 2. With device scales "1" and "2" the result is
     /// "", "X", "1", "2".
     /// </summary>
     internal List<ScaleType> GetScaleList()
     {
         List<ScaleType> scaleList = new List<ScaleType>();
         scaleList.Insert(0, new ScaleType(""));
         scaleList.Insert(1, new ScaleType("X", Resource.SelectedScale));
         int i = 2;
         foreach (String sc in ScaleDevice.ScaleList())
         {
             scaleList.Insert(i, new ScaleType(sc));
             i++;
         }
             
         return scaleList;
     }

     /// <summary>
     /// Puts an empty entry in front of the device input names.
     /// </summary>
     internal List<String> GetInputList()
     {
         List<String> inputList = IOManager.InputList();
         inputList.Insert(0, "");
         return inputList;
     }

      /// <summary>
      /// Static flag with no logic; nothing in this class reads or writes it.
      /// </summary>
      public static bool WeighingInProgress
      {
        get;
        set;
      }

      /// <summary>
      /// Only this assembly can assign the list. NuovaPesataEvdelix enumerates it.
      /// </summary>
      public static List<Transmission> TransmissionsList
      {
          get;
          internal set;
      }

       /// <summary>
       /// Delegates to EvdelixCMD; this class keeps no Evdelix state of its own.
       /// </summary>
       public static bool EvdelixInProgress()
       {
           return EvdelixCMD.EvdelixWeighingInProgress();
       }

       /// <summary>
       /// Every status change of the transmit-request input triggers SendString, whatever the new
       /// status is.
       /// </summary>
       private void InputTxManager_InputTxStatusChanged(object sender, EventArgs e)
       {
           SendString();
       }
   }
}
