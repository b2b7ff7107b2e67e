/*
 * Normalizes keys: a key that starts with ConnectionManager's PubLocalName and contains a dot has
 * everything before its first dot replaced by NetInfo.LOCALHOST.
 */
using Path;
using System;
namespace ManagedFramework.Sys
{
    class ManagedEventList<TValue> : AManagedList<TValue>
    {
        protected override string ReplacePublicName(string key)
        {
            if (ConnectionManager.Instance.PubLocalName != null && key.StartsWith(ConnectionManager.Instance.PubLocalName, StringComparison.Ordinal) && key.IndexOf('.') >= 0)
            {
                key = NetInfo.LOCALHOST + key.Substring(key.IndexOf('.'));
            }
            return key;
        }
    }
}
