/*
 * Database update request: the caller's criteria text is the command, passed unchanged to the
 * checksum-aware wrapping, and its errors are categorized as DbUpdate.
 */
using ManagedFramework.Utility;
using ManagedFramework.Plugin;
using Path;

namespace ManagedFramework.ClientProtocol.Db
{
    class Update : AProtectedRequest
    {
        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.DbUpdate;
        }

        internal override string CreateCommand(string destnode, string criteria)
        {
            return base.WrapCommand(destnode, criteria);
        }
    }
}
