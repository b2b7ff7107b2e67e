using System;
using System.Collections.Generic;
using ManagedFramework;
using ManagedFramework.Utility;
using System.Data.SqlServerCe;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    /// <summary>
    /// Defines methods that are specific to the ConfigTxPdfFile entity.
    /// </summary>
    public interface IConfigTxPdfFileRepository : IRepository<ConfigTxPdfFile>
    
    {
        /// <summary>
        /// The transaction to be used by commands processed by this repository.
        /// </summary>
        System.Data.SqlServerCe.SqlCeTransaction Transaction {get;set;}

        /// <summary>
        /// Create a new entity.
        /// </summary>
        /// <param name="PdfFileName">Value of the PdfFileName field.</param>
        /// <param name="SentDate">Value of the SentDate field.</param>
        /// <param name="SentByMail">Value of the SentByMail field.</param>
        /// <param name="SentByFtp">Value of the SentByFtp field.</param>
        void Create(string PdfFileName, string SentDate, Nullable<bool> SentByMail, Nullable<bool> SentByFtp);

        /// <summary>
        /// Gets a list of entities filtered by Sent.
        /// </summary>
        /// <param name="Sent">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigTxPdfFile> SelectBySent( bool Sent);
        /// <summary>
        /// Gets a list of entities filtered by SentFtp.
        /// </summary>
        /// <param name="Sent">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigTxPdfFile> SelectBySentFtp( bool Sent);
        /// <summary>
        /// Gets a list of entities filtered by SentMail.
        /// </summary>
        /// <param name="Sent">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigTxPdfFile> SelectBySentMail( bool Sent);
    }
}
