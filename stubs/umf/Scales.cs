// Stand-in for the device's native core (UMF): the emulated scales, their variables, functions and
// parameters (the names of TelriVan's ScaleProperties, ScalesFlag, ScaleFunctions and ScaleParameter tables),
// the Bilancia.* commands and the statistics and diagnostics plugins.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Umf
{
    static class Scales
    {
        public static readonly SortedDictionary<char, EmuScale> All = new SortedDictionary<char, EmuScale>();
        /// <summary>
        /// The statistics and diagnostics plugins run while their marker files are there
        /// (ManagedFramework's Config\statistic_enable.txt, Config\diagnostic.txt here) and they are not stopped.
        /// </summary>
        public static bool StatisticStopped, DiagnosticStopped;

        static bool Statistic
        {
            get { return !StatisticStopped && File.Exists(Program.Dev(@"\NAND_Flash\Public\ManagedFramework\Config\statistic_enable.txt")); }
        }

        public static string List()
        {
            StringBuilder sb = new StringBuilder();
            foreach (char name in All.Keys)
                sb.Append(name).Append(';');
            return sb.ToString();
        }

        public static EmuScale Get(string name)
        {
            EmuScale scale;
            if (string.IsNullOrEmpty(name) || !All.TryGetValue(name[0], out scale))
                throw new UmfException(21, "Unknown scale " + name);
            return scale;
        }

        /// <summary>
        /// Scales of a board or port take the first free name of A-D; a summing scale takes S, the name
        /// the weighing screens read, or when S is taken the first free name of E-H. The reply is the new scale's name.
        /// </summary>
        public static string Add(string kind, string sum, string protocol, string port)
        {
            bool summing = kind == "SUM_STD" || kind == "SUM_CFG";
            if (summing)
            {
                string[] members = sum.Split('+');
                if (members.Length < 2)
                    throw new UmfException(16, "A sum needs two scales: " + sum);
                foreach (string m in members)
                    if (Get(m).Summing)
                        throw new UmfException(16, "A summing scale cannot be summed: " + m);
            }
            char name = summing ? (All.ContainsKey('S') ? 'E' : 'S') : 'A';
            while (All.ContainsKey(name) && name < (summing ? 'H' : 'D'))
                name++;
            if (All.ContainsKey(name))
                throw new UmfException(16, "No free scale name");
            EmuScale scale = new EmuScale(name, kind == "EMULA" ? "INTERNAL" : kind);
            scale.Members = sum ?? string.Empty;
            scale.Protocol = kind == "EMULA" ? "CMA" : protocol ?? string.Empty;
            scale.Stored = EmuScale.Defaults();
            scale.Stored["PROT"] = scale.Protocol;
            scale.Stored["PORT"] = port ?? string.Empty;
            scale.Params = new Dictionary<string, string>(scale.Stored);
            All[name] = scale;
            State.Save();
            Program.Log("scale " + name + " added (" + kind + ")");
            return name.ToString();
        }

        public static string AddNet(string protocol, string ip, string port, string alias)
        {
            string name = Add("REMOTE", null, protocol, port);
            EmuScale scale = All[name[0]];
            scale.Stored["IP_ADD"] = ip;
            scale.Stored["IP_PORT"] = port;
            scale.Stored["Alias"] = alias;
            scale.Params = new Dictionary<string, string>(scale.Stored);
            State.Save();
            return name;
        }

        public static void Delete(string name)
        {
            EmuScale scale = Get(name);
            foreach (EmuScale s in All.Values)
                if (s.Summing && ("+" + s.Members + "+").Contains("+" + scale.Name + "+"))
                    throw new UmfException(16, "Scale " + scale.Name + " is summed by " + s.Name);
            All.Remove(scale.Name);
            State.Save();
            Program.Log("scale " + scale.Name + " deleted");
        }

        /// <summary>Emulator.SetWeight: the load the scale measures, in its main unit.</summary>
        public static void SetWeight(string name, string weight, bool stable)
        {
            EmuScale scale = Get(name);
            if (scale.Summing)
                throw new UmfException(16, "A summing scale weighs its scales");
            bool loaded = scale.Loaded;
            string state = scale.ErrorState;
            scale.Raw = decimal.Parse(weight, CultureInfo.InvariantCulture);
            scale.Stable = stable;
            if (Statistic && !loaded && scale.Loaded)
                CountLoad(scale);
            if (!DiagnosticStopped && state != scale.ErrorState)
                LogDiagnostic(scale);
        }

        /// <summary>PluginScaleStat: one more load today, in System\statistics\yyyy_scalestatistic_n.txt (lines date;loads).</summary>
        static void CountLoad(EmuScale scale)
        {
            if (scale.Name > 'D')
                return;
            string folder = Program.Dev(@"\NAND_Flash\System\statistics\");
            Directory.CreateDirectory(folder);
            string file = folder + DateTime.Now.Year + "_scalestatistic_" + (scale.Name - 'A' + 1) + ".txt";
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            List<string> lines = new List<string>(File.Exists(file) ? File.ReadAllLines(file) : new string[0]);
            int i = lines.FindIndex(l => l.StartsWith(today + ";"));
            if (i < 0)
                lines.Add(today + ";1");
            else
                lines[i] = today + ";" + (Convert.ToInt32(lines[i].Substring(today.Length + 1)) + 1);
            File.WriteAllLines(file, lines.ToArray());
        }

        /// <summary>PluginScaleDiag: each change of a scale's error state, in the folder diagnostic.txt names.</summary>
        static void LogDiagnostic(EmuScale scale)
        {
            string marker = Program.Dev(Config.Folder + "diagnostic.txt");
            if (!File.Exists(marker))
                return;
            string folder = File.ReadAllText(marker).Trim();
            folder = Program.Dev(folder.Length == 0 ? @"\NAND_Flash\Extern\" : folder.TrimEnd('\\') + "\\");
            // A storage that is not there (card or disk out) gets nothing.
            if (!Directory.Exists(folder))
                return;
            File.AppendAllText(folder + "diagerrorlog_" + scale.Name + "_1.txt",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";" + scale.ErrorState + "\r\n");
        }
    }

    class EmuScale
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public readonly char Name;
        public readonly string Kind;
        public string Protocol = string.Empty;
        public string Members = string.Empty;
        /// <summary>Parameters in use, and as last stored (STORE INTERNAL PARAM; kept in Core.xml).</summary>
        public Dictionary<string, string> Params = new Dictionary<string, string>();
        public Dictionary<string, string> Stored = new Dictionary<string, string>();
        public decimal Raw;
        public bool Stable = true;

        decimal pZero;
        decimal pTare;
        int pTareSource;        // 0 none, 1 weighed (autotare), 2 preset, 3 preset P1, 4 preset P2
        decimal pP1, pP2;
        bool pSecondary;
        bool pLocked;
        decimal pLockedGross;
        string pSampling = "NOACTIVE";
        List<string> pSamplingValues = new List<string>();
        string pCalibrationWeight = "0";
        string pScaleStatus = "0000000000000000";

        public EmuScale(char name, string kind)
        {
            Name = name;
            Kind = kind;
        }

        /// <summary>Factory parameters of a scale (digital board with four cells, 30 kg x 0.005 kg).</summary>
        public static Dictionary<string, string> Defaults()
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            string[] values = {
                "DD", "0.005", "UNITM", "kg", "N.RANG", "1", "MAX", "30", "MAX1", "15", "MAX2", "30",
                "2_MAX", "60", "2_MAX1", "30", "2_MAX2", "60", "2_DD", "0.01", "2_UNITM", "lb",
                "DISTARA", "SI", "TBLOC", "NO", "PESMIN", "20", "DDSTAB", "1", "Z.FORZ", "2", "Z.TRAC", "0.5",
                "NCSTAB", "8", "TARAIMP", "NO", "F.ACCE", "ZERCAM", "MEMANUAL", "NO", "AZZAUTO", "NO", "NCAM1EST", "0",
                "DEST", "0", "LEGALE", "NO", "LEGALE2", "", "C.ZERO", "100000", "C.FS", "400000", "P.FS", "30",
                "P.INTC", "0", "C.INTC", "0", "P.INT2C", "0", "C.INT2C", "0", "P.INTS", "0", "C.INTS", "0",
                "P.INT2S", "0", "C.INT2S", "0", "TEMPOLET", "0", "VCONV", "0", "FILTRD", "8", "FILT_SOM", "0",
                "FILT_MON", "0", "NCELLE", "4", "CORREZ", "0", "NSOMME", "0", "GESTPS", "0", "GESTTARA", "INTERNA",
                "SOVSOM", "NO", "AZZBILSOM", "NO", "PARMETR", "0", "PORT", "", "PROT", "", "SORG", "0",
                "NTERMCMA", "0", "ABILAZZ", "SI", "ABILTARA", "SI", "ABILTARAP", "SI", "ST-AUT", "NO",
                "MODOEST", "0", "TIPOBILEST", "0", "NCANALE", "0", "IP_ADD", "", "IP_PORT", "", "Alias", "" };
            for (int i = 0; i < values.Length; i += 2)
                p[values[i]] = values[i + 1];
            for (int i = 1; i <= 12; i++)
                p["COEF" + i] = "1.000000";
            return p;
        }

        public bool Summing { get { return Kind == "SUM_STD" || Kind == "SUM_CFG"; } }

        string P(string name)
        {
            string v;
            return Params.TryGetValue(name, out v) ? v : string.Empty;
        }

        decimal Num(string name)
        {
            decimal v;
            return decimal.TryParse(P(name), NumberStyles.Float, Inv, out v) ? v : 0m;
        }

        int Cells { get { return Kind == "INTERNAL" && Protocol.Length == 0 ? (int)Num("NCELLE") : 0; } }

        static decimal UnitFactor(string unit)
        {
            switch (unit.Trim())
            {
                case "g": return 0.001m;
                case "t": return 1000m;
                case "lb": return 0.45359237m;
                case "oz": return 0.028349523125m;
                case "tn": return 907.18474m;
                default: return 1m;
            }
        }

        bool HasSecondary { get { return P("2_UNITM").Trim().Length > 0; } }
        string Unit(bool secondary) { return P(secondary ? "2_UNITM" : "UNITM"); }
        decimal Dd(bool secondary) { decimal d = Num(secondary ? "2_DD" : "DD"); return d > 0 ? d : 1m; }
        decimal Dd() { return Num("DD") > 0 ? Num("DD") : 1m; }

        static int Decimals(decimal dd)
        {
            string s = dd.ToString(Inv);
            return s.Contains(".") ? s.Length - s.IndexOf('.') - 1 : 0;
        }

        /// <summary>A main-unit value in the unit in use, rounded to its division, decimals extra digits finer.</summary>
        string Number(decimal main, bool secondary, int extra)
        {
            decimal v = secondary ? main * UnitFactor(Unit(false)) / UnitFactor(Unit(true)) : main;
            decimal step = Dd(secondary);
            for (int i = 0; i < extra; i++)
                step /= 10m;
            v = Math.Round(v / step, MidpointRounding.AwayFromZero) * step;
            return v.ToString("F" + (Decimals(Dd(secondary)) + extra), Inv);
        }

        /// <summary>A weight as the callers read it: number, one space, the two-character unit.</summary>
        string Weight(decimal main, int extra)
        {
            string unit = Unit(pSecondary);
            return Number(main, pSecondary, extra) + " " + (unit.Length < 2 ? unit.PadLeft(2) : unit);
        }

        decimal GrossLive
        {
            get
            {
                if (!Summing)
                    return Raw - pZero;
                decimal sum = 0;
                foreach (string m in Members.Split('+'))
                {
                    EmuScale s;
                    if (m.Length > 0 && Scales.All.TryGetValue(m[0], out s))
                        sum += s.Gross;
                }
                return sum;
            }
        }

        public decimal Gross { get { return pLocked ? pLockedGross : GrossLive; } }
        decimal Net { get { return Gross - pTare; } }
        bool Overload { get { return Gross > Num("MAX") + 9 * Dd(); } }
        bool Underload { get { return Gross < -20 * Dd(); } }
        bool Valid { get { return !Overload && !Underload && pScaleStatus.IndexOf('1') < 0; } }
        bool MinWeight { get { return Gross < Num("PESMIN") * Dd(); } }
        bool CenterZero { get { return Math.Abs(Gross) <= Dd() / 4; } }
        public bool Loaded { get { return Valid && !MinWeight; } }
        public string ErrorState { get { return Overload ? "OVERLOAD" : Underload ? "UNDERLOAD" : "OK"; } }

        bool StableNow
        {
            get
            {
                if (!Summing)
                    return Stable;
                foreach (string m in Members.Split('+'))
                {
                    EmuScale s;
                    if (m.Length > 0 && Scales.All.TryGetValue(m[0], out s) && !s.StableNow)
                        return false;
                }
                return true;
            }
        }

        bool AutoTareAllowed { get { return P("DISTARA") == "SI" || P("DISTARA") == "AUTOP"; } }
        bool PresetTareAllowed { get { return P("DISTARA") == "SI" || P("DISTARA") == "PREDET"; } }

        int Range
        {
            get
            {
                if (P("N.RANG") == "1" || P("N.RANG").Length == 0 || Gross <= Num("MAX1"))
                    return 1;
                return P("N.RANG").StartsWith("2") || Gross <= Num("MAX2") ? 2 : 3;
            }
        }

        long Counts { get { return 100000 + (long)Math.Round(Raw * 10000m); } }

        /// <summary>STATUS WORD: four hex digits, bit 0 the rightmost (StatusWord16).</summary>
        string StatusWord
        {
            get
            {
                int w = 0;
                if (State.Sealed) w |= 1 << 0;
                if (pScaleStatus.IndexOf('1') >= 0) w |= 1 << 1;
                if (Underload) w |= 1 << 3;
                if (pTareSource != 0) w |= 1 << 4;
                if (pTareSource >= 2) w |= 1 << 5;
                if (!Valid) w |= 1 << 6;
                if (StableNow) w |= 1 << 9;
                if (Overload) w |= 1 << 10;
                if (MinWeight) w |= 1 << 12;
                if (pTareSource != 0 && P("TBLOC") == "SI") w |= 1 << 13;
                if (pTareSource >= 2) w |= 1 << 14;
                if (CenterZero) w |= 1 << 15;
                return w.ToString("X4");
            }
        }

        /// <summary>
        /// TARE OPERATION: the tare operations the scale's tare setting (DISTARA) allows, one hex
        /// digit: 1 autotare, 2 preset, 4 preset P1, 8 preset P2; 0 with tare off.
        /// </summary>
        string TareOperation
        {
            get
            {
                int bits = (AutoTareAllowed ? 1 : 0) | (PresetTareAllowed ? 2 : 0) | (PresetTareAllowed && pP1 != 0 ? 4 : 0) | (PresetTareAllowed && pP2 != 0 ? 8 : 0);
                return bits.ToString("X1");
            }
        }

        static string Bool(bool b) { return b ? "TRUE" : "FALSE"; }

        /// <summary>A value read (command type 0); null when the scale has no such variable.</summary>
        public List<string> Read(string name, List<string> fieldNames)
        {
            bool invalid = !Valid;
            switch (name)
            {
                case "GROSS": return One(invalid ? "Not valid" : Weight(Gross, 0));
                case "NET": return One(invalid ? "Not valid" : Weight(Net, 0));
                case "TARE":
                case "ALL-IN TARE": return One(Weight(pTare, 0));
                case "TARE P1": return One(Weight(pP1, 0));
                case "TARE P2": return One(Weight(pP2, 0));
                case "HIRES GROSS": return One(invalid ? "Not valid" : Weight(Gross, 1));
                case "HIRES NET": return One(invalid ? "Not valid" : Weight(Net, 1));
                case "HIRES TARE": return One(Weight(pTare, 1));
                case "FULLRES GROSS": return One(invalid ? "Not valid" : Weight(Gross, 2));
                case "FULLRES NET": return One(invalid ? "Not valid" : Weight(Net, 2));
                case "FULLRES TARE": return One(Weight(pTare, 2));
                case "NOT ZEROED GROSS": return One(Weight(pLocked ? pLockedGross + pZero : Raw, 0));
                case "STATUS WORD": return One(StatusWord);
                case "TARE OPERATION": return One(TareOperation);
                case "SCALE STATUS": return One(pScaleStatus);
                case "MEASURE UNIT":
                case "UNIT SELECTION": return One(Unit(pSecondary).Trim());
                case "MAIN MEASURE UNIT": return One(Unit(false).Trim());
                case "SEC MEASURE UNIT": return One(HasSecondary ? Unit(true).Trim() : "Not valid");
                case "INTERVAL": return One(P(pSecondary ? "2_DD" : "DD") + " " + Unit(pSecondary).Trim());
                case "MAIN INTERVAL":
                case "MAIN WR1 INTERVAL":
                case "MAIN WR2 INTERVAL":
                case "WR1 INTERVAL":
                case "WR2 INTERVAL": return One(P("DD"));
                case "SEC INTERVAL":
                case "SEC WR1 INTERVAL":
                case "SEC WR2 INTERVAL": return One(HasSecondary ? P("2_DD") : "Not valid");
                case "MAX LOAD": return One(Weight(Num("MAX"), 0));
                case "WR1 MAX LOAD": return One(Weight(Num("MAX1"), 0));
                case "WR2 MAX LOAD": return One(Weight(Num("MAX2"), 0));
                case "DECIMAL FIG NO":
                case "WR1 DECIMAL FIG NO":
                case "WR2 DECIMAL FIG NO": return One(Decimals(Dd(pSecondary)).ToString());
                case "CURRENT WR": return One(Range.ToString());
                case "SCALE KIND": return One(Kind);
                case "REPETER KIND": return One(Kind == "REPEATER" ? Protocol : string.Empty);
                case "CMA REPEATER MODEL": return One(Cells > 0 ? "D404881" : string.Empty);
                case "SCALE TYPE": return One(P("N.RANG"));
                case "SCALE INPUT CONFIGURATION":
                    return One(Kind == "SUM_STD" ? "0124" : Kind == "SUM_CFG" ? "0114" : Cells > 0 ? "0112" : "0011");
                case "LEGAL INSTRUMENT": return One(State.Sealed ? "True" : "False");
                case "FIRMWARE RELEASE": return new List<string> { "1.00", "5A3C1F07" };
                case "EXTRA DATI": return One(string.Empty);
                case "INTERNAL CONVERSION": return One(Counts.ToString());
                case "AVERAGE NO": return One("1");
                case "CORRECTION COEFFICENT": return One("1.000000");
                case "SCALE DIAG": return One(Valid ? "OK" : ErrorState);
                case "SUMMED SCALES": return One(Summing ? Members : "Not valid");
                case "SET CALIBRATION WEIGHT": return One(pCalibrationWeight);
                case "GET SAMPLING STATUS":
                    List<string> sampling = One(pSampling);
                    sampling.AddRange(pSamplingValues);
                    return sampling;
                case "CELLS NO": return One(Cells.ToString());
                case "CELL STATUS": return PerCell(i => "00000000");
                case "CELLS WEIGHT 2": return PerCell(i => Weight(Gross / Cells, 0));
                case "CELLS ABSOLUTE WEIGHT": return PerCell(i => Weight(Raw / Cells, 0));
                case "CELLS INTERNAL COUNT": return PerCell(i => (Counts / Cells).ToString());
                case "CELLS DEADLOAD INT.COUNT": return PerCell(i => (100000 / Cells).ToString());
                case "DISPLAY DATA":
                    string[] tareTypes = { "NONE", "T", "PT", "P", "P" };
                    return new List<string> {
                        invalid ? "------" : Number(Net, pSecondary, 0), Unit(pSecondary).Trim(), pTareSource == 0 ? "B" : "NET",
                        tareTypes[pTareSource], Number(pTare, pSecondary, 0), Number(pP1, pSecondary, 0), Number(pP2, pSecondary, 0),
                        CenterZero.ToString(), MinWeight.ToString(), StableNow.ToString(), "W" + Range, Overload.ToString(), Underload.ToString() };
            }
            if (name.StartsWith("CELL ") && name.EndsWith(" DIAG"))
            {
                int cell;
                // The board has twelve cell places; a place with no cell gives an empty record.
                if (!int.TryParse(name.Substring(5, name.Length - 10), out cell) || cell < 1 || cell > 12)
                    return null;
                bool present = cell <= Cells;
                string[] fields = { "firmware", present ? "1.00" : "", "address no.", cell.ToString(), "serial no.", present ? "C" + Name + cell.ToString("D5") : "",
                    "corner adj.", present ? P("COEF" + cell) : "", "power supply", present ? "12.0" : "", "internal volt", present ? "5.0" : "",
                    "cell temp.", present ? "25.0" : "", "cell status", present ? "*" : "" };
                List<string> values = new List<string>();
                for (int i = 0; i < fields.Length; i += 2)
                {
                    fieldNames.Add(fields[i]);
                    values.Add(fields[i + 1]);
                }
                return values;
            }
            // Any other name is read as a parameter of the scale.
            return Params.ContainsKey(name) ? One(P(name)) : null;
        }

        static List<string> One(string value) { return new List<string> { value }; }

        List<string> PerCell(Func<int, string> value)
        {
            List<string> list = new List<string>();
            for (int i = 1; i <= Cells; i++)
                list.Add(value(i));
            return list.Count == 0 ? null : list;
        }

        /// <summary>A main-unit weight from a written value in the unit in use ("1.5" or "1.5 kg").</summary>
        decimal ParseWeight(string text)
        {
            string number = text.Trim().Split(' ')[0];
            decimal v = decimal.Parse(number, NumberStyles.Float, Inv);
            if (pSecondary)
                v = v * UnitFactor(Unit(true)) / UnitFactor(Unit(false));
            return Math.Round(v / Dd(), MidpointRounding.AwayFromZero) * Dd();
        }

        /// <summary>A preset tare: OK, or Not valid when presets are off or the value is out of range.</summary>
        string PresetTare(string value, int source)
        {
            decimal v = ParseWeight(value);
            if (source == 3) pP1 = v;
            if (source == 4) pP2 = v;
            if (v == 0)
            {
                if (pTareSource == source || source == 2)
                {
                    pTare = 0;
                    pTareSource = 0;
                }
                return "OK";
            }
            if (!PresetTareAllowed || v < 0 || v > Num("MAX"))
                return "Not valid";
            pTare = v;
            pTareSource = source;
            return "OK";
        }

        /// <summary>A value written (command type 1); null when the scale has no such variable.</summary>
        public string Write(string name, string value)
        {
            try
            {
                switch (name)
                {
                    case "TARE": return PresetTare(value, 2);
                    case "TARE P1": return PresetTare(value, 3);
                    case "TARE P2": return PresetTare(value, 4);
                    case "SCALE STATUS":
                        if (value.Length != 16 || value.Trim('0', '1').Length > 0)
                            return "Not valid";
                        pScaleStatus = value;
                        return "OK";
                    case "GET SAMPLING STATUS":
                        if (value != "RESET")
                            return "Not valid";
                        pSampling = "NOACTIVE";
                        pSamplingValues.Clear();
                        return "OK";
                    case "SET CALIBRATION WEIGHT":
                        if (State.Sealed) return "Protected";
                        decimal.Parse(value, NumberStyles.Float, Inv);
                        pCalibrationWeight = value;
                        return "OK";
                    case "SUMMED SCALES":
                        if (!Summing) return "Not valid";
                        foreach (string m in value.Split('+'))
                            if (Scales.Get(m).Summing) return "Not valid";
                        Members = value;
                        State.Save();
                        return "OK";
                    case "ROUND VALUE":
                    case "ROUND VALUE TO UNIT":
                        return Number(ParseWeight(value), pSecondary, 0);
                    case "ROUND VALUE TO MAIN UNIT":
                        return Number(ParseWeight(value), false, 0);
                    case "ROUND VALUE TO SEC UNIT":
                        return HasSecondary ? Number(ParseWeight(value), true, 0) : "Not valid";
                }
            }
            catch (FormatException)
            {
                return "Not valid";
            }
            catch (UmfException)
            {
                return "Not valid";
            }
            return null;
        }

        /// <summary>A flag (command type 3): TRUE or FALSE; null when unknown.</summary>
        public string Flag(string name)
        {
            switch (name)
            {
                case "CENTER ZERO": return Bool(CenterZero);
                case "STAND STILL": return Bool(StableNow);
                case "MINIMUM WEIGHT": return Bool(MinWeight);
                case "OVERLOAD": return Bool(Overload);
                case "TARE PRESET": return Bool(pTareSource >= 2);
                case "TARE LOCKED": return Bool(pTareSource != 0 && P("TBLOC") == "SI");
                case "MAIN TARE PRESET": return Bool(pTareSource >= 2 && !pSecondary);
                case "TARE MEMO": return Bool(false);
                case "PRESET TARE ENABLED": return Bool(PresetTareAllowed);
                case "TARE P1 ENABLED": return Bool(PresetTareAllowed && pP1 != 0);
                case "TARE P2 ENABLED": return Bool(PresetTareAllowed && pP2 != 0);
                case "WEIGHT VALID": return Bool(Valid);
                case "STARTUP": return Bool(false);
                case "LEGAL USAGE": return Bool(P("LEGALE") == "SI");
                case "HIGH RES ENABLED": return Bool(P("F_HIMON") == "SI");
                case "SCALE ERROR": return Bool(pScaleStatus.IndexOf('1') >= 0);
                case "CONFIG ERROR": return Bool(false);
                case "WEIGHT LOCKED": return Bool(pLocked);
            }
            return null;
        }

        void Sample(string state, IEnumerable<string> values)
        {
            pSampling = state;
            pSamplingValues = new List<string>(values);
        }

        bool Calibrate(string counts, string weight)
        {
            Params[counts] = Counts.ToString();
            if (weight != null)
                Params[weight] = pCalibrationWeight;
            return true;
        }

        /// <summary>A function (command type 2): TRUE, FALSE or Protected; null when unknown.</summary>
        public string Execute(string name)
        {
            bool calibration = name.StartsWith("RECORD ") || (name.StartsWith("FINISH ") && name != "FINISH PARAMETER MODE") || name.Contains("CORRECTION");
            if (calibration && State.Sealed)
                return "Protected";
            switch (name)
            {
                case "ZERO SET":
                    if (Summing)
                    {
                        bool all = true;
                        foreach (string m in Members.Split('+'))
                            all &= Scales.Get(m).Execute(name) == "TRUE";
                        return Bool(all);
                    }
                    if (!StableNow || pLocked || Math.Abs(Raw) > Num("Z.FORZ") * Num("MAX") / 100m)
                        return Bool(false);
                    pZero = Raw;
                    return Bool(true);
                case "AUTOTARE SET":
                    if (!AutoTareAllowed || !StableNow || !Valid || Gross <= 0)
                        return Bool(false);
                    pTare = Gross;
                    pTareSource = 1;
                    return Bool(true);
                case "TARE CLEAR":
                    pTare = 0;
                    pTareSource = 0;
                    return Bool(true);
                case "CHANGE UNIT":
                    if (!HasSecondary)
                        return Bool(false);
                    pSecondary = !pSecondary;
                    return Bool(true);
                case "WEIGHT LOCK":
                    pLockedGross = GrossLive;
                    pLocked = true;
                    return Bool(true);
                case "VALID WEIGHT LOCK":
                    if (!StableNow || !Valid)
                        return Bool(false);
                    pLockedGross = GrossLive;
                    pLocked = true;
                    return Bool(true);
                case "WEIGHT UNLOCK":
                    pLocked = false;
                    return Bool(true);
                case "START PARAMETER MODE":
                    return Bool(true);
                case "FINISH PARAMETER MODE":
                case "RESTORE PARAMETERS":
                    // Parameters not stored are dropped.
                    Params = new Dictionary<string, string>(Stored);
                    return Bool(true);
                case "STORE INTERNAL PARAM":
                    Stored = new Dictionary<string, string>(Params);
                    State.Save();
                    return Bool(true);
                case "SET PARAM TO REMOTE DEVICE":
                case "STORE REMOTE PARAM":
                case "GET PARAM FROM REMOTE DEVICE":
                case "UPDATE SERIAL":
                case "RIP COMMAND REPLY":
                case "ENABLE CORRECTION":
                case "DISABLE CORRECTION":
                case "RECORD INITIAL WEIGHT CAL":
                case "RECORD FINAL WEIGHT CAL":
                    return Bool(true);
                case "FINISH WEIGHT CALIBRATION":
                    // The points taken are the board's calibration from now on, kept past the
                    // end of parameter mode.
                    foreach (string key in new List<string>(Params.Keys))
                        if (key.StartsWith("C.") || key.StartsWith("P."))
                            Stored[key] = Params[key];
                    State.Save();
                    return Bool(true);
                case "RECORD ZERO CAL": return Bool(Calibrate("C.ZERO", null));
                case "RECORD FULL SCALE CAL": return Bool(Calibrate("C.FS", "P.FS"));
                case "RECORD INTERMEDIATE1 CAL": return Bool(Calibrate("C.INTC", "P.INTC"));
                case "RECORD INTERMEDIATE2 CAL": return Bool(Calibrate("C.INT2C", "P.INT2C"));
                case "RECORD UNLOAD INT1 CAL": return Bool(Calibrate("C.INTS", "P.INTS"));
                case "RECORD UNLOAD INT2 CAL": return Bool(Calibrate("C.INT2S", "P.INT2S"));
                case "START CONVERSION SAMPLING":
                    Sample("END_PROCESS", new[] { Counts.ToString() });
                    return Bool(true);
                case "START CELL SAMPLING":
                    if (Cells == 0)
                        return Bool(false);
                    Sample("COEFF OK", PerCell(i => (Counts / Cells).ToString()));
                    return Bool(true);
                case "RECORD DEAD LOAD":
                case "GET PARAM FROM CELLS":
                case "SET PARAM TO CELLS":
                case "STORE CELLS PARAM":
                case "FINISH CELL SUBSTITUTION":
                    return Bool(Cells > 0);
                case "FINISH CELLS CALIBRATION":
                    if (Cells == 0)
                        return Bool(false);
                    for (int i = 1; i <= Cells; i++)
                        Params["COEF" + i] = "1.000000";
                    Sample("COEFF OK", PerCell(i => "+" + P("COEF" + i)));
                    return Bool(true);
            }
            if (name.StartsWith("RECORD CELL ") && name.EndsWith(" LOAD"))
            {
                int cell;
                return Bool(int.TryParse(name.Substring(12, name.Length - 17), out cell) && cell >= 1 && cell <= Cells);
            }
            return null;
        }

        /// <summary>Parameter write (command type 5): OK, Not valid, or Protected while sealed.</summary>
        public string SetParameter(string name, string value)
        {
            if (!Params.ContainsKey(name))
                return "Not valid";
            if (State.Sealed)
                return "Protected";
            Params[name] = value;
            return "OK";
        }
    }
}
