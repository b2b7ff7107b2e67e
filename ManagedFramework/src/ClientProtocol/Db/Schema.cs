/*
 * Builds the command that asks a node for database schema data: an empty table name requests all
 * schemas, any other name requests one schema, escaped for XML.
 */
namespace ManagedFramework.ClientProtocol.Db
{
    internal class Schema : ARequest
    {
        #region IRequest Membri di

        protected override ExceptionCategory GetExceptionCategory()
        {
            return ExceptionCategory.DbSchema;
        }

        internal override string CreateCommand(string destnode, string tableName)
        {
            // A null table name takes this branch too, so the ToString call below never sees null.
            if (string.IsNullOrEmpty(tableName))
                return WrapCommand(destnode, "<GetSchemas />");

            return WrapCommand(destnode, string.Format("<GetSchema CatalogName=\"{0}\"/>",
                Utility.Xml.ConvertSpecialXmlChar(tableName.ToString())));
        }
        #endregion
    }
}
