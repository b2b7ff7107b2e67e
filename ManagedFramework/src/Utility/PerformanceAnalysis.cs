using System.IO;
using System.Runtime.InteropServices;

namespace ManagedFramework.Utility
{
    /// <summary>
    /// PerformanceAnalysis
    /// </summary>
	public class PerformanceAnalysis
	{
        /// <summary>
        /// Counter relativo alla partenza della misurazione.
        /// </summary>
        private static long pStartTime = 0;

        /// <summary>
        /// QueryPerformanceCounter
        /// </summary>
        /// <param name="Counter"></param>
        /// <returns></returns>
        [DllImport("coredll.dll", EntryPoint = "QueryPerformanceCounter")]
		private static extern int QueryPerformanceCounter(ref long Counter);

        /// <summary>
        /// QueryPerformanceFrequency
        /// </summary>
        /// <param name="Frequency"></param>
        /// <returns></returns>
        [DllImport("coredll.dll", EntryPoint = "QueryPerformanceFrequency")]
        private static extern int QueryPerformanceFrequency(ref long Frequency);
        
        /// <summary>
        /// Imposta il counter iniziale.
        /// </summary>
        public static void SetStartTime()
        {
            // The start counter is static and shared, so concurrent measurements overwrite one
            // another.
            QueryPerformanceCounter(ref pStartTime);
        }

        /// <summary>
        /// Ottiene il tempo trascorso dalla chiamata
        /// del metodo SetStarTime().
        /// </summary>
        /// <returns></returns>
        public static double GetElapsedTime()
        {
            long lFrequency = 0;
            long lCount = 0;
        
            QueryPerformanceCounter(ref lCount);
            QueryPerformanceFrequency(ref lFrequency);
            // Counter ticks divided by frequency give seconds, multiplied by 1000 for
            // milliseconds. For example, 5000 ticks at 1,000,000 Hz gives 5 ms.
            return ((double)(lCount - pStartTime) / lFrequency * 1000);
        }

        /// <summary>
        /// Scrive una label seguita dal valore del
        /// tempo trascorso.
        /// </summary>
        /// <param name="Label"></param>
        public static void StoreElapsedTime(string Label)
        {
            double lapsedTime = GetElapsedTime();
            // Appends to the log file, creating it if needed.
            using (StreamWriter Sw = new StreamWriter(Path.EnvironmentInfo.Instance.ExternFolder + "PerformaceLog.txt", true))
            {
                Sw.WriteLine(string.Format("{0} : {1} msec", Label, lapsedTime));
                Sw.Close();
            }
        }
	}
}
