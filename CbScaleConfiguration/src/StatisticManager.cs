/*
 * Reads and deletes per-scale statistic files and turns statistics collection on or off through a
 * marker file in the config folder. Scale letters A to D map to file numbers 1 to 4, which select
 * files whose names begin with a year. LoadDataSource loads their semicolon-separated lines into a
 * Date/Count table and sums the counts.
 */
namespace CbScaleConfiguration {
    using TelriVan.Communication;
    using Log;
    using Path;
    using System;
    using System.Data;
    using System.IO;

    public class StatisticManager {
        private static string CFG_FILE = EnvironmentInfo.Instance.ConfigFolder + "statistic_enable.txt";
        private static string CFG_DIR = EnvironmentInfo.Instance.ConfigFolder;
        private static string STATISTICS_PATH = EnvironmentInfo.Instance.SystemFolder + "statistics";

        /// <summary>
        /// Returns null when the statistics folder is missing, and otherwise a table that may be
        /// empty; loads is reset to zero and then holds the sum of all non-empty counts.
        /// </summary>
        public static DataTable LoadDataSource(string scale, string year, ref int loads) {
            string sCurrentLine = string.Empty;
            loads = 0;
            if(!Directory.Exists(STATISTICS_PATH)) {
                return null;
            }
            // For scale "B" the pattern is <year>*scalestatistic_2.txt; an unknown scale gives
            // <year>*scalestatistic_.txt.
            var files = Directory.GetFiles(STATISTICS_PATH, $"{year}*scalestatistic_{GetScaleNumber(scale)}.txt");
            if(files == null) {
                return null;
            }

            var result = new DataTable();
            result.Columns.Add("Date", typeof(string));
            result.Columns.Add("Count", typeof(int));

            foreach(var filename in files) {
                using(var reader = new StreamReader(filename)) {
                    // A bad line, such as one with no semicolon or a non-numeric count, stops
                    // reading of that file only; the error is logged, the next file is read, and
                    // rows and loads already taken from the file stay.
                    try {
                        while(!reader.EndOfStream) {
                            sCurrentLine = reader.ReadLine();
                            if(string.IsNullOrEmpty(sCurrentLine)) {
                                continue;
                            }
                            var datas = sCurrentLine.Split(';');
                            var dr = result.NewRow();
                            dr[0] = datas[0];
                            dr[1] = datas[1];
                            if(!string.IsNullOrEmpty(datas[1])) {
                                loads = loads + Convert.ToInt32(datas[1]);
                            }
                            result.Rows.Add(dr);
                        }
                    } catch(Exception ex) {
                        LogFile.StoreError(ex);
                    }
                }
            }
            return result;
        }

        public static bool IsEnabled {
            get {
                return File.Exists(CFG_FILE);
            }
            set {
                if(value) {
                    if(!Directory.Exists(CFG_DIR)) {
                        Directory.CreateDirectory(CFG_DIR);
                    }
                    // File.Create also empties an existing marker, and StartStatistic runs on
                    // every enabling, even when statistics are already enabled.
                    File.Create(CFG_FILE).Close();
                    ScaleCommandManager.StartStatistic();
                } else {
                    File.Delete(CFG_FILE);
                }
            }
        }

        private static string GetScaleNumber(string scale) {
            switch(scale) {
            case "A":
                return "1";
            case "B":
                return "2";
            case "C":
                return "3";
            case "D":
                return "4";
            }
            return string.Empty;
        }

        internal static void Delete(string scale, string year) {
            if(!Directory.Exists(STATISTICS_PATH)) {
                return;
            }
            var files = Directory.GetFiles(STATISTICS_PATH, $"{year}*scalestatistic_{GetScaleNumber(scale)}.txt");
            if(files == null) {
                return;
            }
            // Deletes every file that matches the same scale and year pattern LoadDataSource
            // reads, with no confirmation.
            foreach(var file in files) {
                File.Delete(file);
            }
        }
    }
}
