using ManagedFramework;


namespace ManagedFramework.ClientProtocol
{
    /// <summary>
    /// User request ( query, insert, delete, create, update ...) to manager and the result 
    /// </summary>
    internal class PluginStart : ARequest
    {
        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.MFPluginStart;
        }

        /// <summary>
        /// The command is fixed; both arguments are ignored.
        /// </summary>
        internal override string CreateCommand(string destnode, string query)
        {
            return "<MFPluginStart></MFPluginStart>";
        }
    }
}
