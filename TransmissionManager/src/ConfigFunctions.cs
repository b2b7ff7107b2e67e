/*
 * Holds the process-wide configuration for the transmission manager. A single instance, built by
 * the static constructor, owns the data repository and two single-row configuration records:
 * terminal number and EVDELIX settings. Init must run first, creating the repository and then
 * either creating the database file or checking its tables. CaricaConfigurazione then loads both
 * records, creating each with defaults when its table is empty. The public properties read those
 * cached records and turn stored strings and nullable values into typed results with fallbacks.
 */
using System;
using System.IO;
using TransmissionManager.DBStore.PluginTransmissionManager;
using Log;

namespace TransmissionManager
{
    public class ConfigFunctions
    {
        private static ConfigFunctions _instance;
        private DataRepository pConfigRepository;
        private TerminalNumber pConfigTerminalNumber;
        private ConfigEvdelix pConfigConfigEvdelix;

        static ConfigFunctions()
        {
            // Built eagerly, so Instance is never null, but its repository and both records stay
            // null until Init and CaricaConfigurazione have run.
            _instance = new ConfigFunctions();
        }

        public static ConfigFunctions Instance
        {
            get { return _instance; }
        }

        public DataRepository ConfigRepository
        {
            get { return pConfigRepository; }
        }

        public TerminalNumber ConfigTerminalNumber
        {
            get { return pConfigTerminalNumber; }
        }

        public ConfigEvdelix ConfigConfigEvdelix
        {
            get { return pConfigConfigEvdelix; }
        }

        internal void Init()
        {
            // Repeated Init calls keep the existing repository rather than replacing it.
            if (pConfigRepository == null)
            {
                pConfigRepository = new DataRepository();
            }
            // Any failure while creating or checking the database is logged and swallowed, so
            // callers get no signal and later repository reads may fail instead.
            try
            {
                if (!File.Exists(EntityBase.DB_FullName))
                {
                    DatabaseFile.CreateDatabase();
                }
                else
                {
                    DatabaseFile.CheckTables();
                }
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
        }

        internal void CaricaConfigurazione()
        {
            // Both loads read through pConfigRepository, so Init must have been called first or
            // they throw a NullReferenceException.
            CaricaTerminalNumber();
            CaricaConfigEvdelix();
        }

        internal void CaricaTerminalNumber()
        {
            pConfigTerminalNumber = TerminalNumberInstance;
        }

        internal void CaricaConfigEvdelix()
        {
            pConfigConfigEvdelix = ConfigEvdelixInstance;
        }

        private TerminalNumber TerminalNumberInstance
        {
            get
            {
                ITerminalNumberRepository r = pConfigRepository.TerminalNumber;
                TerminalNumber o = null;
                // An empty table means a first run: a row keyed "SingleInstance" is created with
                // these defaults and returned directly; otherwise the row with that key is read
                // back.
                if (r.Count() == 0)
                {
                    o = new TerminalNumber();
                    o.Instance = "SingleInstance";
                    //Valori default per nuova configurazione
                    o.param_TerminalNumber = 0;
                    o.param_ProgressivoBrametro = "1";
                    r.Create(o);
                }
                else
                {
                    o = r.SelectByInstance("SingleInstance");
                }

                return o;
            }
        }

        public int NumeroTerminale 
        {
            get
            {
                // A stored null terminal number is reported as 0.
                return pConfigTerminalNumber.param_TerminalNumber??0;
            } 
        }

        private ConfigEvdelix ConfigEvdelixInstance
        {
            get
            {
                IConfigEvdelixRepository r = pConfigRepository.ConfigEvdelix;
                ConfigEvdelix o = null;
                // Same single-row pattern as TerminalNumberInstance, with defaults for each EVDELIX
                // parameter.
                if (r.Count() == 0)
                {
                    o = new ConfigEvdelix();
                    o.Instance = "SingleInstance";
                    //Valori default per nuova configurazione
                    o.param_TipoRisposta = ConfigEvdelixResponse.Default;
                    o.param_NumeroTerminale = 0;
                    o.param_MemorizzaTara = false;
                    o.param_RichiestaPesatura = WeighingRequest.Default;
                    o.param_TrasmissioneDati = DataTransmission.Default;
                    o.Transmission = String.Empty;
                    o.param_EscludiACKNACK = false;
                    r.Create(o);
                }
                else
                {
                    o = r.SelectByInstance("SingleInstance");
                }

                return o;
            }
        }

        /// <summary>
        /// The explicit numbers let a stored numeric string parse to the same member as its name,
        /// so "2" and "val_NumeroTerminale" both give val_NumeroTerminale.
        /// </summary>
        public enum TipoRispostaType
        {
            val_Standard=0,
            val_Spec = 1,
            val_NumeroTerminale=2,
            val_NumeroMatricola=3
        }

        public enum RichiestaPesaturaType
        {
            val_Serial=0,
            val_Key=1,
        }

        public enum TrasmissioneDatiType
        {
            val_Serial=0,
            val_EndOperation=1,
        }

        // Proprietà EVDELIX
        public string NumeroTerminaleEvdelix 
        { 
            get 
            { 
                // Pads to three digits with leading zeros, so 7 becomes "007"; PadLeft never
                // truncates, so 1234 stays "1234".
                return Convert.ToString(pConfigConfigEvdelix.param_NumeroTerminale).PadLeft(3,'0'); 
            }   
        }

        public bool EscludiACKNACKEvdelix
        { 
            get 
            {
                return pConfigConfigEvdelix.param_EscludiACKNACK ?? false;
            }
        }

        public TipoRispostaType TipoRisposta
        {
            get
            {
                // Enum.Parse ignores case and accepts a member name such as "val_Spec" or a
                // numeric string such as "1"; any other text throws ArgumentException, which this
                // getter does not catch.
                if (String.IsNullOrEmpty(pConfigConfigEvdelix.param_TipoRisposta))
                    return TipoRispostaType.val_Standard;
                else
                    return (TipoRispostaType)Enum.Parse(typeof(TipoRispostaType), pConfigConfigEvdelix.param_TipoRisposta, true);
            }
        }

        public bool MemorizzaTara
        {
            get
            {
                return pConfigConfigEvdelix.param_MemorizzaTara??false;
            }
        }

        public RichiestaPesaturaType RichiestaPesatura
        {
            get
            {
                // Unlike the other two parsed settings, an empty value falls back to parsing
                // WeighingRequest.Default, so that constant must match a RichiestaPesaturaType
                // name or number or this also throws.
                if (String.IsNullOrEmpty(pConfigConfigEvdelix.param_RichiestaPesatura))
                    return (RichiestaPesaturaType)Enum.Parse(typeof(RichiestaPesaturaType), WeighingRequest.Default, true);
                else
                    return (RichiestaPesaturaType)Enum.Parse(typeof(RichiestaPesaturaType), pConfigConfigEvdelix.param_RichiestaPesatura, true);
            }
        }

        public TrasmissioneDatiType TrasmissioneDati
        {
            get
            {
                // An empty stored value yields val_EndOperation directly, without consulting
                // DataTransmission.Default.
                if (String.IsNullOrEmpty(pConfigConfigEvdelix.param_TrasmissioneDati))
                    return TrasmissioneDatiType.val_EndOperation;
                else
                    return (TrasmissioneDatiType)Enum.Parse(typeof(TrasmissioneDatiType), pConfigConfigEvdelix.param_TrasmissioneDati, true);
            }
        }
    }
}
