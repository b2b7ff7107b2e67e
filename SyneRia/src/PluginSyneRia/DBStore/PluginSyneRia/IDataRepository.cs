using System;


namespace PluginSyneRia.DBStore.PluginSyneRia
{
    /// <summary>
    /// Provides root access to all repositories.
    /// </summary>
    public interface IDataRepository : IDisposable
    {
        #region "Repositories"
		/// <summary>
		/// Gets an instance of the <see cref="ConfigNetPrinterRepository"/> repository.
		/// </summary>
        IConfigNetPrinterRepository ConfigNetPrinter { get; }
		/// <summary>
		/// Gets an instance of the <see cref="ConfigPdfRepository"/> repository.
		/// </summary>
        IConfigPdfRepository ConfigPdf { get; }
		/// <summary>
		/// Gets an instance of the <see cref="ConfigTxPdfFileRepository"/> repository.
		/// </summary>
        IConfigTxPdfFileRepository ConfigTxPdfFile { get; }
        #endregion

        /// <summary>
        /// Begins a transaction.
        /// </summary>
        /// <returns>The newly created transaction.</returns>
        System.Data.SqlServerCe.SqlCeTransaction BeginTransaction();
        /// <summary>
        /// Commits the active transaction.
        /// </summary>
        void Commit();
        /// <summary>
        /// Rolls back the active transaction.
        /// </summary>
        void Rollback();

    }
}
