using System;
using ManagedFramework.Utility;
using ManagedFramework.Plugin;
using Path;

namespace ManagedFramework.ClientProtocol.Db
{
    /// <summary>
    /// Sql Command to be called against the DataBase using the TCP/IP
    /// </summary>
    class Sql :AProtectedRequest
    {
        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.DbSelect;
        }

        internal override string CreateCommand(string destnode, string query)
        {
            // The query text is inserted as is. The checksum is computed over this whole envelope,
            // not the bare query.
            string toSend = String.Format("<SQL><Query>{0}</Query></SQL>", query);

            return base.WrapCommand(destnode, toSend);
        }
    }
}
