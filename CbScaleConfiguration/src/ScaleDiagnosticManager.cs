/*
 * Switches diagnostic logging on or off by the presence of a marker file in the native config
 * folder, whose text also stores a log directory. It also finds the newest diagnostic error log
 * for a scale. Enable creates or deletes the marker. LogFileDir reads or writes its content only
 * while the marker exists, so Enable must be set first, and turning Enable off discards the stored
 * directory. GetFileName has getFiles scan storage roots in a fixed order and picks the file with
 * the highest numeric suffix.
 */
namespace CbScaleConfiguration {
    using Log;
    using Path;
    using System;
    using System.Collections.Generic;
    using System.IO;

    internal class ScaleDiagnosticManager {
        internal static string EventsFiles = "diagerrorlog";
        internal static string EventsFilesPath = EnvironmentInfo.Instance.ExternFolder + "DiagErrorLog";
        private static readonly string pExternFolder = EnvironmentInfo.Instance.ExternFolder;
        private static readonly string ENABLE_CONFIG_FILE = EnvironmentInfo.Instance.NativeConfigFolder + "diagnostic.txt";
        private string pFileA = string.Empty;
        private string pFileB = string.Empty;
        private string pFileC = string.Empty;
        private string pFileD = string.Empty;

        public static bool Enable {
            get {
                return File.Exists(ENABLE_CONFIG_FILE);
            }
            set {
                // The folder is created first because File.Create fails when the directory is
                // missing; an existing marker is left as it is, so its stored directory survives.
                if(value && !File.Exists(ENABLE_CONFIG_FILE)) {
                    if(!Directory.Exists(EnvironmentInfo.Instance.NativeConfigFolder))
                        Directory.CreateDirectory(EnvironmentInfo.Instance.NativeConfigFolder);
                    var f = File.Create(ENABLE_CONFIG_FILE);
                    f.Close();
                } else if(!value && File.Exists(ENABLE_CONFIG_FILE)) {
                    File.Delete(ENABLE_CONFIG_FILE);
                }
            }
        }

        public static string LogFileDir {
            get {
                if(!File.Exists(ENABLE_CONFIG_FILE)) {
                    return string.Empty;
                }
                string result;
                using(var sr = new StreamReader(ENABLE_CONFIG_FILE)) {
                    result = sr.ReadToEnd();
                }
                return result;
            }
            set {
                // Writing is skipped while logging is disabled, so the value is dropped rather
                // than turning logging on.
                if(!File.Exists(ENABLE_CONFIG_FILE))
                    return;
                using(var f = new StreamWriter(ENABLE_CONFIG_FILE)) {
                    f.Write(value);
                }
            }
        }

        public static string GetFileName(string scaleId) {
            var FilesList = new List<string>();
            // Roots are tried in the order Hard Disk2, Hard Disk, Storage Card, extern folder; the
            // first root with any match wins, and later roots are not scanned.
            if(FilesList.Count == 0 && StorageDevice.EnableHardDisk2()) {
                FilesList = getFiles("\\Hard Disk2", scaleId);
            }
            if(FilesList.Count == 0 && StorageDevice.EnableHardDisk()) {
                FilesList = getFiles("\\Hard Disk", scaleId);
            }
            if(FilesList.Count == 0 && StorageDevice.EnableStorageCard()) {
                FilesList = getFiles("\\Storage Card", scaleId);
            }
            if(FilesList.Count == 0 && Directory.Exists(pExternFolder)) {
                FilesList = getFiles(pExternFolder, scaleId);
            }
            int? count = null;
            string Result = null;
            foreach(var file in FilesList) {
                var tmp = file.Substring(file.LastIndexOf('\\') + 1);
                // Takes the text between the last underscore and the last dot, so
                // "diagerrorlog_A_3.log" gives "3"; because the comparison is strictly
                // greater-than, the earlier file wins a tie.
                var tmpCount = tmp.Substring(tmp.LastIndexOf('_') + 1, tmp.LastIndexOf('.') - tmp.LastIndexOf('_') - 1);

                if(count.HasValue) {
                    if(!(Convert.ToInt32(tmpCount) > count.Value))
                        continue;
                }
                Result = file;
                count = Convert.ToInt32(tmpCount);
            }
            return Result;
        }

        private static List<string> getFiles(string path, string scaleId) {
            string[] fls = null;
            var entryFiles = new List<string>();
            try {
                fls = Directory.GetFiles(path);
            } catch(Exception ex) {
                LogFile.StoreError(ex);
            }
            for(int i = 0; i < fls.Length; i++) {
                // The events-file name may appear anywhere in the full path, but scaleId is
                // matched only in the file name after the last slash or backslash.
                if(fls[i].Contains(EventsFiles) && fls[i].Substring(fls[i].LastIndexOfAny(new[] { '\\', '/' }) + 1).Contains(scaleId)) {
                    entryFiles.Add(fls[i]);
                }
            }
            return entryFiles;
        }
    }
}
