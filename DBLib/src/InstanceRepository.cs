/*
 * Repository base for records keyed by an Instance string. Deletion and position lookup both find
 * the row through the Instance column.
 */
using System.Data;
using DesignPatterns;

namespace DBLib
{
	public abstract class InstanceRepository<T> : Repository<T> where T : EditableObject, IInstanceObject
	{
		public InstanceRepository(ConnectionManger manager)
			: base(manager)
		{
		}

		public override int Delete(T item, IDbCommand command)
		{
			// A null item or a null Instance deletes nothing and returns 0.
			if (item == null || item.Instance == null)
				return 0;

			return Delete(string.Format("WHERE Instance='{0}'", Utility.GetValue(item.Instance)), command);
		}

		public override int? GetPosition(T item, string orderBy, bool ascendingOrder, string filter, IDbCommand command)
		{
			return GetPosition("Instance", Utility.GetValue(item.Instance), orderBy, ascendingOrder, filter, command);
		}
	}
}
