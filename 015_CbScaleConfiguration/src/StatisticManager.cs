/*
 * Write-only switch that forwards the statistics flag to SequenceNumbers; it offers no getter.
 */
using System.Data.SqlServerCe;
using System.Data.Common;
using ScaleDefinition;


namespace CbScaleConfiguration
{
    public class StatisticManager
    {
        public static bool IsEnabled
        {
            set { SequenceNumbers.EnableStatistics = value; }
        }
    }
}
