/*
 * Error codes a digital cell can report. Their numeric order differs from CellStatusFields, so
 * casting one enum to the other by value changes the meaning.
 */
namespace ScaleDefinition
{
    public enum DCellStatusError
    {
        CELL_NOT_LINKED = 0,
        CELL_RESET = 1,
        CELL_NOT_CONFIGURED = 2,
        CELL_NOT_LINKED_OCCASIONALLY = 3,
        CELL_TEMPERATURE_ERROR = 4,
        CELL_VOLTAGE_ERROR = 5,
        CELL_ID_ERROR = 6,
        /// <summary>
        /// No error reported for the cell.
        /// </summary>
        NONE = 7,
        REGULAR_MEASURIG_ERROR = 8,
        GENERAL_ERROR = 9
    }
}
