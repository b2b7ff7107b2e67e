/*
 * Database insert request that wraps the request for the destination node through the base class
 * and reports failures as DbInsert.
 */
namespace ManagedFramework.ClientProtocol.Db
{
	class Insert : AProtectedRequest
	{
		override protected ExceptionCategory GetExceptionCategory()
		{
			return ExceptionCategory.DbInsert;
		}

		internal override string CreateCommand(string destnode, string request)
		{
			return base.WrapCommand(destnode, request);
		}
	}
}
