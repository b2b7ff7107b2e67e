using System;
using System.Collections.Generic;
using ManagedFramework.Device.Printer;
using ManagedFramework;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    /// <summary>
    /// Defines methods that are specific to the ConfigNetPrinter entity.
    /// </summary>
    public interface IConfigNetPrinterRepository : IRepository<ConfigNetPrinter>
    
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
        List<ConfigNetPrinter> SelectByInstance( string Instance);

        /// <summary>
        /// Gets a list of entities filtered by Instance.
        /// </summary>
        /// <param name="Instance">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByInstance( string Instance, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_IP.
        /// </summary>
        /// <param name="param_IP">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_IP( string param_IP);

        /// <summary>
        /// Gets a list of entities filtered by param_IP.
        /// </summary>
        /// <param name="param_IP">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_IP( string param_IP, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_Driver.
        /// </summary>
        /// <param name="param_Driver">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_Driver( string param_Driver);

        /// <summary>
        /// Gets a list of entities filtered by param_Driver.
        /// </summary>
        /// <param name="param_Driver">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_Driver( string param_Driver, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_Color.
        /// </summary>
        /// <param name="param_Color">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_Color( string param_Color);

        /// <summary>
        /// Gets a list of entities filtered by param_Color.
        /// </summary>
        /// <param name="param_Color">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_Color( string param_Color, int count);

        /// <summary>
        /// Gets a list of entities filtered by param_Port.
        /// </summary>
        /// <param name="param_Port">Value to filter on.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_Port( Nullable<int> param_Port);

        /// <summary>
        /// Gets a list of entities filtered by param_Port.
        /// </summary>
        /// <param name="param_Port">Value to filter on.</param>
        /// <param name="count">The maximum number of items to return.</param>
        /// <returns>A list of entities.</returns>
        List<ConfigNetPrinter> SelectByparam_Port( Nullable<int> param_Port, int count);

        /// <summary>
        /// Deletes all entities that have the Instance.
        /// </summary>
        /// <param name="Instance">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByInstance( string Instance);

        /// <summary>
        /// Deletes all entities that have the param_IP.
        /// </summary>
        /// <param name="param_IP">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_IP( string param_IP);

        /// <summary>
        /// Deletes all entities that have the param_Driver.
        /// </summary>
        /// <param name="param_Driver">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_Driver( string param_Driver);

        /// <summary>
        /// Deletes all entities that have the param_Color.
        /// </summary>
        /// <param name="param_Color">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_Color( string param_Color);

        /// <summary>
        /// Deletes all entities that have the param_Port.
        /// </summary>
        /// <param name="param_Port">Value to filter on.</param>
        /// <returns>The number of affected records.</returns>
        int DeleteByparam_Port( Nullable<int> param_Port);

        /// <summary>
        /// Create a new entity.
        /// </summary>
        /// <param name="param_IP">Value of the param_IP field.</param>
        /// <param name="param_Driver">Value of the param_Driver field.</param>
        /// <param name="param_Color">Value of the param_Color field.</param>
        /// <param name="param_Port">Value of the param_Port field.</param>
        /// <param name="param_PrintDriver">Value of the param_PrintDriver field.</param>
        void Create(string param_IP, string param_Driver, string param_Color, Nullable<int> param_Port, string param_PrintDriver);

        /// <summary>
        /// Create a new entity.
        /// </summary>
        /// <param name="Instance">Value of the Instance field.</param>
        /// <param name="param_IP">Value of the param_IP field.</param>
        /// <param name="param_Driver">Value of the param_Driver field.</param>
        /// <param name="param_Color">Value of the param_Color field.</param>
        /// <param name="param_Port">Value of the param_Port field.</param>
        /// <param name="param_PrintDriver">Value of the param_PrintDriver field.</param>
        void Create(string Instance, string param_IP, string param_Driver, string param_Color, Nullable<int> param_Port, string param_PrintDriver);
    }
}
