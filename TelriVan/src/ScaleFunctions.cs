/*
 * Names the operations a scale can be asked to perform as enum members, and ConvertEnum turns each
 * one into an uppercase, space-separated label. The enum is only data, and ConvertEnum is a switch
 * with no state, so there is no call order to keep.
 */
namespace TelriVan
{
	internal class ScaleFunctions
	{
		/// <summary>
		/// Member values are implicit and follow declaration order from 0, so inserting or
		/// reordering a member changes the integer of every member after it.
		/// </summary>
		public enum ScalesFunctionType
		{
			/// <summary>
			/// AUTOTARE_SET is 0, the default value of the type, so an unassigned field of this
			/// enum reads as AUTOTARE_SET.
			/// </summary>
			AUTOTARE_SET,
			CHANGE_UNIT,
			DISABLE_CORRECTION,
			ENABLE_CORRECTION,
			FINISH_CALIBRATION,
			FINISH_CELL_SUBSTITUTION,
			FINISH_CELLS_CALIBRATION,
			GET_PARAM_FROM_CELLS,
			GET_PARAM_FROM_REMOTE_DEVICE,
			/// <summary>
			/// Cell entries follow text order rather than numeric order: RECORD_CELL_1_LOAD is 9,
			/// RECORD_CELL_10_LOAD is 10 and RECORD_CELL_2_LOAD is 13, so adding a fixed offset to
			/// a cell number does not give its member.
			/// </summary>
			RECORD_CELL_1_LOAD,
			RECORD_CELL_10_LOAD,
			RECORD_CELL_11_LOAD,
			RECORD_CELL_12_LOAD,
			RECORD_CELL_2_LOAD,
			RECORD_CELL_3_LOAD,
			RECORD_CELL_4_LOAD,
			RECORD_CELL_5_LOAD,
			RECORD_CELL_6_LOAD,
			RECORD_CELL_7_LOAD,
			RECORD_CELL_8_LOAD,
			RECORD_CELL_9_LOAD,
			RECORD_DEAD_LOAD,
			RECORD_FINALWEIGHT_CAL,
			RECORD_FULLSCALE_CAL,
			RECORD_INITIALWEIGHT_CAL,
			RECORD_INTERMEDIATE1_CAL,
			RECORD_INTERMEDIATE2_CAL,
			RECORD_UNLOADINT1_CAL,
			RECORD_UNLOADINT2_CAL,
			RECORD_ZERO_CAL,
			SET_PARAM_TO_CELLS,
			SET_PARAM_TO_REMOTE_DEVICE,
			START_CELL_SAMPLING,
			START_CONVERSION_SAMPLING,
			STORE_CELLS_PARAM,
			STORE_INTERNAL_PARAM,
			STORE_REMOTE_PARAM,
			TARE_CLEAR,
			VALID_WEIGHT_LOCK,
			WEIGHT_LOCK,
			WEIGHT_UNLOCK,
			ZERO_SET,
			ENTER_PARAM_MODE,
			EXIT_PARAM_MODE,
			RESTORE_PARAMETERS,
			UPDATE_SERIAL,
			RIP_COMMAND_REPLY		}
		/// <summary>
		/// Maps each member to its label through an explicit case, so the text is not simply
		/// ToString() with underscores replaced; several labels add or reword words.
		/// </summary>
		public static string ConvertEnum(ScalesFunctionType Value)
		{			switch (Value)
			{
				case ScalesFunctionType.AUTOTARE_SET:
					return "AUTOTARE SET";
				case ScalesFunctionType.CHANGE_UNIT:
					return "CHANGE UNIT";
				case ScalesFunctionType.DISABLE_CORRECTION:
					return "DISABLE CORRECTION";
				case ScalesFunctionType.ENABLE_CORRECTION:
					return "ENABLE CORRECTION";
				// Here the label gains a word: FINISH_CALIBRATION yields "FINISH WEIGHT
				// CALIBRATION".
				case ScalesFunctionType.FINISH_CALIBRATION:
					return "FINISH WEIGHT CALIBRATION";
				case ScalesFunctionType.FINISH_CELL_SUBSTITUTION:
					return "FINISH CELL SUBSTITUTION";
				case ScalesFunctionType.FINISH_CELLS_CALIBRATION:
					return "FINISH CELLS CALIBRATION";
				case ScalesFunctionType.GET_PARAM_FROM_CELLS:
					return "GET PARAM FROM CELLS";
				case ScalesFunctionType.GET_PARAM_FROM_REMOTE_DEVICE:
					return "GET PARAM FROM REMOTE DEVICE";
				case ScalesFunctionType.RECORD_CELL_1_LOAD:
					return "RECORD CELL 1 LOAD";
				case ScalesFunctionType.RECORD_CELL_10_LOAD:
					return "RECORD CELL 10 LOAD";
				case ScalesFunctionType.RECORD_CELL_11_LOAD:
					return "RECORD CELL 11 LOAD";
				case ScalesFunctionType.RECORD_CELL_12_LOAD:
					return "RECORD CELL 12 LOAD";
				case ScalesFunctionType.RECORD_CELL_2_LOAD:
					return "RECORD CELL 2 LOAD";
				case ScalesFunctionType.RECORD_CELL_3_LOAD:
					return "RECORD CELL 3 LOAD";
				case ScalesFunctionType.RECORD_CELL_4_LOAD:
					return "RECORD CELL 4 LOAD";
				case ScalesFunctionType.RECORD_CELL_5_LOAD:
					return "RECORD CELL 5 LOAD";
				case ScalesFunctionType.RECORD_CELL_6_LOAD:
					return "RECORD CELL 6 LOAD";
				case ScalesFunctionType.RECORD_CELL_7_LOAD:
					return "RECORD CELL 7 LOAD";
				case ScalesFunctionType.RECORD_CELL_8_LOAD:
					return "RECORD CELL 8 LOAD";
				case ScalesFunctionType.RECORD_CELL_9_LOAD:
					return "RECORD CELL 9 LOAD";
				case ScalesFunctionType.RECORD_DEAD_LOAD:
					return "RECORD DEAD LOAD";
				// Words joined in member names are split in the labels, so FINALWEIGHT becomes
				// FINAL WEIGHT and UNLOADINT1 becomes UNLOAD INT1.
				case ScalesFunctionType.RECORD_FINALWEIGHT_CAL:
					return "RECORD FINAL WEIGHT CAL";
				case ScalesFunctionType.RECORD_FULLSCALE_CAL:
					return "RECORD FULL SCALE CAL";
				case ScalesFunctionType.RECORD_INITIALWEIGHT_CAL:
					return "RECORD INITIAL WEIGHT CAL";
				case ScalesFunctionType.RECORD_INTERMEDIATE1_CAL:
					return "RECORD INTERMEDIATE1 CAL";
				case ScalesFunctionType.RECORD_INTERMEDIATE2_CAL:
					return "RECORD INTERMEDIATE2 CAL";
				case ScalesFunctionType.RECORD_UNLOADINT1_CAL:
					return "RECORD UNLOAD INT1 CAL";
				case ScalesFunctionType.RECORD_UNLOADINT2_CAL:
					return "RECORD UNLOAD INT2 CAL";
				case ScalesFunctionType.RECORD_ZERO_CAL:
					return "RECORD ZERO CAL";
				case ScalesFunctionType.SET_PARAM_TO_CELLS:
					return "SET PARAM TO CELLS";
				case ScalesFunctionType.SET_PARAM_TO_REMOTE_DEVICE:
					return "SET PARAM TO REMOTE DEVICE";
				case ScalesFunctionType.START_CELL_SAMPLING:
					return "START CELL SAMPLING";
				case ScalesFunctionType.START_CONVERSION_SAMPLING:
					return "START CONVERSION SAMPLING";
				case ScalesFunctionType.STORE_CELLS_PARAM:
					return "STORE CELLS PARAM";
				case ScalesFunctionType.STORE_INTERNAL_PARAM:
					return "STORE INTERNAL PARAM";
				case ScalesFunctionType.STORE_REMOTE_PARAM:
					return "STORE REMOTE PARAM";
				case ScalesFunctionType.TARE_CLEAR:
					return "TARE CLEAR";
				case ScalesFunctionType.VALID_WEIGHT_LOCK:
					return "VALID WEIGHT LOCK";
				case ScalesFunctionType.WEIGHT_LOCK:
					return "WEIGHT LOCK";
				case ScalesFunctionType.WEIGHT_UNLOCK:
					return "WEIGHT UNLOCK";
				case ScalesFunctionType.ZERO_SET:
					return "ZERO SET";
				// The parameter-mode pair is reworded: ENTER gives "START PARAMETER MODE", and
				// EXIT, below, gives "FINISH PARAMETER MODE".
				case ScalesFunctionType.ENTER_PARAM_MODE:
					return "START PARAMETER MODE";
				case ScalesFunctionType.EXIT_PARAM_MODE:
					return "FINISH PARAMETER MODE";
				case ScalesFunctionType.RESTORE_PARAMETERS:
					return "RESTORE PARAMETERS";
				case ScalesFunctionType.UPDATE_SERIAL:
					return "UPDATE SERIAL";
				case ScalesFunctionType.RIP_COMMAND_REPLY:
					return "RIP COMMAND REPLY";
			}
			// Reached only for a value with no case label, such as an integer cast to the enum
			// outside its declared members, and returns string.Empty instead of throwing.
			return string.Empty;
		}
	}
}
