/*
 * Turns a name-to-value reply from the scale into a weight snapshot: gross, net and tare strings
 * plus a parsed status word that feeds the flag and tare-type properties. Keys are read in a fixed
 * order (gross, net, tare, status word), and the value "Not valid" becomes an empty string or a
 * null status word.
 */
using System.Collections.Generic;

using ScaleDefinition;

namespace TelriVan
{
	internal class CurrentState : IScaleData
	{
		private string pGross;
		private string pTare;
		private string pNet;
		private StatusWord16 pStatusWord;

		/// <summary>
		/// A default snapshot starts empty and has no status.
		/// </summary>
		public CurrentState()
		{
			setInvalidStatus();
		}

		public CurrentState(Dictionary<string, string> Parameters)
		{
			string key = ScaleProperties.ConvertEnum(ScaleProperties.ScalesPropertiesType.GROSS);
			string value;

			if (Parameters.ContainsKey(key))
			{
				value = Parameters[key];
				if (value == "Not valid")
					this.pGross = string.Empty;
				else
					this.pGross = value;
			}
			else
			{
				// A missing key clears every field, including those already read. For example, a
				// reply with gross and net but no tare ends with all three strings empty and no
				// status word.
				setInvalidStatus();
				return;
			}

			key = ScaleProperties.ConvertEnum(ScaleProperties.ScalesPropertiesType.NET);
			if (Parameters.ContainsKey(key))
			{
				value = Parameters[key];
				if (value == "Not valid")
					this.pNet = string.Empty;
				else
					this.pNet = value;
			}
			else
			{
				setInvalidStatus();
				return;
			}

			key = ScaleProperties.ConvertEnum(ScaleProperties.ScalesPropertiesType.TARE);
			if (Parameters.ContainsKey(key))
			{
				value = Parameters[key];
				if (value == "Not valid")
					this.pTare = string.Empty;
				else
					this.pTare = value;
			}
			else
			{
				setInvalidStatus();
				return;
			}

			key = ScaleProperties.ConvertEnum(ScaleProperties.ScalesPropertiesType.STATUS_WORD);
			if (Parameters.ContainsKey(key))
			{
				value = Parameters[key];
				if (value == "Not valid")
				{
					// With a null status word, the status properties below report
					// no status.
					this.pStatusWord = null;
				}
				else
				{
					// Turning the text into bits is left to StatusWord16.
					this.pStatusWord = new StatusWord16(value);
				}
			}
			else
			{
				setInvalidStatus();
			}
		}

		public string Gross
		{
			get { return pGross; }
		}

		public string Tare
		{
			get { return pTare; }
		}

		public string Net
		{
			get { return pNet; }
		}

		/// <summary>
		/// Each status flag reads false while no status word is held.
		/// </summary>
		public bool UnderWeight
		{
			get { return pStatusWord != null && pStatusWord.UnderWeight; }
		}

		/// <summary>
		/// The TareSet bit decides whether a tare is set at all; the TareType bit then picks a manual
		/// (preset, PT) tare when set, else a weighed one (T).
		/// </summary>
		public TareTypeEnum TareSet
		{
			get
			{
				if (pStatusWord == null || !pStatusWord.TareSet)
					return TareTypeEnum.NONE;

				if (pStatusWord.TareType)
					return TareTypeEnum.PT;

				return TareTypeEnum.T;
			}
		}

		public bool StableWeight
		{
			get { return pStatusWord != null && pStatusWord.StableWeight; }
		}

		public bool OverWeight
		{
			get { return pStatusWord != null && pStatusWord.OverWeight; }
		}

		public bool MinWeight
		{
			get { return pStatusWord != null && pStatusWord.MinWeight; }
		}

		public bool CenterZero
		{
			get { return pStatusWord != null && pStatusWord.CenterZero; }
		}

		public string StatusWord
		{
			get { return pStatusWord == null ? string.Empty : pStatusWord.StatusWord; }
		}

		/// <summary>
		/// Returns the held status word object itself, or null when none was read.
		/// </summary>
		public IScaleStatus GetScaleStatus()
		{
			return this.pStatusWord;
		}

		/// <summary>
		/// Shared reset used by the default constructor and by each missing-key branch.
		/// </summary>
		private void setInvalidStatus()
		{
			this.pNet = string.Empty;
			this.pGross = string.Empty;
			this.pTare = string.Empty;
			this.pStatusWord = null;
		}
	}
}
