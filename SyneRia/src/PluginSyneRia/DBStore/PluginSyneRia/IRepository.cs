using System.Collections.Generic;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    /// <summary>
    /// Defines a contract for generic CRUD methods.
    /// </summary>
    /// <typeparam name="T">The type of entity to work with.</typeparam>
    public interface IRepository<T>
    {
        #region "Selection"
        /// <summary>
        /// Gets all entities.
        /// </summary>
        /// <returns>A generic list of entities.</returns>
        List<T> ToList();
        /// <summary>
        /// Gets all entities.
        /// </summary>
        /// <param name="count">The maximum number of items to retrieve.</param>
        /// <returns>A generic list of entities.</returns>
        List<T> ToList(int count);
        /// <summary>
        /// Gets all entities.
        /// </summary>
        /// <returns>An array of all the entities.</returns>
        T[] ToArray();
        /// <summary>
        /// Gets all entities.
        /// </summary>
        /// <param name="count">The maximum number of items to retrieve.</param>
        /// <returns>An array of all the entities.</returns>
        T[] ToArray(int count);
        #endregion

        #region "Modification"

        /// <summary>
        /// Creates a new entity and persists it to the database.
        /// </summary>
        /// <param name="item">The entity to be created.</param>
        void Create (T item);
        
        /// <summary>
        /// Creates new entities and persists them to the database.
        /// </summary>
        /// <param name="items">An enumerable list of entities to create.</param>
        void Create(IEnumerable<T> items);

        /// <summary>
        /// Updates and entity.
        /// </summary>
        /// <param name="item">The entity to update.</param>
        void Update (T item);
        
        /// <summary>
        /// Updates a number of entities.
        /// </summary>
        /// <param name="items">An enumerable list of entities to update.</param>
        void Update(IEnumerable<T> items);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        /// <param name="item">The entity to delete.</param>
        void Delete (T item);

        /// <summary>
        /// Deletes a number of entities.
        /// </summary>
        /// <param name="items">An enumerable list of entities to delete.</param>
        void Delete(IEnumerable<T> items);

        /// <summary>
        /// Deletes all entities.
        /// </summary>
        /// <returns>The number of records affected by the operation.</returns>
        int Purge();
        #endregion

        #region "Aggregates"

        /// <summary>
        /// Counts the number of entities in the database.
        /// </summary>
        /// <returns>The number of entities.</returns>
        int Count();
        #endregion
    }
}
