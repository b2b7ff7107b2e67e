using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using DBLib.CSV;
using DesignPatterns;
using Log;

namespace DBLib.DataManager
{
    /// <summary>
    /// Base of the data managers: connection, current item, filter, column captions and the CSV
    /// export that runs on a pool thread and reports through the IDataLoader events.
    /// </summary>
    public abstract class AManager<T> : CurrentItemManager<T>, ICSVManager where T : EditableObject
    {
        /// <summary>
        /// Rows read from the repository at a time while exporting.
        /// </summary>
        private const int EXPORT_PAGE = 100;

        protected ConnectionManger pConnectionManager;

        /// <summary>
        /// Set by StopDataLoading; the running export stops after its current row and resets it.
        /// </summary>
        protected bool pStopLoad;

        private readonly Dictionary<string, string> pCaptions = new Dictionary<string, string>();

        private string pTextHeader;

        #region Abstract members

        public abstract void Init(ConnectionManger connectionManager);

        public abstract int ItemToProcess(string filter, IDbCommand command);

        public abstract string TableName { get; }

        public abstract string TableKey { get; }

        protected abstract void writeCSVHeader(StreamWriter sw);

        protected abstract void writeCSVItem(StreamWriter sw, T item);

        #endregion

        #region Properties

        /// <summary>
        /// Caption of the data; the CSV file takes it as its name.
        /// </summary>
        public virtual string TextHeader
        {
            get { return pTextHeader; }
            set { pTextHeader = value; }
        }

        /// <summary>
        /// SQL filter (WHERE clause) of the data shown.
        /// </summary>
        public string Filter { get; set; }

        public ConnectionManger ConnectionManager
        {
            get { return pConnectionManager; }
        }

        #endregion

        #region Captions

        public void AddCaption(string columnName, string caption)
        {
            pCaptions[columnName] = caption;
        }

        /// <summary>
        /// The caption added for the column, or the column name when it has none.
        /// </summary>
        public string GetCaption(string columnName)
        {
            string caption;
            if (columnName != null && pCaptions.TryGetValue(columnName, out caption))
                return caption;
            return columnName;
        }

        #endregion

        #region IDataLoader

        public event DataLoadingHandler DataLoading;

        public event EndDataLodingHandler EndDataLoding;

        public void StopDataLoading()
        {
            pStopLoad = true;
        }

        protected void onLoading(int index, int itemsNumber)
        {
            if (DataLoading != null)
                DataLoading(index, itemsNumber);
        }

        protected void onEndLoading(object result)
        {
            if (EndDataLoding != null)
                EndDataLoding(result);
        }

        #endregion

        #region CSV

        /// <summary>
        /// Makes fullName a .csv file that can be written: adds the extension, creates the folder
        /// and, when the file exists, deletes it (overwrite) or numbers the name. Null when there
        /// is no name, false when the folder cannot be made.
        /// </summary>
        protected bool? CheckFile(ref string fullName, bool overwrite)
        {
            if (string.IsNullOrEmpty(fullName))
                return null;
            if (!fullName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
                fullName += ".csv";
            try
            {
                string folder = System.IO.Path.GetDirectoryName(fullName);
                if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                if (File.Exists(fullName))
                {
                    if (overwrite)
                    {
                        File.Delete(fullName);
                    }
                    else
                    {
                        string name = fullName.Substring(0, fullName.Length - 4);
                        int i = 1;
                        while (File.Exists(name + "_" + i + ".csv"))
                            i++;
                        fullName = name + "_" + i + ".csv";
                    }
                }
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
                return false;
            }
            return true;
        }

        public virtual bool? ExportCSV(string root)
        {
            return ExportCSV(root, Filter);
        }

        /// <summary>
        /// Writes the rows matching filter to root\TextHeader.csv (TableName without a header) on a
        /// pool thread; the end arrives through EndDataLoding.
        /// </summary>
        public virtual bool? ExportCSV(string root, string filter)
        {
            var fullName = System.IO.Path.Combine(root, string.IsNullOrEmpty(TextHeader) ? TableName : TextHeader);
            var result = CheckFile(ref fullName, false);
            if (result != true)
            {
                onEndLoading(null);
                return result;
            }
            try
            {
                ThreadPool.QueueUserWorkItem(exportItems, new object[] { fullName, filter });
            }
            catch (Exception e)
            {
                onEndLoading(null);
                LogFile.StoreError(e);
                return false;
            }
            return true;
        }

        private void exportItems(object state)
        {
            IDbCommand command = null;
            string fullName = ((object[])state)[0] as string;
            string filter = ((object[])state)[1] as string;
            try
            {
                var dataManager = this as IDataManager<T>;
                command = pConnectionManager.CreateCommand();
                using (var sw = new StreamWriter(fullName))
                {
                    writeCSVHeader(sw);
                    int recordsNumber = ItemToProcess(filter, command);
                    int counter = 1;
                    for (long start = 0; start < recordsNumber && dataManager != null; start += EXPORT_PAGE)
                    {
                        var list = dataManager.Select(start, EXPORT_PAGE, TableKey, true, filter, command);
                        if (list == null)
                            break;
                        foreach (var item in list)
                        {
                            writeCSVItem(sw, item);
                            onLoading(counter++, recordsNumber);
                            if (pStopLoad)
                            {
                                pStopLoad = false;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogFile.ShowError(e);
            }
            finally
            {
                pConnectionManager.Close(command);
                onEndLoading(null);
            }
        }

        /// <summary>
        /// The base manager reads no CSV; a manager that imports overrides this.
        /// </summary>
        public virtual bool? ImportCSV(string csvFileName)
        {
            return false;
        }

        #endregion
    }
}
