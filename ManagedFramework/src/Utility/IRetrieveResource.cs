/*
 * Contract for resolving a resource string to an object, offered as plain, Try and Valid lookup
 * variants.
 */
using System.Data.SqlClient;
using ManagedFramework;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Sys;
using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework.Utility
{
    public interface IRetrieveResource
    {
        object RetrieveObject(string ObjectRSC);

        object TryRetrieveObject(string ObjectRSC);

        object ValidRetriveObject(string ObjectRSC);
    }
}
