using System;
using System.Collections.Generic;
using ManagedFramework;
using ManagedFramework.Utility;
using System.Data.SqlServerCe;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    /// <summary>
    /// Defines methods that are specific to the ConfigPdf entity.
    /// </summary>
    public interface IConfigPdfRepository : IRepository<ConfigPdf>
    
    {
        /// <summary>
        /// The transaction to be used by commands processed by this repository.
        /// </summary>
        System.Data.SqlServerCe.SqlCeTransaction Transaction {get;set;}

        /// <summary>
        /// Gets a list of entities filtered by Instance.
        /// </summary>
        /// <param name="Instance">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByInstance( string Instance);

        /// <summary>
        /// Gets a list of entities filtered by Instance.
        /// </summary>
        /// <param name="Instance">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByInstance( string Instance, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_FileName.
        /// </summary>
        /// <param name="param_FileName">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_FileName( string param_FileName);

        /// <summary>
        /// Gets a list of entities filtered by param_FileName.
        /// </summary>
        /// <param name="param_FileName">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_FileName( string param_FileName, int count);

        /// <summary>
        /// Gets a list of entities filtered by MemoryDevice.
        /// </summary>
        /// <param name="MemoryDevice">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByMemoryDevice( string MemoryDevice);

        /// <summary>
        /// Gets a list of entities filtered by MemoryDevice.
        /// </summary>
        /// <param name="MemoryDevice">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByMemoryDevice( string MemoryDevice, int count);

        /// <summary>
        /// Gets a list of entities filtered by Overwrite.
        /// </summary>
        /// <param name="Overwrite">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByOverwrite( Nullable<bool> Overwrite);

        /// <summary>
        /// Gets a list of entities filtered by Overwrite.
        /// </summary>
        /// <param name="Overwrite">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByOverwrite( Nullable<bool> Overwrite, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_MailTo.
        /// </summary>
        /// <param name="param_MailTo">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_MailTo( string param_MailTo);

        /// <summary>
        /// Gets a list of entities filtered by param_MailTo.
        /// </summary>
        /// <param name="param_MailTo">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_MailTo( string param_MailTo, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_MailCc.
        /// </summary>
        /// <param name="param_MailCc">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_MailCc( string param_MailCc);

        /// <summary>
        /// Gets a list of entities filtered by param_MailCc.
        /// </summary>
        /// <param name="param_MailCc">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_MailCc( string param_MailCc, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_MailBcc.
        /// </summary>
        /// <param name="param_MailBcc">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_MailBcc( string param_MailBcc);

        /// <summary>
        /// Gets a list of entities filtered by param_MailBcc.
        /// </summary>
        /// <param name="param_MailBcc">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_MailBcc( string param_MailBcc, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_EnableMail.
        /// </summary>
        /// <param name="param_EnableMail">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_EnableMail( Nullable<bool> param_EnableMail);

        /// <summary>
        /// Gets a list of entities filtered by param_EnableMail.
        /// </summary>
        /// <param name="param_EnableMail">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_EnableMail( Nullable<bool> param_EnableMail, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_Subject.
        /// </summary>
        /// <param name="param_Subject">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_Subject( string param_Subject);

        /// <summary>
        /// Gets a list of entities filtered by param_Subject.
        /// </summary>
        /// <param name="param_Subject">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_Subject( string param_Subject, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_Text.
        /// </summary>
        /// <param name="param_Text">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_Text( string param_Text);

        /// <summary>
        /// Gets a list of entities filtered by param_Text.
        /// </summary>
        /// <param name="param_Text">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigPdf> SelectByparam_Text( string param_Text, int count);

        /// <summary>
        /// Deletes all entities that have the Instance.
        /// </summary>
        /// <param name="Instance">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByInstance( string Instance);

        /// <summary>
        /// Deletes all entities that have the param_FileName.
        /// </summary>
        /// <param name="param_FileName">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_FileName( string param_FileName);

        /// <summary>
        /// Deletes all entities that have the MemoryDevice.
        /// </summary>
        /// <param name="MemoryDevice">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByMemoryDevice( string MemoryDevice);

        /// <summary>
        /// Deletes all entities that have the Overwrite.
        /// </summary>
        /// <param name="Overwrite">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByOverwrite( Nullable<bool> Overwrite);

        /// <summary>
        /// Deletes all entities that have the param_MailTo.
        /// </summary>
        /// <param name="param_MailTo">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_MailTo( string param_MailTo);

        /// <summary>
        /// Deletes all entities that have the param_MailCc.
        /// </summary>
        /// <param name="param_MailCc">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_MailCc( string param_MailCc);

        /// <summary>
        /// Deletes all entities that have the param_MailBcc.
        /// </summary>
        /// <param name="param_MailBcc">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_MailBcc( string param_MailBcc);

        /// <summary>
        /// Deletes all entities that have the param_EnableMail.
        /// </summary>
        /// <param name="param_EnableMail">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_EnableMail( Nullable<bool> param_EnableMail);

        /// <summary>
        /// Deletes all entities that have the param_Subject.
        /// </summary>
        /// <param name="param_Subject">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_Subject( string param_Subject);

        /// <summary>
        /// Deletes all entities that have the param_Text.
        /// </summary>
        /// <param name="param_Text">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_Text( string param_Text);

        /// <summary>
        /// Create a new entity.
        /// </summary>
        /// <param name="param_FileName">Value of the param_FileName field.</param>
        /// <param name="MemoryDevice">Value of the MemoryDevice field.</param>
        /// <param name="Overwrite">Value of the Overwrite field.</param>
        /// <param name="param_MailTo">Value of the param_MailTo field.</param>
        /// <param name="param_MailCc">Value of the param_MailCc field.</param>
        /// <param name="param_MailBcc">Value of the param_MailBcc field.</param>
        /// <param name="param_EnableMail">Value of the param_EnableMail field.</param>
        /// <param name="param_Subject">Value of the param_Subject field.</param>
        /// <param name="param_Text">Value of the param_Text field.</param>
        /// <param name="param_EnableFtp">Value of the param_EnableFtp field.</param>
        /// <param name="param_HostFolder">Value of the param_HostFolder field.</param>
        /// <param name="param_DelTxPdfAfterDays">Value of the param_DelTxPdfAfterDays field.</param>
        /// <param name="param_PrintDriver">Value of the param_PrintDriver field.</param>
        void Create(string param_FileName, string MemoryDevice, Nullable<bool> Overwrite, string param_MailTo, string param_MailCc, string param_MailBcc, Nullable<bool> param_EnableMail, string param_Subject, string param_Text, Nullable<bool> param_EnableFtp, string param_HostFolder, Nullable<int> param_DelTxPdfAfterDays, string param_PrintDriver);

        /// <summary>
        /// Create a new entity.
        /// </summary>
        /// <param name="Instance">Value of the Instance field.</param>
        /// <param name="param_FileName">Value of the param_FileName field.</param>
        /// <param name="MemoryDevice">Value of the MemoryDevice field.</param>
        /// <param name="Overwrite">Value of the Overwrite field.</param>
        /// <param name="param_MailTo">Value of the param_MailTo field.</param>
        /// <param name="param_MailCc">Value of the param_MailCc field.</param>
        /// <param name="param_MailBcc">Value of the param_MailBcc field.</param>
        /// <param name="param_EnableMail">Value of the param_EnableMail field.</param>
        /// <param name="param_Subject">Value of the param_Subject field.</param>
        /// <param name="param_Text">Value of the param_Text field.</param>
        /// <param name="param_EnableFtp">Value of the param_EnableFtp field.</param>
        /// <param name="param_HostFolder">Value of the param_HostFolder field.</param>
        /// <param name="param_DelTxPdfAfterDays">Value of the param_DelTxPdfAfterDays field.</param>
        /// <param name="param_PrintDriver">Value of the param_PrintDriver field.</param>
        void Create(string Instance, string param_FileName, string MemoryDevice, Nullable<bool> Overwrite, string param_MailTo, string param_MailCc, string param_MailBcc, Nullable<bool> param_EnableMail, string param_Subject, string param_Text, Nullable<bool> param_EnableFtp, string param_HostFolder, Nullable<int> param_DelTxPdfAfterDays, string param_PrintDriver);
    }
}
