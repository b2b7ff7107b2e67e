using ManagedFramework;


namespace ManagedFramework.ClientProtocol.Db
{
    /// <summary>
    /// User request ( query, insert, delete, create, update ...) to manager and the result 
    /// </summary>
    internal class Select : ARequest
    {
        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.DbSelect;
        }

        /// <summary>
        /// The request text is placed verbatim inside the Command element, so it must already be
        /// valid XML content.
        /// </summary>
        internal override string CreateCommand(string destnode, string request)
        {
            return WrapCommand(destnode, request);
        }
    }
}
