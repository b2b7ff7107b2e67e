/*
 * Declares the operations common to the plugin repositories: list and array reads with an optional
 * count, and create, update and delete in single-item and batch forms. Purge and Count both return
 * integers.
 */
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace TransmissionManager.DBStore.PluginTransmissionManager
{
    public interface IRepository<T>
    {
        List<T> ToList();
        List<T> ToList(int count);
        T[] ToArray();
        T[] ToArray(int count);
        void Create(T item);
        void Create(IEnumerable<T> items);
        void Update(T item);
        void Update(IEnumerable<T> items);
        void Delete(T item);
        void Delete(IEnumerable<T> items);
        int Purge();
        int Count();
}
}
