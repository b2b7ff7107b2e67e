namespace TelriVan
{
	/// <summary>
	/// Static lookup that turns each scale status flag into the text the device uses for it.
	/// </summary>
	internal class ScalesFlag
	{
		/// <summary>
		/// Declaration order fixes each flag's implicit integer value. Adding a member in the
		/// middle renumbers every later flag.
		/// </summary>
		public enum ScalesFlagType
		{
			CENTER_ZERO,						//- (I) The scale is center-zeroed
			STAND_STILL,						//- (I) No motion. The weight stability criterion is met.
			MINIMUM_WEIGHT,						//- (I) The gross weight is lower than the minimum weight
			OVERLOAD,							//- (I) The max. scaling range of the scale is exceeded.
			TARE_PRESET,						//- (I) Indicates that the tare preset is active
			TARE_LOCKED,						//- (I) Indicates that the tare preset is locked
			MAIN_TARE_PRESET,					//- (I) Indicates that the tare preset corresponds to main unit
			TARE_MEMO,							//- (I) Indicates that the tare preset is memorized
			PRESET_TARE_ENABLED,				//- (I) Indicates that the preset tare is enabled
			TARE_P1_ENABLED,					//- (I) Indicates that the preset P1 tare is enabled
			TARE_P2_ENABLED,					//- (I) Indicates that the preset P2 tare is enabled
			WEIGHT_VALID,
			STARTUP,							//- (I) Indicates that the instrument is in start-up mode.
			LEGAL_USAGE,
			HIGH_RES_ENABLED,
			SCALE_ERROR,
			CONFIG_ERROR,
			WEIGHT_LOCKED,
		}
		/// <summary>
		/// Maps a flag to its device text by replacing underscores with spaces. The cases are
		/// listed alphabetically, not in declaration order, so check that a new member also gets a
		/// case.
		/// </summary>
		public static string ConvertEnum(ScalesFlagType Value)
		{			switch (Value)
			{
				case ScalesFlagType.CENTER_ZERO:
					return "CENTER ZERO";
				case ScalesFlagType.CONFIG_ERROR:
					return "CONFIG ERROR";
				case ScalesFlagType.HIGH_RES_ENABLED:
					return "HIGH RES ENABLED";
				case ScalesFlagType.LEGAL_USAGE:
					return "LEGAL USAGE";
				case ScalesFlagType.MAIN_TARE_PRESET:
					return "MAIN TARE PRESET";
				case ScalesFlagType.MINIMUM_WEIGHT:
					return "MINIMUM WEIGHT";
				case ScalesFlagType.OVERLOAD:
					return "OVERLOAD";
				case ScalesFlagType.PRESET_TARE_ENABLED:
					return "PRESET TARE ENABLED";
				case ScalesFlagType.SCALE_ERROR:
					return "SCALE ERROR";
				case ScalesFlagType.STAND_STILL:
					return "STAND STILL";
				case ScalesFlagType.STARTUP:
					return "STARTUP";
				case ScalesFlagType.TARE_LOCKED:
					return "TARE LOCKED";
				case ScalesFlagType.TARE_MEMO:
					return "TARE MEMO";
				case ScalesFlagType.TARE_P1_ENABLED:
					return "TARE P1 ENABLED";
				case ScalesFlagType.TARE_P2_ENABLED:
					return "TARE P2 ENABLED";
				case ScalesFlagType.TARE_PRESET:
					return "TARE PRESET";
				case ScalesFlagType.WEIGHT_LOCKED:
					return "WEIGHT LOCKED";
				case ScalesFlagType.WEIGHT_VALID:
					return "WEIGHT VALID";
			}
			// Reached only for a value with no case. Callers get an empty string.
			return string.Empty;
		}
	}
}
