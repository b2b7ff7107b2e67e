/*
 * Wraps one weighing device reached over a LocalCommunication channel and addressed by a
 * single-character instance name. It exposes live readings, device commands and a cached, editable
 * parameter set. Live members such as weights, status words, cell lists and diagnostics,
 * calibration and sampling forward to the channel on every access, and only the repeater model is
 * kept between calls. The cached parameters follow a cycle: EnterParamMode loads them, building
 * pParameters on the first load from the scale kind and hardware model read at that moment.
 * Callers then edit values through the PARAM_ properties, SaveParameters writes the whole list
 * back and reloads it, and ExitParamMode clears the modified flags before leaving parameter mode.
 * GetErrorList turns one status-word read and one scale-status read into a list of code strings.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ScaleDefinition;
using Log;

namespace TelriVan
{
    /// <summary>
    /// Base for one scale reached through a LocalCommunication channel and addressed by a
    /// single-character instance name. Every ScaleParameter field is a cached copy of one device
    /// parameter. Only the ones added to pParameters for the current scale kind are loaded, saved
    /// or checked for changes. All other members read or command the device on each call.
    /// </summary>
    abstract class Scale
    {
        #region DATA
        /// <summary>
        /// Passed as the first argument of every channel call in this class, so each read, write
        /// and command is aimed at this one instance. It is protected and is not assigned anywhere
        /// in this class.
        /// </summary>
        protected char pInstanceName;
        /// <summary>
        /// The single channel through which every device read, write and command in this class
        /// goes. It must be set before any member that talks to the device is used, because nothing
        /// here checks it for null.
        /// </summary>
        protected LocalCommunication pCommunication;
        /// <summary>
        /// Each field below wraps one named parameter built from a ScaleParameter name constant.
        /// Its Value is the local copy that the PARAM_ properties read and write. In this class
        /// that Value is filled by the Load and Refresh calls and sent to the device by the Save
        /// call, and only while the field sits in pParameters.
        /// </summary>
        private ScaleParameter pPARAM_NET_IP_PORT = new ScaleParameter(ScaleParameter.PARAM_IP_PORT);
        private ScaleParameter pPARAM_NET_IP = new ScaleParameter(ScaleParameter.PARAM_IP);
        private ScaleParameter pPARAM_NET_ALIAS = new ScaleParameter(ScaleParameter.PARAM_ALIAS);

        /// <summary>
        /// PROTOCOL and PORT are added by the NET, REPEATER and INTERNAL sets. The other fields in
        /// this group appear only in repeater sets: SORG for CMA and PGE_EHP, STAUT for CMA and
        /// ESTESA, and the rest for a single repeater kind each.
        /// </summary>
        private ScaleParameter pPARAM_PROTOCOL = new ScaleParameter(ScaleParameter.PARAM_PROTOCOL);
        private ScaleParameter pPARAM_PORT = new ScaleParameter(ScaleParameter.PARAM_PORT);
        private ScaleParameter pPARAM_SORG = new ScaleParameter(ScaleParameter.PARAM_SORG);
        private ScaleParameter pPARAM_NTERMCMA = new ScaleParameter(ScaleParameter.PARAM_NTERMCMA);
        private ScaleParameter pPARAM_ABILAZZ = new ScaleParameter(ScaleParameter.PARAM_ABILAZZ);
        /// <summary>
        /// The field name is pPARAM_ABLTARA, but it holds PARAM_ABILTARA, and it is read through
        /// the PARAM_ABILTARA and PARAM_ABILTARA_BOOL properties.
        /// </summary>
        private ScaleParameter pPARAM_ABLTARA = new ScaleParameter(ScaleParameter.PARAM_ABILTARA);
        private ScaleParameter pPARAM_ABILTARAP = new ScaleParameter(ScaleParameter.PARAM_ABILTARAP);
        private ScaleParameter pPARAM_STAUT = new ScaleParameter(ScaleParameter.PARAM_STAUT);
        private ScaleParameter pPARAM_TIPOBILEST = new ScaleParameter(ScaleParameter.PARAM_TIPOBILEST);
        private ScaleParameter pPARAM_MODOEST = new ScaleParameter(ScaleParameter.PARAM_MODOEST);
        private ScaleParameter pPARAM_NCANALEPGE = new ScaleParameter(ScaleParameter.PARAM_NCANALEPGE);
        
        /// <summary>
        /// The eleven converter fields from C_ZERO to C_INT2S are listed only for INTERNAL scales,
        /// where all of them are added without any hardware test.
        /// </summary>
        private ScaleParameter pPARAM_C_ZERO = new ScaleParameter(ScaleParameter.PARAM_C_ZERO);
        private ScaleParameter pPARAM_C_FS = new ScaleParameter(ScaleParameter.PARAM_C_FS);
        private ScaleParameter pPARAM_P_FS = new ScaleParameter(ScaleParameter.PARAM_P_FS);
        private ScaleParameter pPARAM_P_INTC = new ScaleParameter(ScaleParameter.PARAM_P_INTC);
        private ScaleParameter pPARAM_C_INTC = new ScaleParameter(ScaleParameter.PARAM_C_INTC);
        private ScaleParameter pPARAM_P_INT2C = new ScaleParameter(ScaleParameter.PARAM_P_INT2C);
        private ScaleParameter pPARAM_C_INT2C = new ScaleParameter(ScaleParameter.PARAM_C_INT2C);
        private ScaleParameter pPARAM_P_INTS = new ScaleParameter(ScaleParameter.PARAM_P_INTS);
        private ScaleParameter pPARAM_C_INTS = new ScaleParameter(ScaleParameter.PARAM_C_INTS);
        private ScaleParameter pPARAM_P_INT2S = new ScaleParameter(ScaleParameter.PARAM_P_INT2S);
        private ScaleParameter pPARAM_C_INT2S = new ScaleParameter(ScaleParameter.PARAM_C_INT2S);

        /// <summary>
        /// Most of this group is listed only for INTERNAL scales. FILT_FIR, F_HIMON, NCELLE and the
        /// COEF fields are added there only under the hardware checks in InitInternalParameters.
        /// TEMPOLET and DEST are also listed for a CMA repeater, and FILTRD for both sum kinds.
        /// </summary>
        private ScaleParameter pPARAM_TEMPOLET = new ScaleParameter(ScaleParameter.PARAM_TEMPOLET);
        private ScaleParameter pPARAM_VCONV = new ScaleParameter(ScaleParameter.PARAM_VCONV);
        private ScaleParameter pPARAM_FILTRD = new ScaleParameter(ScaleParameter.PARAM_FILTRD);
        private ScaleParameter pPARAM_FILT_MON = new ScaleParameter(ScaleParameter.PARAM_FILT_MON);
        private ScaleParameter pPARAM_FILT_SOM = new ScaleParameter(ScaleParameter.PARAM_FILT_SOM);
        private ScaleParameter pPARAM_FILT_FIR = new ScaleParameter(ScaleParameter.PARAM_FILT_FIR);
        private ScaleParameter pPARAM_F_HIMON = new ScaleParameter(ScaleParameter.PARAM_F_HIMON);
        private ScaleParameter pPARAM_NCELLE = new ScaleParameter(ScaleParameter.PARAM_NCELLE);
        private ScaleParameter pPARAM_DEST = new ScaleParameter(ScaleParameter.PARAM_DEST);
        private ScaleParameter pPARAM_CORREZ = new ScaleParameter(ScaleParameter.PARAM_CORREZ);
        private ScaleParameter pPARAM_COEF1 = new ScaleParameter(ScaleParameter.PARAM_COEF1);
        private ScaleParameter pPARAM_COEF2 = new ScaleParameter(ScaleParameter.PARAM_COEF2);
        private ScaleParameter pPARAM_COEF3 = new ScaleParameter(ScaleParameter.PARAM_COEF3);
        private ScaleParameter pPARAM_COEF4 = new ScaleParameter(ScaleParameter.PARAM_COEF4);
        private ScaleParameter pPARAM_COEF5 = new ScaleParameter(ScaleParameter.PARAM_COEF5);
        private ScaleParameter pPARAM_COEF6 = new ScaleParameter(ScaleParameter.PARAM_COEF6);
        private ScaleParameter pPARAM_COEF7 = new ScaleParameter(ScaleParameter.PARAM_COEF7);
        private ScaleParameter pPARAM_COEF8 = new ScaleParameter(ScaleParameter.PARAM_COEF8);
        private ScaleParameter pPARAM_COEF9 = new ScaleParameter(ScaleParameter.PARAM_COEF9);
        private ScaleParameter pPARAM_COEF10 = new ScaleParameter(ScaleParameter.PARAM_COEF10);
        private ScaleParameter pPARAM_COEF11 = new ScaleParameter(ScaleParameter.PARAM_COEF11);
        private ScaleParameter pPARAM_COEF12 = new ScaleParameter(ScaleParameter.PARAM_COEF12);

        /// <summary>
        /// DD, UNITM, N_RANG and the three MAX fields belong to the INTERNAL and configurable-sum
        /// sets and to some repeater sets. The standard sum and NET sets use none of them.
        /// </summary>
        private ScaleParameter pPARAM_DD = new ScaleParameter(ScaleParameter.PARAM_DD);
        private ScaleParameter pPARAM_UNITM = new ScaleParameter(ScaleParameter.PARAM_UNITM);
        private ScaleParameter pPARAM_N_RANG = new ScaleParameter(ScaleParameter.PARAM_N_RANG);
        private ScaleParameter pPARAM_MAX = new ScaleParameter(ScaleParameter.PARAM_MAX);
        private ScaleParameter pPARAM_MAX1 = new ScaleParameter(ScaleParameter.PARAM_MAX1);
        private ScaleParameter pPARAM_MAX2 = new ScaleParameter(ScaleParameter.PARAM_MAX2);

        /// <summary>
        /// The fields from 2_MAX to LEGALE2 form the block shared by INTERNAL and the configurable
        /// sum kind. DISTARA and TBLOC also appear in repeater sets, and TBLOC, NCSTAB and DDSTAB
        /// in the standard sum set.
        /// </summary>
        private ScaleParameter pPARAM_2_MAX = new ScaleParameter(ScaleParameter.PARAM_2_MAX);
        private ScaleParameter pPARAM_2_MAX1 = new ScaleParameter(ScaleParameter.PARAM_2_MAX1);
        private ScaleParameter pPARAM_2_MAX2 = new ScaleParameter(ScaleParameter.PARAM_2_MAX2);
        private ScaleParameter pPARAM_2_DD = new ScaleParameter(ScaleParameter.PARAM_2_DD);
        private ScaleParameter pPARAM_2_UNITM = new ScaleParameter(ScaleParameter.PARAM_2_UNITM);
        private ScaleParameter pPARAM_DISTARA = new ScaleParameter(ScaleParameter.PARAM_DISTARA);
        private ScaleParameter pPARAM_TBLOC = new ScaleParameter(ScaleParameter.PARAM_TBLOC);
        private ScaleParameter pPARAM_PESMIN = new ScaleParameter(ScaleParameter.PARAM_PESMIN);
        private ScaleParameter pPARAM_DDSTAB = new ScaleParameter(ScaleParameter.PARAM_DDSTAB);
        private ScaleParameter pPARAM_Z_FORZ = new ScaleParameter(ScaleParameter.PARAM_Z_FORZ);
        private ScaleParameter pPARAM_Z_TRAC = new ScaleParameter(ScaleParameter.PARAM_Z_TRAC);
        private ScaleParameter pPARAM_NCSTAB = new ScaleParameter(ScaleParameter.PARAM_NCSTAB);
        private ScaleParameter pPARAM_TARAIMP = new ScaleParameter(ScaleParameter.PARAM_TARAIMP);
        private ScaleParameter pPARAM_F_ACCE = new ScaleParameter(ScaleParameter.PARAM_F_ACCE);
        private ScaleParameter pPARAM_MEMANUAL = new ScaleParameter(ScaleParameter.PARAM_MEMANUAL);
        private ScaleParameter pPARAM_AZZAUTO = new ScaleParameter(ScaleParameter.PARAM_AZZAUTO);
        private ScaleParameter pPARAM_NCAM1EST = new ScaleParameter(ScaleParameter.PARAM_NCAM1EST);
        private ScaleParameter pPARAM_LEGALE = new ScaleParameter(ScaleParameter.PARAM_LEGALE);
        private ScaleParameter pPARAM_LEGALE2 = new ScaleParameter(ScaleParameter.PARAM_LEGALE2);

        /// <summary>
        /// Holds the parameters managed for the current scale kind. Change detection, saving,
        /// loading and refreshing all walk only this list. Fields not added to it stay unloaded.
        /// </summary>
        private List<ScaleParameter> pParameters = new List<ScaleParameter>();

        #region PARAM SUM
        /// <summary>
        /// NSOMME is listed for both sum kinds. GESTPS and GESTTARA are listed only for the
        /// standard one, and SOVSOM and AZZBILSOM only for the configurable one.
        /// </summary>
        private ScaleParameter pPARAM_NSOMME = new ScaleParameter(ScaleParameter.PARAM_NSOMME);
        private ScaleParameter pPARAM_GESTPS = new ScaleParameter(ScaleParameter.PARAM_GESTPS);
        private ScaleParameter pPARAM_GESTTARA = new ScaleParameter(ScaleParameter.PARAM_GESTTARA);
        private ScaleParameter pPARAM_SOVSOM = new ScaleParameter(ScaleParameter.PARAM_SOVSOM);
        private ScaleParameter pPARAM_AZZBILSOM = new ScaleParameter(ScaleParameter.PARAM_AZZBILSOM);

        #endregion
        /// <summary>
        /// Caches the repeater model. It stays empty until CmaRepeaterModel is first read.
        /// </summary>
        private string pCmaRepeaterModel = string.Empty;
        #endregion

        #region METHODS
        /// <summary>
        /// A NET scale manages only protocol, port and the network address fields.
        /// </summary>
        private void InitNetParameter()
        {
            // InitParameters calls this for ScaleType.REMOTE. It is the only set that puts
            // PROTOCOL and PORT before the other entries, and it makes no device query while
            // building the list.
            pParameters.Add(pPARAM_PROTOCOL);
            pParameters.Add(pPARAM_PORT);
            pParameters.Add(pPARAM_NET_IP_PORT);
            pParameters.Add(pPARAM_NET_IP);
            pParameters.Add(pPARAM_NET_ALIAS);
        }

        /// <summary>
        /// Like every plain PARAM_ property, this reads and writes only the cached copy. A value
        /// set here reaches the device only through SaveParameters, and only when the field is in
        /// pParameters for the current kind.
        /// </summary>
        public string PARAM_NET_IP
        {
            get { return pPARAM_NET_IP.Value; }
            set { pPARAM_NET_IP.Value = value; }
        }

        public string PARAM_NET_IP_PORT
        {
            get { return pPARAM_NET_IP_PORT.Value; }
            set { pPARAM_NET_IP_PORT.Value = value; }
        }

        public string PARAM_NET_ALIAS
        {
            get { return pPARAM_NET_ALIAS.Value; }
            set { pPARAM_NET_ALIAS.Value = value; }
        }

        /// <summary>
        /// The parameter set depends on the repeater kind reported by the device. Unknown kinds
        /// fall to the default set. STAUT is listed only for CMA and ESTESA.
        /// </summary>
        private void InitSerialParameter()
        {
            // RepeterType is a live read, so the device's answer during the first LoadParameters
            // fixes the set for this object. The string switch is exact and case-sensitive.
            switch (RepeterType)
            {
                // CMA gets eight entries. These include the four fields that also have _BOOL
                // properties: ABILAZZ, ABILTARA, ABILTARAP and STAUT.
                case "CMA":
                    pParameters.Add(pPARAM_SORG);
                    pParameters.Add(pPARAM_NTERMCMA);
                    pParameters.Add(pPARAM_ABILAZZ);
                    pParameters.Add(pPARAM_ABLTARA);
                    pParameters.Add(pPARAM_ABILTARAP);
                    pParameters.Add(pPARAM_DEST);
                    pParameters.Add(pPARAM_TEMPOLET);
                    pParameters.Add(pPARAM_STAUT);
                    break;
                // ESTESA is the only repeater set with TIPOBILEST and MODOEST. It also keeps all
                // three MAX fields together with DD and N_RANG.
                case "ESTESA":
                    pParameters.Add(pPARAM_TIPOBILEST);
                    pParameters.Add(pPARAM_MODOEST);
                    pParameters.Add(pPARAM_MAX);
                    pParameters.Add(pPARAM_MAX1);
                    pParameters.Add(pPARAM_MAX2);
                    pParameters.Add(pPARAM_DD);
                    pParameters.Add(pPARAM_N_RANG);
                    pParameters.Add(pPARAM_STAUT);
                    break;
                // CB has the smallest repeater set, with only DD and UNITM before the common tail.
                case "CB":
                    pParameters.Add(pPARAM_DD);
                    pParameters.Add(pPARAM_UNITM);
                    break;
                // PGE_EHP has the largest repeater set, with ten entries before PROTOCOL and PORT,
                // and it is the only one with NCANALEPGE.
                case "PGE_EHP":
                    pParameters.Add(pPARAM_SORG);
                    pParameters.Add(pPARAM_NCANALEPGE);
                    pParameters.Add(pPARAM_DISTARA);
                    pParameters.Add(pPARAM_TBLOC);
                    pParameters.Add(pPARAM_UNITM);
                    pParameters.Add(pPARAM_N_RANG);
                    pParameters.Add(pPARAM_DD);
                    pParameters.Add(pPARAM_MAX);
                    pParameters.Add(pPARAM_MAX1);
                    pParameters.Add(pPARAM_MAX2);
                    break;
                // Any other reply, including an empty or null one, gets this five-entry set.
                default:
                    pParameters.Add(pPARAM_MAX);
                    pParameters.Add(pPARAM_DD);
                    pParameters.Add(pPARAM_UNITM);
                    pParameters.Add(pPARAM_DISTARA);
                    pParameters.Add(pPARAM_TBLOC);
                    break;
            }
            // Added after the switch for every repeater kind, so these two are always the last two
            // entries of a repeater list.
            pParameters.Add(pPARAM_PROTOCOL);
            pParameters.Add(pPARAM_PORT);
        }

        public string PARAM_PORT
        {
            get { return pPARAM_PORT.Value; }
            set { pPARAM_PORT.Value = value; }
        }

        public string PARAM_PROTOCOL
        {
            get { return pPARAM_PROTOCOL.Value; }
            set { pPARAM_PROTOCOL.Value = value; }
        }

        /// <summary>
        /// Listed only for CMA and PGE_EHP repeaters, so on other kinds a value set here is not
        /// saved.
        /// </summary>
        public string PARAM_SORG
        {
            get { return pPARAM_SORG.Value; }
            set { pPARAM_SORG.Value = value; }
        }

        /// <summary>
        /// Listed only for a CMA repeater.
        /// </summary>
        public string PARAM_NTERMCMA
        {
            get { return pPARAM_NTERMCMA.Value; }
            set { pPARAM_NTERMCMA.Value = value; }
        }

        /// <summary>
        /// Listed only for a PGE_EHP repeater.
        /// </summary>
        public string PARAM_NCANALEPGE
        {
            get { return pPARAM_NCANALEPGE.Value; }
            set { pPARAM_NCANALEPGE.Value = value; }
        }

        public string PARAM_ABILAZZ
        {
            get { return pPARAM_ABILAZZ.Value; }
            set { pPARAM_ABILAZZ.Value = value; }
        }

        /// <summary>
        /// Only the exact, case-sensitive strings "SI" and "NO" convert. Any other stored value,
        /// including empty, throws. Setting writes "SI" or "NO" into the cached parameter, which
        /// marks the configuration for SaveParameters.
        /// </summary>
        public bool PARAM_ABILAZZ_BOOL
        {
            get
            {
                switch (pPARAM_ABILAZZ.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_ABILAZZ not valid");
                }
            }
            set
            {
                // A bool always maps to "SI" or "NO", so a value set here reads back through the
                // getter without throwing. The same holds for every _BOOL setter in this class.
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_ABILAZZ.Value = val;
            }
        }

        public string PARAM_ABILTARA
        {
            get { return pPARAM_ABLTARA.Value; }
            set { pPARAM_ABLTARA.Value = value; }
        }

        /// <summary>
        /// The same SI/NO conversion as PARAM_ABILAZZ_BOOL, applied to the ABILTARA field, which is
        /// listed only for a CMA repeater.
        /// </summary>
        public bool PARAM_ABILTARA_BOOL
        {
            get
            {
                switch (pPARAM_ABLTARA.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_ABILAZZ not valid");
                }
            }
            set
            {
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_ABLTARA.Value = val;
            }
        }

        public string PARAM_ABILTARAP
        {
            get { return pPARAM_ABILTARAP.Value; }
            set { pPARAM_ABILTARAP.Value = value; }
        }

        /// <summary>
        /// The same SI/NO conversion, applied to ABILTARAP, which is listed only for a CMA
        /// repeater.
        /// </summary>
        public bool PARAM_ABILTARAP_BOOL
        {
            get
            {
                switch (pPARAM_ABILTARAP.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_ABILAZZ not valid");
                }
            }
            set
            {
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_ABILTARAP.Value = val;
            }
        }

        public string PARAM_STAUT
        {
            get { return pPARAM_STAUT.Value; }
            set { pPARAM_STAUT.Value = value; }
        }

        /// <summary>
        /// The same SI/NO conversion. The value is meaningful only after a load on a CMA or ESTESA
        /// repeater, the only sets that hold STAUT.
        /// </summary>
        public bool PARAM_STAUT_BOOL
        {
            get
            {
                switch (pPARAM_STAUT.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_STAUT not valid");
                }
            }
            set
            {
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_STAUT.Value = val;
            }
        }

        /// <summary>
        /// Listed only for an ESTESA repeater, as is PARAM_TIPOBILEST below.
        /// </summary>
        public string PARAM_MODOEST
        {
            get { return pPARAM_MODOEST.Value; }
            set { pPARAM_MODOEST.Value = value; }
        }

        public string PARAM_TIPOBILEST
        {
            get { return pPARAM_TIPOBILEST.Value; }
            set { pPARAM_TIPOBILEST.Value = value; }
        }

        /// <summary>
        /// Parameter list for a INTERNAL scale. Several steps query the device while the list is
        /// being built: the model, the DILINK check and two single-parameter reads. The resulting
        /// list therefore depends on the hardware connected at the first load.
        /// </summary>
        private void InitInternalParameters()
        {
            // The entries from here to LEGALE are added for every INTERNAL scale, whatever the
            // hardware. The model-dependent entries follow afterwards.
            pParameters.Add(pPARAM_DD);
            pParameters.Add(pPARAM_UNITM);
            pParameters.Add(pPARAM_N_RANG);

            pParameters.Add(pPARAM_MAX);
            pParameters.Add(pPARAM_MAX1);
            pParameters.Add(pPARAM_MAX2);

            pParameters.Add(pPARAM_2_MAX);
            pParameters.Add(pPARAM_2_MAX1);
            pParameters.Add(pPARAM_2_MAX2);
            pParameters.Add(pPARAM_2_DD);
            pParameters.Add(pPARAM_2_UNITM);

            pParameters.Add(pPARAM_DISTARA);
            pParameters.Add(pPARAM_TBLOC);
            pParameters.Add(pPARAM_PESMIN);
            pParameters.Add(pPARAM_DDSTAB);
            pParameters.Add(pPARAM_Z_FORZ);
            pParameters.Add(pPARAM_Z_TRAC);
            pParameters.Add(pPARAM_NCSTAB);
            pParameters.Add(pPARAM_TARAIMP);
            pParameters.Add(pPARAM_F_ACCE);
            pParameters.Add(pPARAM_MEMANUAL);
            pParameters.Add(pPARAM_NCAM1EST);
            pParameters.Add(pPARAM_AZZAUTO);

            //PARAMETRI DEL CONVERTITORE INTERNO
            pParameters.Add(pPARAM_C_ZERO);
            pParameters.Add(pPARAM_C_FS);
            pParameters.Add(pPARAM_P_FS);
            pParameters.Add(pPARAM_P_INTC);
            pParameters.Add(pPARAM_C_INTC);
            pParameters.Add(pPARAM_P_INT2C);
            pParameters.Add(pPARAM_C_INT2C);
            pParameters.Add(pPARAM_P_INTS);
            pParameters.Add(pPARAM_C_INTS);
            pParameters.Add(pPARAM_P_INT2S);
            pParameters.Add(pPARAM_C_INT2S);

            pParameters.Add(pPARAM_CORREZ);
            pParameters.Add(pPARAM_TEMPOLET);
            pParameters.Add(pPARAM_VCONV);
            pParameters.Add(pPARAM_DEST);
            pParameters.Add(pPARAM_FILTRD);
            pParameters.Add(pPARAM_FILT_SOM);
            pParameters.Add(pPARAM_FILT_MON);

            // The IsDILINK test right after this makes the first CmaRepeaterModel read of this
            // method if the model is not yet cached.
            pParameters.Add(pPARAM_LEGALE);
            // DILINK models do not get the second legal parameter.
            if (!IsDILINK)
            {
                pParameters.Add(pPARAM_LEGALE2);
            }

            // The cell count and coefficients are listed only for hardware with cells. DILINK-A
            // stops at eight coefficients, and all other models with cells get twelve.
            if (HasCells)
            {
                pParameters.Add(pPARAM_NCELLE);

                pParameters.Add(pPARAM_COEF1);
                pParameters.Add(pPARAM_COEF2);
                pParameters.Add(pPARAM_COEF3);
                pParameters.Add(pPARAM_COEF4);
                pParameters.Add(pPARAM_COEF5);
                pParameters.Add(pPARAM_COEF6);
                pParameters.Add(pPARAM_COEF7);
                pParameters.Add(pPARAM_COEF8);
                // Reaching this point means IsDigital did not throw, so the model is no longer
                // "CMA" and CmaRepeaterModel returns it without reading the device again, unless
                // the cached value is empty.
                if (CmaRepeaterModel != "DILINK-A")
                {
                    pParameters.Add(pPARAM_COEF9);
                    pParameters.Add(pPARAM_COEF10);
                    pParameters.Add(pPARAM_COEF11);
                    pParameters.Add(pPARAM_COEF12);
                }

            }
            // The FIR filter and F_HIMON are listed only when the device returns a non-empty value
            // for them. GetSingleParameter turns any read failure into null, so an unsupported
            // parameter is left out instead of failing.
            if (!string.IsNullOrEmpty(GetSingleParameter(ScaleParameter.PARAM_FILT_FIR)))
            {
                pParameters.Add(pPARAM_FILT_FIR);
            }
            if (!string.IsNullOrEmpty(GetSingleParameter(ScaleParameter.PARAM_F_HIMON)))
            {
                pParameters.Add(pPARAM_F_HIMON);
            }

            // Every kind except NET and the two sum kinds ends with PROTOCOL and PORT.
            pParameters.Add(pPARAM_PROTOCOL);
            pParameters.Add(pPARAM_PORT);
        }

        /// <summary>
        /// Listed only for INTERNAL scales whose HasCells was true at the first load.
        /// </summary>
        public string PARAM_NCELLE
        {
            get { return pPARAM_NCELLE.Value; }
            set { pPARAM_NCELLE.Value = value; }
        }

        /// <summary>
        /// An empty or null cell count gives 0. A non-numeric value makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public int PARAM_NCELLE_INT
        {
            get
            {
                if (String.IsNullOrEmpty(pPARAM_NCELLE.Value))
                    return 0;
                return Convert.ToInt32(pPARAM_NCELLE.Value);
            }
        }

        /// <summary>
        /// Listed for CMA repeaters and for INTERNAL scales. PARAM_TEMPOLET has the same two sets.
        /// </summary>
        public string PARAM_DEST
        {
            get { return pPARAM_DEST.Value; }
            set { pPARAM_DEST.Value = value; }
        }

        /// <summary>
        /// Exposed under a name different from its field, which holds PARAM_CORREZ. It is listed
        /// only for INTERNAL scales.
        /// </summary>
        public string PARAM_CORRECTION
        {
            get { return pPARAM_CORREZ.Value; }
            set { pPARAM_CORREZ.Value = value; }
        }

        public string PARAM_TEMPOLET
        {
            get { return pPARAM_TEMPOLET.Value; }
            set { pPARAM_TEMPOLET.Value = value; }
        }

        /// <summary>
        /// Listed only for INTERNAL scales.
        /// </summary>
        public string PARAM_VCONV
        {
            get { return pPARAM_VCONV.Value; }
            set { pPARAM_VCONV.Value = value; }
        }

        /// <summary>
        /// The converter values are kept and returned as text exactly as loaded or set. No numeric
        /// check or conversion is done in this class.
        /// </summary>
        public string PARAM_C_ZERO
        {
            get { return pPARAM_C_ZERO.Value; }
            set { pPARAM_C_ZERO.Value = value; }
        }

        public string PARAM_C_FS
        {
            get { return pPARAM_C_FS.Value; }
            set { pPARAM_C_FS.Value = value; }
        }

        public string PARAM_P_FS
        {
            get { return pPARAM_P_FS.Value; }
            set { pPARAM_P_FS.Value = value; }
        }

        public string PARAM_P_INTC
        {
            get { return pPARAM_P_INTC.Value; }
            set { pPARAM_P_INTC.Value = value; }
        }

        public string PARAM_C_INTC
        {
            get { return pPARAM_C_INTC.Value; }
            set { pPARAM_C_INTC.Value = value; }
        }

        public string PARAM_P_INT2C
        {
            get { return pPARAM_P_INT2C.Value; }
            set { pPARAM_P_INT2C.Value = value; }
        }

        public string PARAM_C_INT2C
        {
            get { return pPARAM_C_INT2C.Value; }
            set { pPARAM_C_INT2C.Value = value; }
        }

        public string PARAM_P_INTS
        {
            get { return pPARAM_P_INTS.Value; }
            set { pPARAM_P_INTS.Value = value; }
        }

        public string PARAM_C_INTS
        {
            get { return pPARAM_C_INTS.Value; }
            set { pPARAM_C_INTS.Value = value; }
        }

        public string PARAM_P_INT2S
        {
            get { return pPARAM_P_INT2S.Value; }
            set { pPARAM_P_INT2S.Value = value; }
        }

        public string PARAM_C_INT2S
        {
            get { return pPARAM_C_INT2S.Value; }
            set { pPARAM_C_INT2S.Value = value; }
        }

        /// <summary>
        /// Coefficients are loaded and saved only for models with cells, and each is held as plain
        /// text with no range check here.
        /// </summary>
        public string PARAM_COEF1
        {
            get { return pPARAM_COEF1.Value; }
            set { pPARAM_COEF1.Value = value; }
        }

        public string PARAM_COEF2
        {
            get { return pPARAM_COEF2.Value; }
            set { pPARAM_COEF2.Value = value; }
        }

        public string PARAM_COEF3
        {
            get { return pPARAM_COEF3.Value; }
            set { pPARAM_COEF3.Value = value; }
        }

        public string PARAM_COEF4
        {
            get { return pPARAM_COEF4.Value; }
            set { pPARAM_COEF4.Value = value; }
        }

        public string PARAM_COEF5
        {
            get { return pPARAM_COEF5.Value; }
            set { pPARAM_COEF5.Value = value; }
        }

        public string PARAM_COEF6
        {
            get { return pPARAM_COEF6.Value; }
            set { pPARAM_COEF6.Value = value; }
        }

        public string PARAM_COEF7
        {
            get { return pPARAM_COEF7.Value; }
            set { pPARAM_COEF7.Value = value; }
        }

        public string PARAM_COEF8
        {
            get { return pPARAM_COEF8.Value; }
            set { pPARAM_COEF8.Value = value; }
        }

        /// <summary>
        /// On a DILINK-A scale, COEF9 to COEF12 are not in pParameters. Values set through these
        /// four properties therefore stay local, and SaveParameters does not send them.
        /// </summary>
        public string PARAM_COEF9
        {
            get { return pPARAM_COEF9.Value; }
            set { pPARAM_COEF9.Value = value; }
        }

        public string PARAM_COEF10
        {
            get { return pPARAM_COEF10.Value; }
            set { pPARAM_COEF10.Value = value; }
        }

        public string PARAM_COEF11
        {
            get { return pPARAM_COEF11.Value; }
            set { pPARAM_COEF11.Value = value; }
        }

        public string PARAM_COEF12
        {
            get { return pPARAM_COEF12.Value; }
            set { pPARAM_COEF12.Value = value; }
        }

        /// <summary>
        /// Listed for INTERNAL scales and for both sum kinds.
        /// </summary>
        public string PARAM_FILTRD
        {
            get { return pPARAM_FILTRD.Value; }
            set { pPARAM_FILTRD.Value = value; }
        }

        /// <summary>
        /// Listed only when the device gave a non-empty answer to the FIR probe while the INTERNAL
        /// list was built. Otherwise a value set here stays local.
        /// </summary>
        public string PARAM_FILT_FIR
        {
            get { return pPARAM_FILT_FIR.Value; }
            set { pPARAM_FILT_FIR.Value = value; }
        }

        /// <summary>
        /// FILT_MON and FILT_SOM are listed only for INTERNAL scales.
        /// </summary>
        public string PARAM_FILT_MON
        {
            get { return pPARAM_FILT_MON.Value; }
            set { pPARAM_FILT_MON.Value = value; }
        }

        public string PARAM_FILT_SOM
        {
            get { return pPARAM_FILT_SOM.Value; }
            set { pPARAM_FILT_SOM.Value = value; }

        }

        /// <summary>
        /// Listed only under the same non-empty probe rule as FILT_FIR.
        /// </summary>
        public string PARAM_F_HIMON
        {
            get { return pPARAM_F_HIMON.Value; }
            set { pPARAM_F_HIMON.Value = value; }
        }

        /// <summary>
        /// The local variable shadows the field of the same name and holds the string value. A null
        /// value throws, just as any string other than "SI" or "NO" does.
        /// </summary>
        public bool PARAM_F_HIMON_BOOL
        {
            get
            {
                string pPARAM_F_HIMON = this.PARAM_F_HIMON;
                if (pPARAM_F_HIMON != null)
                {
                    if (pPARAM_F_HIMON == "SI")
                    {
                        return true;
                    }
                    else if (pPARAM_F_HIMON == "NO")
                    {
                        return false;
                    }
                }
                throw new Exception("pPARAM_F_HIMON not valid");
            }
            set
            {
                string str = string.Empty;
                if (value)
                {
                    str = "SI";
                }
                else
                {
                    str = "NO";
                }
                this.pPARAM_F_HIMON.Value = str;
            }
        }

        /// <summary>
        /// A fresh status word is read from the device on each access.
        /// </summary>
        private StatusWord16 StatusWord
        {
            get
            {
                string statusWord = pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.STATUS_WORD);
                return new StatusWord16(statusWord);
            }
        }

        /// <summary>
        /// A fresh scale status is read from the device on each access.
        /// </summary>
        private DigitalScaleStaus ScaleStatus
        {
            get
            {
                return new DigitalScaleStaus(pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SCALE_STATUS));
            }
        }

        /// <summary>
        /// Builds the list of error codes from one status-word read and one scale-status read. Both
        /// are taken up front, so every check works on the same snapshot. erasable comes back true
        /// unless the configuration is broken, the converter failure has no specific cause, or the
        /// weight is invalid without warm-up. At most one of the three outer branches runs, in
        /// priority order: configuration error, then converter failure, then invalid weight on an
        /// unsealed scale. An empty list means no error was found.
        /// </summary>
        public List<string> GetErrorList(ref bool erasable)
        {
            // The list and the ref flag are the two outputs. The flag is overwritten before any
            // check, so its incoming value never matters.
            List<string> errorList = new List<string>();
            StatusWord16 status = StatusWord;
            DigitalScaleStaus scaleStatus = ScaleStatus;
            erasable = true;
            // A configuration error hides every other condition. Only "1D" (digital) or "1A"
            // (analogue) is reported.
            if (status.ConfigError)
            {
                erasable = false;
                // IsDigital reads the repeater model and throws while the model is still "CMA". In
                // that case this call throws instead of returning a list.
                errorList.Add(IsDigital ? "1D" : "1A");
            }
            else if (status.ConverterFailure)
            {
                // The converter-failure code "6" starts from IdError. Any of the new-system,
                // replacement-card or replacement-cell conditions replaces it with its own code,
                // so "6" appears only when none of them is set.
                bool convFail = scaleStatus.IdError;
                // The two voltage errors are added independently and do not clear convFail. For
                // example, with ScaleVoltageError and IdError set and no replacement flag, the
                // list is ["11", "6"].
                if (scaleStatus.ScaleVoltageError)
                {
                    errorList.Add("11");
                }
                if (scaleStatus.CellVoltageError)
                {
                    errorList.Add("12");
                }
                if (scaleStatus.NewSystem)
                {
                    errorList.Add("9");
                    convFail = false;
                }
                if (scaleStatus.ReplacementCard)
                {
                    errorList.Add("8");
                    convFail = false;
                }
                if (scaleStatus.ReplacementCell)
                {
                    errorList.Add("7");
                    convFail = false;
                }
                if (convFail)
                {
                    errorList.Add("6");
                }
                // These three conditions add their codes after any "6", whatever the other flags
                // are. For example, with only IdError and ScaleWarmup set, the list is ["6",
                // "21"], its count is not zero, and erasable stays true.
                if (scaleStatus.ScaleNotConfigured)
                {
                    errorList.Add("10");
                }
                if (scaleStatus.ScaleTemperatureError)
                {
                    errorList.Add("13");
                }
                if (scaleStatus.ScaleWarmup)
                {
                    errorList.Add("21");
                }
                // None of the specific converter conditions was set. The generic configuration
                // code is reported instead, so that a converter failure never yields an empty
                // list.
                if (errorList.Count == 0)
                {
                    erasable = false;
                    errorList.Add(IsDigital ? "1D" : "1A");
                }
            }
            else if (status.InvalidWeight && !status.SealedScale)
            {
                // The warm-up code is the only entry this branch reports as clearable. In every
                // other invalid-weight case the list gets a single empty-string entry, and
                // erasable becomes false.
                if (IsDigital && scaleStatus.ScaleWarmup)
                {
                    if (scaleStatus.ScaleWarmup)
                    {
                        errorList.Add("21");
                    }
                }
                else
                {
                    // For example, an analogue scale with InvalidWeight set and not sealed returns
                    // [""] with erasable false. A sealed scale with the same flag skips this
                    // branch and returns an empty list with erasable true.
                    erasable = false;
                    errorList.Add("");
                }
            }
            // When none of the three outer conditions holds, the list is empty and erasable stays
            // true.
            return errorList;
        }

        /// <summary>
        /// Writes a fixed 16-character value into the scale status and returns the device's reply.
        /// </summary>
        public string ResetError()
        {
            return pCommunication.SetReplayToValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SCALE_STATUS, "0000000000000000");
        }

        /// <summary>
        /// These readings make one channel read per access and cache nothing, so two reads in a row
        /// may return different values.
        /// </summary>
        public string MainInterval
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.MAIN_INTERVAL); }
        }

        public string MainMeasureUnit
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.MAIN_MEASURE_UNIT); }
        }

        public string MainWR1Interval
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.MAIN_WR1_INTERVAL); }
        }

        public string MainWR2Interval
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.MAIN_WR2_INTERVAL); }
        }

        public string SecInterval
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SEC_INTERVAL); }
        }

        public string SecWR1Interval
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SEC_WR1_INTERVAL); }
        }

        public string SecWR2Interval
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SEC_WR2_INTERVAL); }
        }

        public string UnitSelection
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.UNIT_SELECTION); }
        }

        /// <summary>
        /// Sends the input text to the device and returns the device's reply. No rounding is done
        /// locally, and the other Round methods work the same way on their own properties.
        /// </summary>
        public string RoundValueToMainUnit(string ValueIN)
        {
            return pCommunication.SetReplayToValue(pInstanceName, ScaleProperties.ScalesPropertiesType.ROUND_VALUE_TO_MAIN_UNIT, ValueIN);
        }

        public string RoundValueToSecUnit(string ValueIN)
        {
            return pCommunication.SetReplayToValue(pInstanceName, ScaleProperties.ScalesPropertiesType.ROUND_VALUE_TO_SEC_UNIT, ValueIN);
        }

        /// <summary>
        /// The channel's bool is returned as it is. A false result is not retried, logged or turned
        /// into an exception.
        /// </summary>
        public bool ChangeUnit()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.CHANGE_UNIT));
        }

        /// <summary>
        /// Kinds not handled here add nothing. The list then stays empty, and LoadParameters will
        /// call this again on every load.
        /// </summary>
        protected virtual void InitParameters()
        {
            // Type is read live, so the kind reported at the first load decides the set. Because
            // the method is virtual, a subclass override replaces this mapping, and LoadParameters
            // calls it only while pParameters is empty.
            switch (Type)
            {
                case ScaleType.INTERNAL:
                    InitInternalParameters();
                    break;
                case ScaleType.SUM_CFG:
                    InitCfgSumParameters();
                    break;
                case ScaleType.SUM_STD:
                    InitSumParameters();
                    break;
                case ScaleType.REPEATER:
                    InitSerialParameter();
                    break;
                case ScaleType.REMOTE:
                    InitNetParameter();
                    break;
            }
        }

        /// <summary>
        /// True as soon as any listed parameter is modified. Parameters outside the list are never
        /// checked.
        /// </summary>
        public bool IsConfigurationModified
        {
            get
            {
                // Stops at the first modified entry. An empty list returns false, so before the
                // first load SaveParameters returns at once.
                foreach (ScaleParameter par in pParameters)
                {
                    if (par.IsModified)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Only INTERNAL scales need an explicit command to enter parameter mode. A refusal throws
        /// instead of returning false. Other kinds just load their parameters, and the method
        /// returns true.
        /// </summary>
        public virtual bool EnterParamMode()
        {
            bool result = true;
            // Type is a live device read, so this test costs one channel query before any command
            // is sent.
            if (Type == ScaleType.INTERNAL)
            {
                result = pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.ENTER_PARAM_MODE);
                if (!result)
                {
                    throw new Exception("Parameters mode failure!");
                }
            }
            // Reached only when the mode command succeeded or was not needed, so a refused
            // INTERNAL scale is never loaded.
            LoadParameters();
            // Only true can reach this return, because the single false case throws above.
            return result;
        }

        /// <summary>
        /// The list is built lazily on the first load and never cleared. The scale kind and model
        /// seen at that moment fix the parameter set for the life of this object. A parameter that
        /// fails to load is logged and skipped, so the other parameters still load.
        /// </summary>
        public void LoadParameters()
        {
            // A count of zero is the only thing that triggers building the list. Once any entry
            // exists, the same list is reused for every later load.
            if (pParameters.Count == 0)
            {
                InitParameters();
            }
            foreach (ScaleParameter par in pParameters)
            {
                try
                {
                    par.Load(pInstanceName, pCommunication);
                }
                catch (Exception e)
                {
                    // The caller gets no exception and no count of failures, so only the log shows
                    // which parameter names failed to load.
                    LogFile.StoreMessage(String.Format("Load parameter error {0}: {1}", par.Name, e.Message));
                }
            }
        }

        /// <summary>
        /// Refresh parameter only for information not for modify!!
        /// </summary>
        public void RefreshParameters()
        {
            // Unlike LoadParameters, this neither builds the list nor catches errors. On an object
            // that has never loaded it does nothing, and the first Refresh that throws ends the
            // loop.
            foreach (ScaleParameter par in pParameters)
            {
                par.Refresh(pInstanceName, pCommunication);
            }
        }

        /// <summary>
        /// The modified flags are cleared before the exit command is sent. They stay cleared even
        /// if the command returns false.
        /// </summary>
        public virtual bool ExitParamMode()
        {
            foreach (ScaleParameter par in pParameters)
            {
                par.IsModified = false;
            }
            // The exit command is sent for every kind, while EnterParamMode sends its command only
            // for INTERNAL scales.
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.EXIT_PARAM_MODE));
        }

        /// <summary>
        /// The cached values are not reloaded here. They keep showing the state from before the
        /// restore until the next LoadParameters or RefreshParameters.
        /// </summary>
        public bool RestoreParameters()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RESTORE_PARAMETERS));
        }

        public bool UpdateSerialNumber()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.UPDATE_SERIAL));
        }

        /// <summary>
        /// Does nothing unless at least one listed parameter is modified. When one is, every listed
        /// parameter is saved, not only the changed ones. An INTERNAL scale must first send its
        /// parameters to the remote device and store them there, and only then store them
        /// internally. Any step that returns false throws with its resource message.
        /// </summary>
        public void SaveParameters()
        {
            if (!IsConfigurationModified)
                return;
            // Every Save runs before any store command. A Save that throws escapes before the try
            // block, so no store command runs and no reload happens.
            foreach (ScaleParameter data in pParameters)
            {
                data.Save(pInstanceName, pCommunication);
            }
            try
            {
                // Type is read from the device again here, not taken from the moment the list was
                // built.
                if (Type == ScaleType.INTERNAL)
                {
                    if (!SetParamToRemoteDevice())
                    {
                        throw new Exception(Resource.msg_err_SendToScaleBoard);
                    }
                    if (!StoreRemoteParam())
                    {
                        throw new Exception(Resource.msg_err_StorageOnScaleBoard);
                    }
                }
                if (!StoreInternalParam())
                {
                    throw new Exception(Resource.msg_err_StorageInternalParameter);
                }
            }
            finally
            {
                // The reload runs whether the store steps succeeded or threw, so the cache is
                // re-read from the device in both cases. An exception from a failed step still
                // propagates after the reload.
                LoadParameters();
            }
        }

        public string PARAM_2_DD
        {
            get { return pPARAM_2_DD.Value; }
            set { pPARAM_2_DD.Value = value; }
        }

        public string PARAM_2_UNITM
        {
            get { return pPARAM_2_UNITM.Value; }
            set { pPARAM_2_UNITM.Value = value; }
        }

        /// <summary>
        /// The same SI/NO conversion. MEMANUAL is listed for INTERNAL scales and the configurable
        /// sum kind.
        /// </summary>
        public bool PARAM_MEMANUAL_BOOL
        {
            get
            {
                switch (pPARAM_MEMANUAL.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_MEMANUAL not valid");
                }
            }
            set
            {
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_MEMANUAL.Value = val;
            }
        }

        /// <summary>
        /// The same SI/NO conversion. LEGALE is listed for INTERNAL scales and the configurable sum
        /// kind, and the string form is PARAM_LEGALE below.
        /// </summary>
        public bool PARAM_LEGALE_BOOL
        {
            get
            {
                switch (pPARAM_LEGALE.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_LEGALE not valid");
                }
            }
            set
            {
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_LEGALE.Value = val;
            }
        }

        public string PARAM_LEGALE
        {
            get { return pPARAM_LEGALE.Value; }
            set { pPARAM_LEGALE.Value = value; }
        }

        /// <summary>
        /// On a DILINK model a value set here is never saved, because the field is left out of the
        /// INTERNAL list. The configurable sum kind always lists it.
        /// </summary>
        public string PARAM_LEGALE2
        {
            get { return pPARAM_LEGALE2.Value; }
            set { pPARAM_LEGALE2.Value = value; }
        }

        public string PARAM_MEMANUAL
        {
            get { return pPARAM_MEMANUAL.Value; }
            set { pPARAM_MEMANUAL.Value = value; }
        }

        public string PARAM_NCAM1EST
        {
            get { return pPARAM_NCAM1EST.Value; }
            set { pPARAM_NCAM1EST.Value = value; }
        }

        public string PARAM_DD
        {
            get { return pPARAM_DD.Value; }
            set { pPARAM_DD.Value = value; }
        }

        /// <summary>
        /// Returns the cached MAX value, not a live device read. It stays empty until the
        /// parameters have been loaded.
        /// </summary>
        public string Capacity
        {
            get { return pPARAM_MAX.Value; }
        } 

        public string PARAM_MAX
        {
            get { return pPARAM_MAX.Value; }
            set { pPARAM_MAX.Value = value; }
        }

        public string PARAM_MAX1
        {
            get { return pPARAM_MAX1.Value; }
            set { pPARAM_MAX1.Value = value; }
        }

        public string PARAM_MAX2
        {
            get { return pPARAM_MAX2.Value; }
            set { pPARAM_MAX2.Value = value; }
        }

        /// <summary>
        /// UNITM is listed for INTERNAL scales, the configurable sum kind and several repeater
        /// kinds, but not for CMA, ESTESA, NET or the standard sum kind.
        /// </summary>
        public string PARAM_UNITM
        {
            get { return pPARAM_UNITM.Value; }
            set { pPARAM_UNITM.Value = value; }
        }

        public string PARAM_N_RANG
        {
            get { return pPARAM_N_RANG.Value; }
            set { pPARAM_N_RANG.Value = value; }
        }

        public string PARAM_2_MAX
        {
            get { return pPARAM_2_MAX.Value; }
            set { pPARAM_2_MAX.Value = value; }
        }

        public string PARAM_2_MAX1
        {
            get { return pPARAM_2_MAX1.Value; }
            set { pPARAM_2_MAX1.Value = value; }
        }

        public string PARAM_2_MAX2
        {
            get { return pPARAM_2_MAX2.Value; }
            set { pPARAM_2_MAX2.Value = value; }
        }

        /// <summary>
        /// PESMIN, like Z_FORZ, Z_TRAC, TARAIMP, F_ACCE and NCAM1EST, is listed only for INTERNAL
        /// scales and the configurable sum kind.
        /// </summary>
        public string PARAM_PESMIN
        {
            get { return pPARAM_PESMIN.Value; }
            set { pPARAM_PESMIN.Value = value; }
        }

        public string PARAM_DDSTAB
        {
            get { return pPARAM_DDSTAB.Value; }
            set { pPARAM_DDSTAB.Value = value; }
        }

        public string PARAM_NCSTAB
        {
            get { return pPARAM_NCSTAB.Value; }
            set { pPARAM_NCSTAB.Value = value; }
        }

        public string PARAM_DISTARA
        {
            get { return pPARAM_DISTARA.Value; }
            set { pPARAM_DISTARA.Value = value; }
        }

        public string PARAM_TBLOC
        {
            get { return pPARAM_TBLOC.Value; }
            set { pPARAM_TBLOC.Value = value; }
        }

        /// <summary>
        /// TBLOC is listed in more sets than any other SI/NO field: INTERNAL, both sum kinds,
        /// PGE_EHP and the default repeater set.
        /// </summary>
        public bool PARAM_TBLOC_BOOL
        {
            get
            {
                switch (pPARAM_TBLOC.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_TBLOC not valid");
                }
            }
            set
            {
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_TBLOC.Value = val;
            }
        }

        public string PARAM_TARAIMP
        {
            get { return pPARAM_TARAIMP.Value; }
            set { pPARAM_TARAIMP.Value = value; }
        }

        public string PARAM_F_ACCE
        {
            get { return pPARAM_F_ACCE.Value; }
            set { pPARAM_F_ACCE.Value = value; }
        }

        public string PARAM_Z_FORZ
        {
            get { return pPARAM_Z_FORZ.Value; }
            set { pPARAM_Z_FORZ.Value = value; }
        }

        public string PARAM_Z_TRAC
        {
            get { return pPARAM_Z_TRAC.Value; }
            set { pPARAM_Z_TRAC.Value = value; }
        }

        public string PARAM_AZZAUTO
        {
            get { return pPARAM_AZZAUTO.Value; }
            set { pPARAM_AZZAUTO.Value = value; }
        }

        /// <summary>
        /// The same SI/NO conversion. AZZAUTO is listed for INTERNAL scales and the configurable
        /// sum kind.
        /// </summary>
        public bool PARAM_AZZAUTO_BOOL
        {
            get
            {
                switch (pPARAM_AZZAUTO.Value)
                {
                    case "SI":
                        return true;
                    case "NO":
                        return false;

                    default:
                        throw new Exception("PARAM_AZZAUTO not valid");
                }
            }
            set
            {
                string val = string.Empty;
                if (value == true) val = "SI";
                else val = "NO";
                pPARAM_AZZAUTO.Value = val;
            }
        }

        /// <summary>
        /// Both get and set go straight to the device. The setter discards the device's reply.
        /// </summary>
        public string SumSetting
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SUM_SETTING); }
            set { pCommunication.SetReplayToValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SUM_SETTING, value); }
        }

        /// <summary>
        /// Each access fetches a fresh list from the device and wraps it. GetSamplingValue relies
        /// on this to see the status change between polls.
        /// </summary>
        public SamplingStatusDCStruct GetSamplingStatusDC
        {
            get { return new SamplingStatusDCStruct(pCommunication.GetListValue(pInstanceName, ScaleProperties.ScalesPropertiesType.GET_SAMPLING_STATUS)); }
        }

        /// <summary>
        /// GetSamplingValue calls this and ignores the returned bool, so there a refused start
        /// shows up only through the polled status.
        /// </summary>
        public bool StartConversionSampling()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.START_CONVERSION_SAMPLING));
        }

        /// <summary>
        /// Both get and set go straight to the device. The setter discards the device's reply.
        /// </summary>
        public string CalibrationWeight
        {
            get
            {
                return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CALIBRATION_WEIGHT);
            }
            set
            {
                pCommunication.SetReplayToValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CALIBRATION_WEIGHT, value);
            }
        }

        /// <summary>
        /// Each calibration step is a separate device command. This class keeps no record of which
        /// steps have run, so the order of the Record calls and FinishCalibration is left to the
        /// caller.
        /// </summary>
        public bool RecordZero()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_ZERO_CAL));
        }

        public bool RecordFullScale()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_FULLSCALE_CAL));
        }

        public bool RecordIntermediate1()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_INTERMEDIATE1_CAL));
        }

        public bool RecordIntermediate2()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_INTERMEDIATE2_CAL));
        }

        public bool RecordUnloadIntermediate1()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_UNLOADINT1_CAL));
        }

        public bool RecordUnloadIntermediate2()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_UNLOADINT2_CAL));
        }

        public bool RecordInitialWeight()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_INITIALWEIGHT_CAL));
        }

        public bool RecordFinalWeight()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_FINALWEIGHT_CAL));
        }

        public bool FinishCalibration()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.FINISH_CALIBRATION));
        }

        /// <summary>
        /// Starts a conversion and then polls the sampling status every 300 ms. The method returns
        /// only once the status is no longer PROCESSING. The first status read happens before the
        /// first sleep, so each call lasts at least 300 ms. END_PROCESS returns the first value in
        /// the status, and NOACTIVE returns an empty string. ERROR, or any other status, raises an
        /// exception.
        /// </summary>
        public string GetSamplingValue()
        {
            string result = string.Empty;
            StartConversionSampling();
            SamplingStatusDCStruct status;
            // The status is refreshed from the device on each pass.
            do
            {
                // The loop ends only when the device leaves PROCESSING. No count or time limit is
                // applied.
                status = GetSamplingStatusDC;
                Thread.Sleep(300);
            }
            while (status.Status == SamplingStatus.PROCESSING);
            // The loop has already left PROCESSING, so only final states reach this switch.
            switch (status.Status)
            {
                case SamplingStatus.END_PROCESS:
                    // Only the first entry of Value is returned, and any further entries are
                    // dropped.
                    result = status.Value[0];
                    break;
                case SamplingStatus.NOACTIVE:
                    break;
                case SamplingStatus.ERROR:
                    throw new Exception("Error during sampling");
                default:
                    throw new Exception("Unknown Error during sampling");
            }
            return result;
        }

        /// <summary>
        /// Writes "RESET" into the sampling status and returns whether the write succeeded.
        /// </summary>
        public bool ResetSampling()
        {
            return pCommunication.SetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.GET_SAMPLING_STATUS, "RESET");
        }

        public bool StartCellSampling()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.START_CELL_SAMPLING)));
        }

        public bool RecordDeadLoad()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_DEAD_LOAD)));
        }

        /// <summary>
        /// The per-cell commands are not checked against CellsNo or PARAM_NCELLE_INT. Calling one
        /// for a cell number the scale does not have is passed to the device unchanged.
        /// </summary>
        public bool RecordCell1Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_1_LOAD)));
        }

        public bool RecordCell2Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_2_LOAD)));
        }

        public bool RecordCell3Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_3_LOAD)));
        }

        public bool RecordCell4Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_4_LOAD)));
        }

        public bool RecordCell5Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_5_LOAD)));
        }

        public bool RecordCell6Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_6_LOAD)));
        }

        public bool RecordCell7Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_7_LOAD)));
        }

        public bool RecordCell8Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_8_LOAD)));
        }

        public bool RecordCell9Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_9_LOAD)));
        }

        public bool RecordCell10Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_10_LOAD)));
        }

        public bool RecordCell11Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_11_LOAD)));
        }

        public bool RecordCell12Load()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RECORD_CELL_12_LOAD)));
        }

        public bool FinishCellsCalibration()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.FINISH_CELLS_CALIBRATION)));
        }

        public bool FinishCellSubstitution()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.FINISH_CELL_SUBSTITUTION)));
        }

        public bool StoreCellParameters()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.STORE_CELLS_PARAM)));
        }

        /// <summary>
        /// Gross, net and tare are separate channel reads, so reading all three in a row gives
        /// values from three different moments.
        /// </summary>
        public string FullResGross
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.FULLRES_GROSS); }
        }

        public string FullResNet
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.FULLRES_NET); }
        }

        public string FullResTare
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.FULLRES_TARE); }
        }

        public string AverageNo
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.AVERAGE_NO); }
        }

        /// <summary>
        /// The input kind is characters 2 and 3 of the configuration string. For example, "0112"
        /// gives "12", which is DIGITAL_SINGLE. Both "04" and "14" map to SUM_CONFIG. Unlisted
        /// pairs give NOT_VALID. A string shorter than four characters makes Substring throw.
        /// </summary>
        public InputConfig ScaleInputConfiguration
        {
            get
            {
                string cfg = pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SCALE_INPUT_CONFIGURATION);
                string iType = cfg.Substring(2, 2);
                switch (iType)
                {
                    case ("11"):
                        return InputConfig.ANALOGUE_SINGLE;
                    case ("21"):
                        return InputConfig.ANALOGUE_MULTI;
                    case ("12"):
                        return InputConfig.DIGITAL_SINGLE;
                    case ("22"):
                        return InputConfig.DIGITAL_MULTI;
                    case ("04"):
                    case ("14"):
                        return InputConfig.SUM_CONFIG;
                    case ("24"):
                        return InputConfig.SUM_STANDARD;
                    default:
                        return InputConfig.NOT_VALID;
                }
            }
        }

        /// <summary>
        /// True if the parameter management is available, otherwise false.
        /// </summary>
        public bool ManageParamers
        {
            // Reads the configuration string again and tests only the character at index 1. For
            // example, "0112" returns true. A string shorter than two characters throws
            // IndexOutOfRangeException.
            get
            {
                char[] cfgChar = pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SCALE_INPUT_CONFIGURATION).ToCharArray();
                return cfgChar[1] == '1';
            }
        }

        public string InternalConversion
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.INTERNAL_CONVERSION); }
        }

        public string ScaleDiagnostics
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SCALE_DIAGNOSTICS); }
        }

        /// <summary>
        /// A subclass may override this. This version returns the live GROSS value as text.
        /// </summary>
        public virtual string Weight
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.GROSS); }
        }

        /// <summary>
        /// Each of the twelve cell diagnostics getters wraps one fresh GetFieldValue read in a
        /// DCellStatus and returns it through the IDCellStatus interface.
        /// </summary>
        public IDCellStatus Cell1Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL1_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell2Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL2_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell3Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL3_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell4Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL4_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell5Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL5_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell6Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL6_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell7Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL7_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell8Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL8_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell9Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL9_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell10Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL10_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell11Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL11_DIAGNOSTICS));
                return status;
            }
        }

        public IDCellStatus Cell12Diagnostics
        {
            get
            {
                IDCellStatus status = new DCellStatus(pCommunication.GetFieldValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL12_DIAGNOSTICS));
                return status;
            }
        }

        /// <summary>
        /// Each command below returns the channel's success result without throwing. Callers must
        /// check the returned bool.
        /// </summary>
        public bool GetParamFromRemoteDevice()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.GET_PARAM_FROM_REMOTE_DEVICE)));
        }

        /// <summary>
        /// The cached parameters are not reloaded after either cell transfer, and neither
        /// LoadParameters nor SaveParameters calls these two methods.
        /// </summary>
        public bool GetParamFromCells()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.GET_PARAM_FROM_CELLS)));
        }

        public bool SetParamToCells()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.SET_PARAM_TO_CELLS)));
        }

        /// <summary>
        /// SaveParameters calls this as its last step for every kind. A false result there makes it
        /// throw with the internal-storage message.
        /// </summary>
        public bool StoreInternalParam()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.STORE_INTERNAL_PARAM)));
        }

        /// <summary>
        /// SaveParameters calls this only for INTERNAL scales, and only after
        /// SetParamToRemoteDevice returned true.
        /// </summary>
        public bool StoreRemoteParam()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.STORE_REMOTE_PARAM)));
        }

        /// <summary>
        /// This is the first INTERNAL save step. A false result stops SaveParameters before either
        /// store command runs.
        /// </summary>
        public bool SetParamToRemoteDevice()
        {
            return ((pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.SET_PARAM_TO_REMOTE_DEVICE)));
        }

        /// <summary>
        /// Read from the device on each access. A non-numeric reply makes int.Parse throw.
        /// </summary>
        public int CellsNo
        {
            get { return int.Parse(pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELLS_NO)); }
        }

        /// <summary>
        /// Each cell list comes from one GetListValue call. Its length is whatever the device sends
        /// and is not checked against CellsNo.
        /// </summary>
        public List<string> CellsAbsoluteWeight
        {
            get { return pCommunication.GetListValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELLS_ABSOLUTE_WEIGHT); }
        }

        public List<string> CellsDeadloadIntCount
        {
            get { return pCommunication.GetListValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELLS_DEADLOAD_INT_COUNT); }
        }

        public List<string> CellsInternalCount
        {
            get { return pCommunication.GetListValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELLS_INTERNAL_COUNT); }
        }

        public List<string> CellsWeight
        {
            get { return pCommunication.GetListValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELLS_WEIGHT); }
        }

        /// <summary>
        /// Each string returned by the device becomes one CellStatusWord8, keeping the device's
        /// order. An empty reply gives an empty list.
        /// </summary>
        public List<CellStatusWord8> CellStatus
        {
            get
            {
                List<string> cells = pCommunication.GetListValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CELL_STATUS);
                List<CellStatusWord8> statusList = new List<CellStatusWord8>();
                foreach (string cell in cells)
                {
                    statusList.Add(new CellStatusWord8(cell));
                }
                return statusList;
            }
        }

        /// <summary>
        /// The configurable sum kind uses the full range, stability and legal settings, plus the
        /// sum-specific fields. It does not use the converter or cell parameters.
        /// </summary>
        private void InitCfgSumParameters()
        {
            // The first block matches the INTERNAL set entry for entry, in the same order, up to
            // AZZAUTO. Here LEGALE2 is added without the DILINK test, PROTOCOL and PORT are not
            // added, and no device query is made while the list is built.
            pParameters.Add(pPARAM_DD);
            pParameters.Add(pPARAM_UNITM);
            pParameters.Add(pPARAM_N_RANG);

            pParameters.Add(pPARAM_MAX);
            pParameters.Add(pPARAM_MAX1);
            pParameters.Add(pPARAM_MAX2);

            pParameters.Add(pPARAM_2_MAX);
            pParameters.Add(pPARAM_2_MAX1);
            pParameters.Add(pPARAM_2_MAX2);
            pParameters.Add(pPARAM_2_DD);
            pParameters.Add(pPARAM_2_UNITM);

            pParameters.Add(pPARAM_DISTARA);
            pParameters.Add(pPARAM_TBLOC);
            pParameters.Add(pPARAM_PESMIN);
            pParameters.Add(pPARAM_DDSTAB);
            pParameters.Add(pPARAM_Z_FORZ);
            pParameters.Add(pPARAM_Z_TRAC);
            pParameters.Add(pPARAM_NCSTAB);
            pParameters.Add(pPARAM_TARAIMP);
            pParameters.Add(pPARAM_F_ACCE);
            pParameters.Add(pPARAM_MEMANUAL);
            pParameters.Add(pPARAM_NCAM1EST);
            pParameters.Add(pPARAM_AZZAUTO);

            pParameters.Add(pPARAM_LEGALE);
            pParameters.Add(pPARAM_LEGALE2);
            pParameters.Add(pPARAM_NSOMME);
            pParameters.Add(pPARAM_SOVSOM);
            pParameters.Add(pPARAM_AZZBILSOM);
            pParameters.Add(pPARAM_FILTRD);
        }

        /// <summary>
        /// The standard sum kind manages only this short set.
        /// </summary>
        private void InitSumParameters()
        {
            // Builds seven entries with no device query, so this list does not depend on the
            // hardware model.
            pParameters.Add(pPARAM_NCSTAB);
            pParameters.Add(pPARAM_DDSTAB);
            pParameters.Add(pPARAM_TBLOC);
            pParameters.Add(pPARAM_NSOMME);
            pParameters.Add(pPARAM_GESTPS);
            pParameters.Add(pPARAM_GESTTARA);
            pParameters.Add(pPARAM_FILTRD);
        }

        public string PARAM_NSOMME
        {
            get { return pPARAM_NSOMME.Value; }
            set { pPARAM_NSOMME.Value = value; }
        }

        /// <summary>
        /// GESTPS and GESTTARA are listed only for the standard sum kind.
        /// </summary>
        public string PARAM_GESTPS
        {
            get { return pPARAM_GESTPS.Value; }
            set { pPARAM_GESTPS.Value = value; }
        }

        public string PARAM_GESTTARA
        {
            get { return pPARAM_GESTTARA.Value; }
            set { pPARAM_GESTTARA.Value = value; }
        }

        /// <summary>
        /// Exposed as bool only. The stored text must be exactly "SI" or "NO", and null or any
        /// other value throws.
        /// </summary>
        public bool PARAM_SOVSOM
        {
            get
            {
                string pPARAM_SOVSOM = this.pPARAM_SOVSOM.Value;
                if (pPARAM_SOVSOM != null)
                {
                    if (pPARAM_SOVSOM == "SI")
                    {
                        return true;
                    }
                    else if (pPARAM_SOVSOM == "NO")
                    {
                        return false;
                    }
                }
                throw new Exception("pPARAM_SOVSOM not valid");
            }
            set
            {
                string str = string.Empty;
                if (value)
                {
                    str = "SI";
                }
                else
                {
                    str = "NO";
                }
                this.pPARAM_SOVSOM.Value = str;
            }
        }

        /// <summary>
        /// Exposed as bool only. The stored text must be exactly "SI" or "NO", and null or any
        /// other value throws.
        /// </summary>
        public bool PARAM_AZZBILSOM
        {
            get
            {
                string pPARAM_AZZBILSOM = this.pPARAM_AZZBILSOM.Value;
                if (pPARAM_AZZBILSOM != null)
                {
                    if (pPARAM_AZZBILSOM == "SI")
                    {
                        return true;
                    }
                    else if (pPARAM_AZZBILSOM == "NO")
                    {
                        return false;
                    }
                }
                throw new Exception("pPARAM_SOVSOM not valid");
            }
            set
            {
                string str = string.Empty;
                if (value)
                {
                    str = "SI";
                }
                else
                {
                    str = "NO";
                }
                this.pPARAM_AZZBILSOM.Value = str;
            }
        }
        #endregion

        public char InstanceName
        {
            get { return pInstanceName; }
        }

        /// <summary>
        /// The model is read from the device while the cached value is empty or still "CMA". Any
        /// other answer is cached and never read again for this instance.
        /// </summary>
        public string CmaRepeaterModel
        {
            get
            {
                // For example, if the first access reads "CMA" and caches it, the next access
                // reads again and may get "D404701", which is then kept. A null or empty reply
                // keeps the test true, so it is read again next time.
                if (string.IsNullOrEmpty(pCmaRepeaterModel) || pCmaRepeaterModel == "CMA")
                {
                    pCmaRepeaterModel = pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.CMA_REPEATER_MODEL);
                }
                return pCmaRepeaterModel;
            }
        }

        /// <summary>
        /// Throws while the model is still reported as "CMA", because the hardware kind cannot be
        /// decided yet. Only the three listed model strings count as digital.
        /// </summary>
        public bool IsDigital
        {
            get
            {
                // Each CmaRepeaterModel call here rereads the device only while the cached value
                // is empty. With a cached model such as "DILINK-D", the whole test makes no
                // channel call.
                if (CmaRepeaterModel == "CMA") throw new Exception("Hardware type not valid");
                return (CmaRepeaterModel == "D404701" || CmaRepeaterModel == "D404881" || CmaRepeaterModel == "DILINK-D");
            }
        }

        /// <summary>
        /// Both DILINK models have cells, and so do the digital models. Evaluating this can throw
        /// through IsDigital.
        /// </summary>
        public bool HasCells
        {
            // For example, "DILINK-A" gives IsDigital false and IsDILINK true, so HasCells is
            // true. "D404881" is true through IsDigital alone.
            get { return IsDigital || IsDILINK; }
        }

        public bool IsDILINK
        {
            get
            {
                // Unlike IsDigital, this does not throw on "CMA" and simply returns false.
                return CmaRepeaterModel == "DILINK-A" || CmaRepeaterModel == "DILINK-D";
            }
        }

        /// <summary>
        /// The scale kind is read from the device on every access and parsed case-insensitively. A
        /// value that is not a ScaleType name makes Enum.Parse throw.
        /// </summary>
        public ScaleType Type
        {
            get { return (ScaleType)Enum.Parse(typeof(ScaleType), pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SCALE_KIND), true); }
        }

        public string RepeterType
        {
            // Read live on each access. InitSerialParameter compares the reply with exact,
            // case-sensitive strings.
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.REPETER_KIND); }
        }

        /// <summary>
        /// A case-insensitive match of "true" counts as legal. Any other value returns false.
        /// </summary>
        public bool IsLegalInstrument
        {
            get
            {
                // Read fresh on each access. The reply is lower-cased with the current culture
                // before the comparison.
                string legalized = pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.LEGAL_INSTRUMENT).ToLower();
                if (legalized == "true") return true;
                return false;
            }
        }

        /// <summary>
        /// Read live from the device flag on each access.
        /// </summary>
        public bool IsWeightLocked
        {
            get { return pCommunication.GetValidFlag(pInstanceName, ScalesFlag.ScalesFlagType.WEIGHT_LOCKED); }
        }

        /// <summary>
        /// Reads SCALE_TYPE, a different device property from the SCALE_KIND that Type parses.
        /// </summary>
        public string FieldType
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.SCALE_TYPE); }
        }

        public string ExtraDati
        {
            get { return pCommunication.GetValue(pInstanceName, ScaleProperties.ScalesPropertiesType.EXTRA_DATI); }
        }

        /// <summary>
        /// Zero, tare and lock commands return the channel's bool and leave the cached parameters
        /// untouched.
        /// </summary>
        public bool ZeroSet()
        {
            return pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.ZERO_SET);
        }

        public bool AutotareSet()
        {
            return pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.AUTOTARE_SET);
        }

        public bool TareClear()
        {
            return pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.TARE_CLEAR);
        }

        public string RoundValue(string ValueIN)
        {
            return pCommunication.SetReplayToValue(pInstanceName, ScaleProperties.ScalesPropertiesType.ROUND_VALUE, ValueIN);
        }

        public string RoundValueToUnit(string ValueIN)
        {
            return pCommunication.SetReplayToValue(pInstanceName, ScaleProperties.ScalesPropertiesType.ROUND_VALUE_TO_UNIT, ValueIN);
        }

        public bool WeightUnLock()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.WEIGHT_UNLOCK));
        }

        public bool WeightLock()
        {
            return (pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.WEIGHT_LOCK));
        }

        /// <summary>
        /// Returns the list the device sends for the named parameter, with no caching.
        /// </summary>
        public List<string> GetParameter(string paramName)
        {
            return pCommunication.GetListValue(pInstanceName, paramName);
        }

        /// <summary>
        /// Any failure on the channel returns null instead of throwing. Callers treat null and
        /// empty alike as "parameter not available".
        /// </summary>
        public string GetSingleParameter(string paramName)
        {
            try
            {
                return pCommunication.GetParameter(pInstanceName, paramName);
            }
            catch (Exception)
            {
                // Catching every Exception also turns channel faults into null.
                // InitInternalParameters then treats a failed read the same as an unsupported
                // parameter and leaves it out of the list.
                return null;
            }
        }

        /// <summary>
        /// Any failure returns null instead of throwing. Otherwise the device's reply is returned.
        /// </summary>
        public string SetSingleParameter(string paramName, string paramValue)
        {
            // Writes straight to the device and bypasses the cached ScaleParameter fields. Those
            // fields keep their old values until the next load or refresh.
            try
            {
                return pCommunication.SetParameter(pInstanceName, paramName, paramValue);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool RepeaterAcknowledge()
        {
            return pCommunication.ExecuteCommandInternal(pInstanceName, ScaleFunctions.ScalesFunctionType.RIP_COMMAND_REPLY);
        }
    }
}
