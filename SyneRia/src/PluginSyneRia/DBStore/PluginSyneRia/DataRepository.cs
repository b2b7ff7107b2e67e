/*
 * Groups three configuration repositories behind one object and lets them share a single
 * SqlCeTransaction opened on EntityBase.Connection. BeginTransaction hands that transaction to
 * each repository, Commit and Rollback act on it, and Dispose releases it. The field is cleared
 * only by Dispose, so after a Commit or Rollback a second BeginTransaction on the same instance
 * still throws.
 */
using System;
using System.Data.SqlServerCe;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    public class DataRepository : IDataRepository
    {
        /// <summary>
        /// Shared by all three repositories. Null means none has been started.
        /// </summary>
        SqlCeTransaction transaction = null;
        private bool disposed;
        public DataRepository()
        {
            //Initialize the repositories
            ConfigNetPrinter = new ConfigNetPrinterRepository();
            ConfigPdf = new ConfigPdfRepository();
            ConfigTxPdfFile = new ConfigTxPdfFileRepository();
            
            
            
        }
        
        public IConfigNetPrinterRepository ConfigNetPrinter
        {
            get;
            private set;
        }
        
        public IConfigPdfRepository ConfigPdf
        {
            get;
            private set;
        }
        
        public IConfigTxPdfFileRepository ConfigTxPdfFile
        {
            get;
            private set;
        }
        

        //Custom functions for DataRepository
        public SqlCeTransaction BeginTransaction()
        {
            if (transaction != null)
                throw new InvalidOperationException("A transaction has already been started. Only one transaction is allowed");

            // Opened on the shared static connection. Each repository gets the same object below,
            // so their work commits or rolls back together.
            transaction = EntityBase.Connection.BeginTransaction();

            //Pass the transaction to the various repositories
            
            ConfigNetPrinter.Transaction = transaction;
            ConfigPdf.Transaction = transaction;
            ConfigTxPdfFile.Transaction = transaction;
            
            

            return transaction;
        }

        public void Commit()
        {
            if (transaction == null)
                throw new InvalidOperationException("No transaction has been started");
            transaction.Commit();
        }

        public void Rollback()
        {
            if (transaction == null)
                throw new InvalidOperationException("No transaction has been started");
            transaction.Rollback();
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls, and the finalizer after an explicit Dispose, do
            // nothing.
            if (disposed)
            {
                return;
            }
            // The finalizer passes false, so the transaction is disposed only through an explicit
            // Dispose call.
            if (disposing)
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                    transaction = null;
                }
            }
            disposed = true;
        }
        
        ~DataRepository()
        {
            Dispose(false);
        }
        
        
    }
}
