/*
 * Read-only view of one digital cell: its identity values, the error codes it reports (a list, so
 * several can apply at once), stored and on-card corner adjustment, and its electrical and
 * temperature readings.
 */
using System.Collections.Generic;

namespace ScaleDefinition
{
    public interface IDCellStatus
    {
        string Firmware
        {
            get;
        }

        int Address
        {
            get;
        }

        string Serial
        {
            get;
        }

        string SerialOnCard
        {
            get;
        }

        List<DCellStatusError> Status
        {
            get;
        }

        decimal CornerAdjustment
        {
            get;
        }

        decimal CornerAdjOnCard
        {
            get;
        }

        decimal PowerSupply
        {
            get;
        }

        decimal InternalVoltage
        {
            get;
        }

        decimal Temperature
        {
            get;
        }

        bool IsIdError
        {
            get;
        }
    }
}
