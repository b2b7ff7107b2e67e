/*
 * Holds one named scale parameter as a cached string value with a dirty flag, and moves it to and
 * from a LocalCommunication link. Load reads the value and clears the flag, and assigning Value
 * sets the flag only on a real change. Save writes through SetParameter only while the flag is
 * set, then clears it. Refresh re-reads through the Value setter, so unlike Load it can leave the
 * parameter marked as modified.
 */
namespace TelriVan
{
	internal class ScaleParameter
	{
		/// <summary>
		/// The string text, not the field name, is what the constructor stores as pName and what
		/// Load, Save and Refresh pass on; the two differ in places, as PARAM_PROTOCOL is "PROT"
		/// and PARAM_IP is "IP_ADD".
		/// </summary>
		internal static readonly string PARAM_DD = "DD";
		internal static readonly string PARAM_UNITM = "UNITM";
		internal static readonly string PARAM_N_RANG = "N.RANG";
		internal static readonly string PARAM_MAX = "MAX";
		internal static readonly string PARAM_MAX1 = "MAX1";
		internal static readonly string PARAM_MAX2 = "MAX2";
		internal static readonly string PARAM_2_MAX = "2_MAX";
		internal static readonly string PARAM_2_MAX1 = "2_MAX1";
		internal static readonly string PARAM_2_MAX2 = "2_MAX2";
		internal static readonly string PARAM_2_DD = "2_DD";
		internal static readonly string PARAM_2_UNITM = "2_UNITM";
		internal static readonly string PARAM_DISTARA = "DISTARA";
		internal static readonly string PARAM_TBLOC = "TBLOC";
		internal static readonly string PARAM_PESMIN = "PESMIN";
		internal static readonly string PARAM_DDSTAB = "DDSTAB";
		internal static readonly string PARAM_Z_FORZ = "Z.FORZ";
		internal static readonly string PARAM_Z_TRAC = "Z.TRAC";
		internal static readonly string PARAM_NCSTAB = "NCSTAB";
		internal static readonly string PARAM_TARAIMP = "TARAIMP";
		internal static readonly string PARAM_F_ACCE = "F.ACCE";
		internal static readonly string PARAM_MEMANUAL = "MEMANUAL";
		internal static readonly string PARAM_AZZAUTO = "AZZAUTO";
		internal static readonly string PARAM_NCAM1EST = "NCAM1EST";
		internal static readonly string PARAM_DEST = "DEST";
		internal static readonly string PARAM_LEGALE = "LEGALE";
		internal static readonly string PARAM_LEGALE2 = "LEGALE2";
		internal static readonly string PARAM_C_ZERO = "C.ZERO";
		internal static readonly string PARAM_C_FS = "C.FS";
		internal static readonly string PARAM_P_FS = "P.FS";
		internal static readonly string PARAM_P_INTC = "P.INTC";
		internal static readonly string PARAM_C_INTC = "C.INTC";
		internal static readonly string PARAM_P_INT2C = "P.INT2C";
		internal static readonly string PARAM_C_INT2C = "C.INT2C";
		internal static readonly string PARAM_P_INTS = "P.INTS";
		internal static readonly string PARAM_C_INTS = "C.INTS";
		internal static readonly string PARAM_P_INT2S = "P.INT2S";
		internal static readonly string PARAM_C_INT2S = "C.INT2S";
		internal static readonly string PARAM_TEMPOLET = "TEMPOLET";
		internal static readonly string PARAM_VCONV = "VCONV";
		internal static readonly string PARAM_FILTRD = "FILTRD";
		internal static readonly string PARAM_FILT_SOM = "FILT_SOM";
		internal static readonly string PARAM_FILT_MON = "FILT_MON";
		internal static readonly string PARAM_NCELLE = "NCELLE";
		internal static readonly string PARAM_CORREZ = "CORREZ";
		internal static readonly string PARAM_COEF1 = "COEF1";
		internal static readonly string PARAM_COEF2 = "COEF2";
		internal static readonly string PARAM_COEF3 = "COEF3";
		internal static readonly string PARAM_COEF4 = "COEF4";
		internal static readonly string PARAM_COEF5 = "COEF5";
		internal static readonly string PARAM_COEF6 = "COEF6";
		internal static readonly string PARAM_COEF7 = "COEF7";
		internal static readonly string PARAM_COEF8 = "COEF8";
		internal static readonly string PARAM_COEF9 = "COEF9";
		internal static readonly string PARAM_COEF10 = "COEF10";
		internal static readonly string PARAM_COEF11 = "COEF11";
		internal static readonly string PARAM_COEF12 = "COEF12";
		internal static readonly string PARAM_FILT_FIR = "FILT_FIR";
		internal static readonly string PARAM_F_HIMON = "F_HIMON";
		internal static readonly string PARAM_NSOMME = "NSOMME";
		internal static readonly string PARAM_GESTPS = "GESTPS";
		internal static readonly string PARAM_GESTTARA = "GESTTARA";
		internal static readonly string PARAM_SOVSOM = "SOVSOM";
		internal static readonly string PARAM_AZZBILSOM = "AZZBILSOM";
		internal static readonly string PARAM_PARMETR = "PARMETR";
		internal static readonly string PARAM_PORT = "PORT";
		internal static readonly string PARAM_PROTOCOL = "PROT";
		internal static readonly string PARAM_SORG = "SORG";
		internal static readonly string PARAM_NTERMCMA = "NTERMCMA";
		internal static readonly string PARAM_ABILAZZ = "ABILAZZ";
		internal static readonly string PARAM_ABILTARA = "ABILTARA";
		internal static readonly string PARAM_ABILTARAP = "ABILTARAP";
		/// <summary>
		/// Keys keep their punctuation and case exactly, as with the dash here and the mixed-case
		/// "Alias" below.
		/// </summary>
		internal static readonly string PARAM_STAUT = "ST-AUT";
		internal static readonly string PARAM_MODOEST = "MODOEST";
		internal static readonly string PARAM_TIPOBILEST = "TIPOBILEST";
		internal static readonly string PARAM_NCANALEPGE = "NCANALE";
		internal static readonly string PARAM_IP = "IP_ADD";
		internal static readonly string PARAM_IP_PORT = "IP_PORT";
		internal static readonly string PARAM_ALIAS = "Alias";
		/// <summary>
		/// Dirty flag that starts false, is set by the Value setter on a change, and is cleared by
		/// Load and by a completed Save.
		/// </summary>
		private bool pIsModified;
		public bool IsModified
		{
			get
			{
				return this.pIsModified;
			}
			// Setting the flag directly lets a caller force the next Save to write, or make it
			// skip a pending write.
			set
			{
				this.pIsModified = value;
			}
		}
		public string Name
		{
			get
			{
				return this.pName;
			}
		}
		public string Value
		{
			get
			{
				return this.pValue;
			}
			set
			{
				// String inequality compares contents, so assigning an equal value leaves the flag
				// untouched; assigning null while the value is empty counts as a change.
				if (this.pValue != value)
				{
					this.pValue = value;
					this.pIsModified = true;
				}
			}
		}
		/// <summary>
		/// Starts empty, so Value reads "" and Save does nothing until something sets the flag.
		/// </summary>
		private string pValue = string.Empty;
		private string pName = string.Empty;
		/// <summary>
		/// The name is fixed here and has no setter afterwards.
		/// </summary>
		internal ScaleParameter(string name)
		{
			this.pName = name;
		}
		/// <summary>
		/// Writes pValue directly instead of going through Value, then clears IsModified, so a
		/// freshly loaded value is never treated as pending; instance goes to GetParameter
		/// unchanged.
		/// </summary>
		public string Load(char instance, LocalCommunication communication)
		{
			this.pValue = communication.GetParameter(instance, this.pName);
			IsModified = false;
			return this.pValue;
		}
		public void Save(char instance, LocalCommunication communication)
		{
			// Unchanged values cost no SetParameter call; if SetParameter throws, the flag stays
			// set and a later Save tries again.
			if (this.pIsModified)
			{
				communication.SetParameter(instance, this.pName, this.pValue);
				IsModified = false;
			}
		}
		public string Refresh(char instance, LocalCommunication communication)
		{
			// Unlike Load, this uses the Value setter and never clears the flag: a cached "3" with
			// a fetched "5" leaves IsModified true, while a fetched "3" leaves the flag as it was.
			this.Value = communication.GetParameter(instance, this.pName);
			return this.pValue;
		}
	}
}
