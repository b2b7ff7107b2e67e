/*
 * Base for configured transmissions. It holds the settings that subclasses copy from
 * configuration, exposes them read-only, and builds the outgoing string through the assigned
 * builder. Start subscribes to ChangeTrafficLightBit and Stop unsubscribes, so overrides call the
 * base methods after their own work. Pause and Resume only toggle PauseProcess, which subclasses
 * check before reporting a missing acknowledgement.
 */
using System.Net.Sockets;
using TransmissionManager.DBStore;
using Built = TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Configuration;
using TransmissionManager.ExtensionPoint;
using TransmissionManager.Logic;
using Log;
using ScaleDefinition;

namespace TransmissionManager.Transmissions
{
    public class Transmission
    {
        protected string instance;
        protected string decimalSeparator;

        protected string stringName;
        protected string scale;
        protected Protocol protocol;
        protected bool checksum;
        protected int period;
        protected AStringBuilder stringBuilder;
        //parametri BRAMETRO
        protected bool AttesaPesoStabileBrametro;
        protected int TimeOutBrametro;
        //parametri Telecontr
        protected string inputtelecontr;
        protected string XI10_response;
        protected bool suspendTxFromInput = false;

        public string Instance
        {
            get { return instance; }
        }
        public string StringName
        {
            get { return stringName; }
        }
        public int Period
        {
            get { return period; }
        }
        public bool Checksum
        {
            get { return checksum; }
        }
        public Protocol Protocol
        {
            get { return protocol; }
        }
        public AStringBuilder StringBuilder
        {
            get { return stringBuilder; }
        }
        public string Scale
        {
            get { return scale; }
        }
        public bool AttesaPesoStabileS
        {
            get { return AttesaPesoStabileBrametro; }
        }

        public int TimeOutS
        {
            get { return TimeOutBrametro; }
        }
        public string DecimalSeparator
        {
            get { return decimalSeparator; }
        }
        public string InputTelecontr
        {
            get { return inputtelecontr; }
        }
        public string XI10Response
        {
            get { return XI10_response; }
        }

        public bool SuspendTxFromInput
        {
            get { return suspendTxFromInput; }
        }


        public virtual void Start()
        {
            TransmissionManager.Instance.ChangeTrafficLightBit += Instance_ChangeTrafficLightBit;
        }
        public virtual void Pause()
        {
            PauseProcess = true;
        }
        public virtual void Resume()
        {
            PauseProcess = false;
        }
        /// <summary>
        /// Set by Pause and cleared by Resume; NetworkTransmission reports no missing
        /// acknowledgement while it is true.
        /// </summary>
        internal bool PauseProcess
        {
            get;
            set;
        }


        /// <summary>
        /// Passes a traffic-light digit only to an Extended_traffic_light builder on the affected
        /// scale, and a link set to "X" follows whichever scale is current. Example: with scale "X"
        /// and CurrentScale "B", an event for "B" sets the digit and an event for "A" is ignored.
        /// </summary>
        void Instance_ChangeTrafficLightBit(string weighing_scale, string bit)
        {
            if (this.stringBuilder is Strings.Extended_traffic_light)
            {
                if (scale == weighing_scale || (scale == "X" && TransmissionManager.CurrentScale == weighing_scale))
                {
                    (this.stringBuilder as Strings.Extended_traffic_light).TrafficLightBit = bit;
                }
            }
        }
        public virtual void Stop()
        {
            TransmissionManager.Instance.ChangeTrafficLightBit -= Instance_ChangeTrafficLightBit;
        }

        /// <summary>
        /// Chooses the builder call by its concrete type; only the generic Create gets the input
        /// name, and only Brametro gets the stable-weight wait, timeout and request flag.
        /// </summary>
        public virtual string CreateString(bool NetworkRequest)
        {
            if (this.stringBuilder is BrametroStringBuilder)
            {
                // The progressive counter wraps. At 999999 or above it resets to 0 and then
                // increments, so after 999999 the next value passed on is 1.
                if (LogicBrametro.Instance.Progressivo >= 999999)
                {
                    LogicBrametro.Instance.Progressivo = 0;
                }
                LogicBrametro.Instance.Progressivo++;
                return (this.stringBuilder as BrametroStringBuilder).CreateBrametro(decimalSeparator, scale, AttesaPesoStabileS, TimeOutBrametro, NetworkRequest);
            }
            if (this.stringBuilder is CPEStringBuilder)
            {                
                // CPE builders get the manager's PmuCopy instead of the input name.
                return (this.stringBuilder as CPEStringBuilder).CreateCPE(decimalSeparator, scale, TransmissionManager.PmuCopy);
            }
            // Every other builder gets the Telecontr input name, which Extended_traffic_light uses
            // to read that input.
            return (this.stringBuilder.Create(decimalSeparator, scale, inputtelecontr));
        }
    }
}
