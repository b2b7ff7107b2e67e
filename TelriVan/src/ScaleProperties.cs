/*
 * Names scale properties as enum members and converts each one to the uppercase label returned by
 * ConvertEnum. It is pure data plus one switch with no state, so there is no call order to
 * respect. Labels are written by hand per case and often differ from the member names, so the
 * switch, not the member name, is the source of each label.
 */
namespace TelriVan
{
	internal class ScaleProperties
	{
		/// <summary>
		/// Member values follow declaration order from 0, so ALL_IN_TARE is 0 and is what an
		/// unassigned field of this type holds; inserting a member renumbers all that follow.
		/// </summary>
		public enum ScalesPropertiesType
		{
			ALL_IN_TARE,
			AVERAGE_NO,
			CALIBRATION_WEIGHT,
			CELL_STATUS,
			/// <summary>
			/// Diagnostics members are ordered as text, so CELL1_DIAGNOSTICS is 4,
			/// CELL10_DIAGNOSTICS is 5 and CELL2_DIAGNOSTICS is 8; no fixed offset maps a cell
			/// number to its member.
			/// </summary>
			CELL1_DIAGNOSTICS,
			CELL10_DIAGNOSTICS,
			CELL11_DIAGNOSTICS,
			CELL12_DIAGNOSTICS,
			CELL2_DIAGNOSTICS,
			CELL3_DIAGNOSTICS,
			CELL4_DIAGNOSTICS,
			CELL5_DIAGNOSTICS,
			CELL6_DIAGNOSTICS,
			CELL7_DIAGNOSTICS,
			CELL8_DIAGNOSTICS,
			CELL9_DIAGNOSTICS,
			CELLS_ABSOLUTE_WEIGHT,
			CELLS_DEADLOAD_INT_COUNT,
			CELLS_INTERNAL_COUNT,
			CELLS_NO,
			CELLS_WEIGHT,
			CMA_REPEATER_MODEL,
			CORRECTION_COEFFICENT,
			CURRENT_WR,
			DECIMAL_FIG_NO,
			FIRMWARE_RELEASE,
			FULLRES_GROSS,
			FULLRES_NET,
			FULLRES_TARE,
			GET_SAMPLING_STATUS,
			GROSS,
			HIRES_GROSS,
			HIRES_NET,
			HIRES_TARE,
			INTERMEDIATE1_LOAD_WEIGHT,
			INTERMEDIATE2_LOAD_WEIGHT,
			INTERMEDIATE1_UNLOAD_WEIGHT,
			INTERMEDIATE2_UNLOAD_WEIGHT,
			INTERNAL_CONVERSION,
			INTERVAL,
			MAIN_INTERVAL,
			MAIN_MEASURE_UNIT,
			MAIN_WR1_INTERVAL,
			MAIN_WR2_INTERVAL,
			MAX_LOAD,
			MEASURE_UNIT,
			NET,
			NOT_ZEROED_GROSS,
			ROUND_VALUE,
			ROUND_VALUE_TO_MAIN_UNIT,
			ROUND_VALUE_TO_SEC_UNIT,
			ROUND_VALUE_TO_UNIT,
			SCALE_DIAGNOSTICS,
			SCALE_INPUT_CONFIGURATION,
			SCALE_STATUS,
			SCALE_TYPE,
			SEC_INTERVAL,
			SEC_MEASURE_UNIT,
			SEC_WR1_INTERVAL,
			SEC_WR2_INTERVAL,
			STATUS_WORD,
			SUM_SETTING,
			TARE,
			TARE_OPERATION,
			TARE_P1,
			TARE_P2,
			UNIT_SELECTION,
			WR1_DECIMAL_FIG_NO,
			WR1_INTERVAL,
			WR1_MAX_LOAD,
			WR2_DECIMAL_FIG_NO,
			WR2_INTERVAL,
			WR2_MAX_LOAD,
			/// <summary>
			/// DISPLAY_DATA is 73; it and the four members after it sit after WR2_MAX_LOAD, so
			/// adding members here leaves every earlier value unchanged.
			/// </summary>
			DISPLAY_DATA,
			SCALE_KIND,
			REPETER_KIND,
			LEGAL_INSTRUMENT,
			EXTRA_DATI		}
		/// <summary>
		/// Returns the label through explicit cases rather than from the member name; the case
		/// order differs from the declaration order, which has no effect on the result.
		/// </summary>
		public static string ConvertEnum(ScalesPropertiesType Value)
		{			switch (Value)
			{
				// Labels may hold punctuation no identifier can, here a hyphen and below a dot in
				// "CELLS DEADLOAD INT.COUNT".
				case ScalesPropertiesType.ALL_IN_TARE:
					return "ALL-IN TARE";
				case ScalesPropertiesType.AVERAGE_NO:
					return "AVERAGE NO";
				// The label gains a leading word: CALIBRATION_WEIGHT yields "SET CALIBRATION
				// WEIGHT".
				case ScalesPropertiesType.CALIBRATION_WEIGHT:
					return "SET CALIBRATION WEIGHT";
				case ScalesPropertiesType.CELL_STATUS:
					return "CELL STATUS";
				// Cell diagnostic cases run 1 to 12 in numeric order, unlike the enum, and shorten
				// DIAGNOSTICS to DIAG, so CELL7_DIAGNOSTICS yields "CELL 7 DIAG".
				case ScalesPropertiesType.CELL1_DIAGNOSTICS:
					return "CELL 1 DIAG";
				case ScalesPropertiesType.CELL2_DIAGNOSTICS:
					return "CELL 2 DIAG";
				case ScalesPropertiesType.CELL3_DIAGNOSTICS:
					return "CELL 3 DIAG";
				case ScalesPropertiesType.CELL4_DIAGNOSTICS:
					return "CELL 4 DIAG";
				case ScalesPropertiesType.CELL5_DIAGNOSTICS:
					return "CELL 5 DIAG";
				case ScalesPropertiesType.CELL6_DIAGNOSTICS:
					return "CELL 6 DIAG";
				case ScalesPropertiesType.CELL7_DIAGNOSTICS:
					return "CELL 7 DIAG";
				case ScalesPropertiesType.CELL8_DIAGNOSTICS:
					return "CELL 8 DIAG";
				case ScalesPropertiesType.CELL9_DIAGNOSTICS:
					return "CELL 9 DIAG";
				case ScalesPropertiesType.CELL10_DIAGNOSTICS:
					return "CELL 10 DIAG";
				case ScalesPropertiesType.CELL11_DIAGNOSTICS:
					return "CELL 11 DIAG";
				case ScalesPropertiesType.CELL12_DIAGNOSTICS:
					return "CELL 12 DIAG";
				case ScalesPropertiesType.CELLS_ABSOLUTE_WEIGHT:
					return "CELLS ABSOLUTE WEIGHT";
				case ScalesPropertiesType.CELLS_DEADLOAD_INT_COUNT:
					return "CELLS DEADLOAD INT.COUNT";
				case ScalesPropertiesType.CELLS_INTERNAL_COUNT:
					return "CELLS INTERNAL COUNT";
				case ScalesPropertiesType.CELLS_NO:
					return "CELLS NO";
				// This label ends with a 2 that the member name lacks: CELLS_WEIGHT yields "CELLS
				// WEIGHT 2".
				case ScalesPropertiesType.CELLS_WEIGHT:
					return "CELLS WEIGHT 2";
				case ScalesPropertiesType.CMA_REPEATER_MODEL:
					return "CMA REPEATER MODEL";
				case ScalesPropertiesType.CORRECTION_COEFFICENT:
					return "CORRECTION COEFFICENT";
				case ScalesPropertiesType.CURRENT_WR:
					return "CURRENT WR";
				case ScalesPropertiesType.DECIMAL_FIG_NO:
					return "DECIMAL FIG NO";
				case ScalesPropertiesType.FIRMWARE_RELEASE:
					return "FIRMWARE RELEASE";
				case ScalesPropertiesType.FULLRES_GROSS:
					return "FULLRES GROSS";
				case ScalesPropertiesType.FULLRES_NET:
					return "FULLRES NET";
				case ScalesPropertiesType.FULLRES_TARE:
					return "FULLRES TARE";
				case ScalesPropertiesType.GET_SAMPLING_STATUS:
					return "GET SAMPLING STATUS";
				case ScalesPropertiesType.GROSS:
					return "GROSS";
				case ScalesPropertiesType.HIRES_GROSS:
					return "HIRES GROSS";
				case ScalesPropertiesType.HIRES_NET:
					return "HIRES NET";
				case ScalesPropertiesType.HIRES_TARE:
					return "HIRES TARE";
				case ScalesPropertiesType.INTERNAL_CONVERSION:
					return "INTERNAL CONVERSION";
				case ScalesPropertiesType.INTERVAL:
					return "INTERVAL";
				case ScalesPropertiesType.MAIN_INTERVAL:
					return "MAIN INTERVAL";
				case ScalesPropertiesType.MAIN_MEASURE_UNIT:
					return "MAIN MEASURE UNIT";
				case ScalesPropertiesType.MAIN_WR1_INTERVAL:
					return "MAIN WR1 INTERVAL";
				case ScalesPropertiesType.MAIN_WR2_INTERVAL:
					return "MAIN WR2 INTERVAL";
				case ScalesPropertiesType.MAX_LOAD:
					return "MAX LOAD";
				case ScalesPropertiesType.MEASURE_UNIT:
					return "MEASURE UNIT";
				case ScalesPropertiesType.NET:
					return "NET";
				case ScalesPropertiesType.NOT_ZEROED_GROSS:
					return "NOT ZEROED GROSS";
				case ScalesPropertiesType.ROUND_VALUE:
					return "ROUND VALUE";
				case ScalesPropertiesType.ROUND_VALUE_TO_MAIN_UNIT:
					return "ROUND VALUE TO MAIN UNIT";
				case ScalesPropertiesType.ROUND_VALUE_TO_SEC_UNIT:
					return "ROUND VALUE TO SEC UNIT";
				case ScalesPropertiesType.ROUND_VALUE_TO_UNIT:
					return "ROUND VALUE TO UNIT";
				// The same shortening as the cell cases applies here: SCALE_DIAGNOSTICS yields
				// "SCALE DIAG".
				case ScalesPropertiesType.SCALE_DIAGNOSTICS:
					return "SCALE DIAG";
				case ScalesPropertiesType.SCALE_INPUT_CONFIGURATION:
					return "SCALE INPUT CONFIGURATION";
				case ScalesPropertiesType.SCALE_STATUS:
					return "SCALE STATUS";
				case ScalesPropertiesType.SCALE_TYPE:
					return "SCALE TYPE";
				case ScalesPropertiesType.SEC_INTERVAL:
					return "SEC INTERVAL";
				case ScalesPropertiesType.SEC_MEASURE_UNIT:
					return "SEC MEASURE UNIT";
				case ScalesPropertiesType.SEC_WR1_INTERVAL:
					return "SEC WR1 INTERVAL";
				case ScalesPropertiesType.SEC_WR2_INTERVAL:
					return "SEC WR2 INTERVAL";
				case ScalesPropertiesType.STATUS_WORD:
					return "STATUS WORD";
				// Reworded entirely: SUM_SETTING yields "SUMMED SCALES", so this label cannot be
				// derived from the name.
				case ScalesPropertiesType.SUM_SETTING:
					return "SUMMED SCALES";
				case ScalesPropertiesType.TARE:
					return "TARE";
				case ScalesPropertiesType.TARE_OPERATION:
					return "TARE OPERATION";
				case ScalesPropertiesType.TARE_P1:
					return "TARE P1";
				case ScalesPropertiesType.TARE_P2:
					return "TARE P2";
				case ScalesPropertiesType.UNIT_SELECTION:
					return "UNIT SELECTION";
				case ScalesPropertiesType.WR1_DECIMAL_FIG_NO:
					return "WR1 DECIMAL FIG NO";
				case ScalesPropertiesType.WR1_INTERVAL:
					return "WR1 INTERVAL";
				case ScalesPropertiesType.WR1_MAX_LOAD:
					return "WR1 MAX LOAD";
				case ScalesPropertiesType.WR2_DECIMAL_FIG_NO:
					return "WR2 DECIMAL FIG NO";
				case ScalesPropertiesType.WR2_INTERVAL:
					return "WR2 INTERVAL";
				case ScalesPropertiesType.WR2_MAX_LOAD:
					return "WR2 MAX LOAD";
				case ScalesPropertiesType.DISPLAY_DATA:
					return "DISPLAY DATA";
				case ScalesPropertiesType.SCALE_KIND:
					return "SCALE KIND";
				// Spelling is kept from the member name, so REPETER KIND and, below, EXTRA DATI
				// match their members word for word.
				case ScalesPropertiesType.REPETER_KIND:
					return "REPETER KIND";
				case ScalesPropertiesType.LEGAL_INSTRUMENT:
					return "LEGAL INSTRUMENT";
				case ScalesPropertiesType.EXTRA_DATI:
					return "EXTRA DATI";
			}
			// Every value without a case label ends here, whether it is an integer outside the
			// declared members or a declared member the switch does not list; the caller gets
			// string.Empty, not an exception.
			return string.Empty;
		}
	}
}
