using Log;

namespace ManagedFramework
{
    /// <summary>
    /// Weighing statistics at boot: when statistics are switched on (the marker file of
    /// CbScaleConfiguration.StatisticManager), the native core is told again to collect them.
    /// </summary>
    public class Statistic
    {
        public void MakeStats()
        {
            if (CbScaleConfiguration.StatisticManager.IsEnabled)
            {
                TelriVan.Communication.ScaleCommandManager.StartStatistic();
                LogFile.StoreMessage("Scale statistics started", DebugLVL.INFO);
            }
        }
    }
}
