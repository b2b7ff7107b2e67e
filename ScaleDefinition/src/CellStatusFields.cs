namespace ScaleDefinition
{
    public enum CellStatusFields
    {
        /// <summary>
        /// Each value is the position in the status string read by the CellStatusWord8 indexer:
        /// value N is bit 7-N, so CELL_NOT_LINKED is bit 7.
        /// </summary>
        CELL_NOT_LINKED = 0,
        CELL_NOT_CONFIGURED = 1,
        CELL_ID_ERROR = 2,
        CELL_VOLTAGE_ERROR = 3,
        CELL_TEMPERATURE_ERROR = 4,
        CELL_NOT_LINKED_OCCASIONALLY = 5,
        CELL_RESET = 6,
        /// <summary>
        /// END equals 7 and indexes the last flag, not a count of the fields.
        /// </summary>
        END = 7

    }
}
