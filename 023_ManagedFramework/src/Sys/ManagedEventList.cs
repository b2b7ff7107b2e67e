using Path;
using System;
namespace ManagedFramework.Sys
{
    class ManagedEventList<TValue> : AManagedList<TValue>
    {
        protected override string ReplacePublicName(string key)
        {
            if (ConnectionManager.Instance.PubLocalName != null && key.Substring(0, ConnectionManager.Instance.PubLocalName.Length) == ConnectionManager.Instance.PubLocalName)
            {
                key = NetInfo.LOCALHOST + key.Substring(key.IndexOf('.'));
            }
            return key;
        }
    }
}
