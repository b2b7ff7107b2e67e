using System;
using System.Linq;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    /// <summary>
    /// Groups the five repositories so their work can run in one shared transaction.
    /// </summary>
    public class DataRepository : IDataRepository, IDisposable
    {
        SqlCeTransaction transaction;

        public DataRepository()
        {
            ConfigEvdelix = new ConfigEvdelixRepository();
            Network = new NetworkRepository();
            Serial = new SerialRepository();
            Fieldbus = new FieldbusRepository();
            TerminalNumber = new TerminalNumberRepository();
        }

        public IConfigEvdelixRepository ConfigEvdelix { get; private set; }

        public INetworkRepository Network { get; private set; }

        public ISerialRepository Serial { get; private set; }

        public IFieldbusRepository Fieldbus { get; private set; }

        public ITerminalNumberRepository TerminalNumber { get; private set; }

        /// <summary>
        /// Method for beginning a database transaction.
        /// If a transaction has already been started an exception is thrown.
        /// </summary>
        public SqlCeTransaction BeginTransaction()
        {
            if (transaction != null)
                throw new InvalidOperationException("A transaction has already been started. Only one transaction is allowed");

            // The transaction is begun on the shared connection and handed to every repository, so
            // their changes commit or roll back together.
            transaction = EntityBase.Connection.BeginTransaction();

            ConfigEvdelix.Transaction = transaction;
            Network.Transaction = transaction;
            Serial.Transaction= transaction;
            Fieldbus.Transaction= transaction;
            TerminalNumber.Transaction= transaction;

            return transaction;
        }

        /// <summary>
        /// Commit active transaction.
        /// If no transaction has been started an exception is thrown.
        /// </summary>
        public void Commit()
        {
            if (transaction == null)
                throw new InvalidOperationException("No transaction has been started");

            // The field is not cleared after Commit or Rollback, so a later BeginTransaction on
            // this instance always throws. Use a new DataRepository for each transaction.
            transaction.Commit();
        }

        /// <summary>
        /// Rollback active transaction.
        /// If no transaction has been started an exception is thrown.
        /// </summary>
        public void Rollback()
        {
            if (transaction == null)
                throw new InvalidOperationException("No transaction has been started");
            
            transaction.Rollback();
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~DataRepository()
        {
            Dispose(false);
        }

        private bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disposes this instance and the active transaction.
        /// </summary>
        /// <remarks>
        /// If this instance is disposed from the garbage collector the transaction is not touched.
        /// </remarks>
        protected void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (transaction != null)
                    {
                        // If neither Commit nor Rollback was called, disposing the transaction
                        // discards its pending changes.
                        transaction.Dispose();
                        transaction = null;
                    }
                }
                
                // Note disposing has been done.
                disposed = true;
            }
        }
    }
}
