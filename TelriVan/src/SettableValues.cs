/*
 * Identifies the values that can be set, numbered from zero with TARE first.
 */
namespace TelriVan
{
     enum SettableValues
     {
         TARE = 0,
         TARE_P1 = 1,
         TARE_P2 = 2,
         CURRENT_WR = 3,
         SUM_SETTING = 4,
         UNIT_SELECTION = 5,
         AVERAGE_NO = 6,
         SCALE_STATUS = 7,
         CALIBRATION_WEIGHT = 8,
     }
}
