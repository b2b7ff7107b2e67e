/*
 * Generic base class for table managers. Subclasses supply the repository, item creation, printing
 * and the CSV line writers. This class forwards counts, deletes, inserts, updates and selects to
 * that repository and raises events once they are done. PurgeExecuted fires when a delete or purge
 * leaves the table empty. InsertExecuted and UpdateExecuted fire only when rows were affected. The
 * CSV exports build the file path from a root folder and TextHeader, or TableName when TextHeader
 * is empty, then write the header once followed by one line per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using DBLib.Connection;
using Log;

namespace DBLib.DataManager
{
    public abstract class ADataManager <T> : AManager<T>, IDataManager<T>, IDataLoader where T : DesignPatterns.EditableObject
    {
        #region - Abstract Method -
        public abstract IRepository<T> IRepository { get; }

        public abstract void Init(ConnectionManger connectionManager, IDbCommand command);

        /// <summary>
        /// The command is closed in finally, so it is released even when the subclass Init throws.
        /// </summary>
        public override void Init(ConnectionManger connectionManager)
        {
            IDbCommand command = connectionManager.CreateCommand();
            try
            {
                Init(connectionManager, command);
            }
            finally
            {
                connectionManager.Close(command);
            }
        }

        public abstract T Create();

        public virtual int Count()
        {
            // Counts with the inherited Filter and no command.
            return IRepository.Count(Filter);
        }

        public virtual int Count(string where, IDbCommand command)
        {
            return IRepository.Count(where, command);
        }

        /// <summary>
        /// Returns the count of rows matching the filter, taken on the given command.
        /// </summary>
        public override int ItemToProcess(string filter, IDbCommand command)
        {
            return IRepository.Count(filter, command);
        }

        public abstract int Print(T item, IDbCommand command);
        public abstract int Print(string sortBy, bool ascending, string where, IDbCommand command);
        #endregion

        #region - IDataManager -
        public delegate void PurgeExecutedHandler(IDbCommand command);
        public event PurgeExecutedHandler PurgeExecuted;

        /// <summary>
        /// The count after deleting runs on the same command, so it sees rows inside that command's
        /// transaction. With an empty where it counts the whole table, and zero raises
        /// PurgeExecuted.
        /// </summary>
        public virtual int Delete(string filter, IDbCommand command)
        {
            int ret = IRepository.Delete(filter, command);
            if (IRepository.Count(String.Empty, command) == 0)
            {
                OnPurgeExecuted(command);
            }

            return ret;
        }

        public virtual int Delete(T item, IDbCommand command)
        {
            int ret = IRepository.Delete(item, command);
            if (IRepository.Count(String.Empty, command) == 0)
            {
                OnPurgeExecuted(command);
            }

            return ret;
        }

        /// <summary>
        /// This overload has no command, so the count runs without one and subscribers receive
        /// null.
        /// </summary>
        public virtual int Delete(List<T> itemList)
        {
            int ret = IRepository.Delete(itemList);
            if (IRepository.Count(String.Empty) == 0)
            {
                OnPurgeExecuted(null);
            }

            return ret;
        }
        /// <summary>
        /// Public, so callers can raise the event themselves; with no subscribers it does nothing.
        /// </summary>
        public void OnPurgeExecuted(IDbCommand command)
        {
            if (PurgeExecuted != null)
            {
                PurgeExecuted(command);
            }
        }

        public virtual int? GetPosition(T item, String sortBy, bool ascending, string where, IDbCommand command)
        {
            return IRepository.GetPosition(item, sortBy, ascending, where, command);
        }

        public event EventHandler InsertExecuted;
        /// <summary>
        /// InsertExecuted fires only when Create reports more than zero rows, with this as sender
        /// and null arguments.
        /// </summary>
        public virtual int Insert(T item)
        {
            int ret = IRepository.Create(item);
            if (ret > 0 && InsertExecuted != null)
                InsertExecuted(this, null);

            return ret;
        }

        public virtual int Insert(T item, IDbCommand command)
        {
            int ret = IRepository.Create(item, command);
            if (ret > 0 && InsertExecuted != null)
                InsertExecuted(this, null);

            return ret;
        }

        /// <summary>
        /// The emptiness check here calls Count without the command, while the event still receives
        /// the command that ran the purge.
        /// </summary>
        public virtual int Purge(IDbCommand command)
        {
            int ret = IRepository.Purge(command);
            if (IRepository.Count(String.Empty) == 0)
            {
                OnPurgeExecuted(command);
            }

            return ret;
        }

        public virtual List<T> Select(long startIndex, int itemNumber, string sortBy, bool ascending, string where, IDbCommand command)
        {
            return IRepository.ToList(startIndex, itemNumber, sortBy, ascending, where, command);
        }
        public delegate void UpdateExecutedHandler(IDbCommand command);
        public event UpdateExecutedHandler UpdateExecuted;

        /// <summary>
        /// UpdateExecuted fires only when at least one row changed; this overload passes null as
        /// the command.
        /// </summary>
        public virtual int Update(T item)
        {
            int ret = IRepository.Update(item);
            if (ret > 0)
            {
                OnUpdateExecuted(null);
            }

            return ret;
        }

        public virtual int Update(T item, IDbCommand command)
        {
            int ret = IRepository.Update(item, command);
            if (ret > 0)
            {
                OnUpdateExecuted(command);
            }

            return ret;
        }
        
        public void OnUpdateExecuted(IDbCommand command)
        {
            if (UpdateExecuted != null)
            {
                UpdateExecuted(command);
            }
        }
        #endregion

        #region - CSV 20/10/2014-
        /// <summary>
        /// Returns an empty string for a null or empty list, and also after logging any failure.
        /// Otherwise it writes the header and every item to a new file named by GetDefaultName and
        /// returns that file's path.
        /// </summary>
        public virtual string AutomaticExportCSV(string root, List<T> items)
        {
            string retVal = string.Empty;
            try
            {
                if (items == null || items.Count == 0)
                {
                    return string.Empty;
                }

                // GetDefaultName checks for existing files, so this export never overwrites an
                // earlier one.
                retVal = GetDefaultName(root);
                using (var sw = new StreamWriter(retVal))
                {
                    writeCSVHeader(sw);
                    if (items != null)
                    {
                        foreach (var item in items)
                        {
                            writeCSVItem(sw, item);
                        }
                    }
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
                return string.Empty;
            }

            return retVal;
        }

        /// <summary>
        /// Uses a fixed name with no timestamp: root "C:\out" and TextHeader "DB" give
        /// "C:\out\DB.csv". SplitFile decides whether an existing file is rotated away or appended
        /// to. The return values for an empty list and for failures are the same as in
        /// AutomaticExportCSV.
        /// </summary>
        public virtual string AutomaticExportCSV_Split(string root, List<T> items, bool SplitFile)
        {
            string retVal = string.Empty;
            try
            {
                if (items == null || items.Count == 0)
                {
                    return string.Empty;
                }

                retVal = root + "\\";
                if (string.IsNullOrEmpty(TextHeader))
                {
                    retVal += TableName;
                }
                else
                {
                    retVal += TextHeader;
                }
                retVal += ".csv";

                // When rotating, the old file is renamed with a "_yyyy_MM_dd_HH_mm_ss" suffix
                // before ".csv", and a fresh file with its own header takes the fixed name.
                if (SplitFile && File.Exists(retVal))
                {
                    string withDate = retVal;
                    withDate = withDate.Replace(".csv", DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss", CultureInfo.InvariantCulture) + ".csv");
                    File.Move(retVal, withDate);

                    using (var sw = File.CreateText(retVal))
                    {
                        writeCSVHeader(sw);
                        if (items != null)
                        {
                            foreach (var item in items)
                            {
                                writeCSVItem(sw, item);
                            }
                        }
                        sw.Close();
                    }
                }
                else
                {
                    // The header is written only when the file is new, so repeated appends leave
                    // one header line at the top.
                    bool writeHeader = true;
                    if (File.Exists(retVal))
                    {
                        writeHeader = false;
                    }
                    using (var sw = File.AppendText(retVal))
                    {
                        if (writeHeader)
                            writeCSVHeader(sw);
                        if (items != null)
                        {
                            foreach (var item in items)
                            {
                                writeCSVItem(sw, item);
                            }
                        }
                        sw.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
                return string.Empty;
            }

            return retVal;
        }

        /// <summary>
        /// After exported rows are removed, PurgeExecuted fires with a null command if the table is
        /// now empty, as in Delete(List).
        /// </summary>
        public virtual int DeleteExported(List<T> itemList)
        {
            int ret = IRepository.Delete(itemList);
            if (IRepository.Count(string.Empty) == 0)
            {
                OnPurgeExecuted(null);
            }

            return ret;
        }

        /// <summary>
        /// Builds "root\yyyy_MM_dd_HH_mm_ss_Name.csv" from the current time. Collision suffixes
        /// accumulate rather than replace each other. If "..._DB.csv" exists the name becomes
        /// "..._DB_1", and if that exists too it becomes "..._DB_1_2".
        /// </summary>
        public virtual string GetDefaultName(string root)
        {
            StringBuilder defaultName = new StringBuilder(root + "\\");

            defaultName.Append(DateTime.Now.ToString(("yyyy_MM_dd_HH_mm_ss_"), CultureInfo.InvariantCulture));

            if (string.IsNullOrEmpty(TextHeader))
            {
                defaultName.Append(TableName);
            }
            else
            {
                defaultName.Append(TextHeader);
            }

            int i = 1;
            while (File.Exists(defaultName.ToString() + ".csv"))
            {
                defaultName.Append("_" + i);
                i++;
            }
            defaultName.Append(".csv");
            return defaultName.ToString();
        }

        /// <summary>
        /// Redeclared abstract so every concrete manager must supply its own CSV header and line
        /// writers.
        /// </summary>
        protected abstract override void writeCSVHeader(System.IO.StreamWriter file);
        protected abstract override void writeCSVItem(System.IO.StreamWriter file, T item);
        #endregion
    }
}
